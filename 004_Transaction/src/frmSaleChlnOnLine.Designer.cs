namespace Transaction
{
    partial class frmSaleChlnOnLine
    {
        private System.ComponentModel.IContainer components = null;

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
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSaleChlnOnLine));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            this.txtRemarks = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel3 = new Liabrary.ZalverioLabel(this.components);
            this.grdPurc = new Liabrary.ZalverioDataGridView(this.components);
            this.ColSrNo = new Liabrary.ZalverioTextBoxColumn();
            this.ColAccName = new Liabrary.ZalverioTextBoxColumn();
            this.ColItemName = new Liabrary.ZalverioTextBoxColumn();
            this.ColPcs = new Liabrary.ZalverioTextBoxColumn();
            this.ColQty = new Liabrary.ZalverioTextBoxColumn();
            this.ColWeight = new Liabrary.ZalverioTextBoxColumn();
            this.ColCut = new Liabrary.ZalverioTextBoxColumn();
            this.ColRate = new Liabrary.ZalverioTextBoxColumn();
            this.ColRateApp = new Liabrary.ZalverioComboColumn();
            this.ColAmount = new Liabrary.ZalverioTextBoxColumn();
            this.ColSaleChlnDetId = new Liabrary.ZalverioTextBoxColumn();
            this.ColSaleChlnId = new Liabrary.ZalverioTextBoxColumn();
            this.ColAccId = new Liabrary.ZalverioTextBoxColumn();
            this.ColItemId = new Liabrary.ZalverioTextBoxColumn();
            this.btnRefresh = new Liabrary.ZalverioButton(this.components);
            this.cboBookId = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel1 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel7 = new Liabrary.ZalverioLabel(this.components);
            this.txtChlDt = new Liabrary.ZalverioMaskTextBox(this.components);
            this.cboAgentId = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel4 = new Liabrary.ZalverioLabel(this.components);
            this.btnSave = new Liabrary.ZalverioButton(this.components);
            this.btnClose = new Liabrary.ZalverioButton(this.components);
            this.btnSendSMS = new Liabrary.ZalverioButton(this.components);
            this.zalverioLabel2 = new Liabrary.ZalverioLabel(this.components);
            this.cboModule = new Liabrary.ZalverioMultiCombo(this.components);
            this.txtDueDays = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel14 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel20 = new Liabrary.ZalverioLabel(this.components);
            this.txtDueDate = new Liabrary.ZalverioMaskTextBox(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.grdPurc)).BeginInit();
            this.SuspendLayout();
            // 
            // txtRemarks
            // 
            this.txtRemarks.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtRemarks.BackColor = System.Drawing.Color.White;
            this.txtRemarks.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtRemarks.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtRemarks.DataType = Liabrary.enumDataType.Normal;
            this.txtRemarks.DisplayFormat = "";
            this.txtRemarks.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRemarks.Location = new System.Drawing.Point(103, 682);
            this.txtRemarks.Margin = new System.Windows.Forms.Padding(4);
            this.txtRemarks.MaxLength = 50;
            this.txtRemarks.Name = "txtRemarks";
            this.txtRemarks.Size = new System.Drawing.Size(365, 27);
            this.txtRemarks.TabIndex = 8;
            this.txtRemarks.ToolTip = "";
            // 
            // zalverioLabel3
            // 
            this.zalverioLabel3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.zalverioLabel3.AutoSize = true;
            this.zalverioLabel3.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel3.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel3.Location = new System.Drawing.Point(6, 686);
            this.zalverioLabel3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel3.Name = "zalverioLabel3";
            this.zalverioLabel3.Size = new System.Drawing.Size(98, 20);
            this.zalverioLabel3.TabIndex = 11;
            this.zalverioLabel3.Text = "Remarks :";
            // 
            // grdPurc
            // 
            this.grdPurc.AllowUserToAddRows = false;
            this.grdPurc.AllowUserToDeleteRows = false;
            this.grdPurc.AllowUserToResizeColumns = false;
            this.grdPurc.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Gainsboro;
            this.grdPurc.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.grdPurc.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.LightSkyBlue;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdPurc.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.grdPurc.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdPurc.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColSrNo,
            this.ColAccName,
            this.ColItemName,
            this.ColPcs,
            this.ColQty,
            this.ColWeight,
            this.ColCut,
            this.ColRate,
            this.ColRateApp,
            this.ColAmount,
            this.ColSaleChlnDetId,
            this.ColSaleChlnId,
            this.ColAccId,
            this.ColItemId});
            this.grdPurc.ColumnToSkip = -1;
            this.grdPurc.EnableHeadersVisualStyles = false;
            this.grdPurc.Fields_TO_Display = ((System.Collections.Generic.List<string>)(resources.GetObject("grdPurc.Fields_TO_Display")));
            this.grdPurc.Fields_TO_SubDisplay = ((System.Collections.Generic.List<string>)(resources.GetObject("grdPurc.Fields_TO_SubDisplay")));
            this.grdPurc.Fields_TO_Update = ((System.Collections.Generic.List<string>)(resources.GetObject("grdPurc.Fields_TO_Update")));
            this.grdPurc.FooterTotal = false;
            this.grdPurc.GridColor = System.Drawing.Color.Blue;
            this.grdPurc.Location = new System.Drawing.Point(5, 110);
            this.grdPurc.Margin = new System.Windows.Forms.Padding(4);
            this.grdPurc.Method_For_List = "";
            this.grdPurc.Method_For_SubList = "";
            this.grdPurc.Name = "grdPurc";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdPurc.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.grdPurc.RowHeadersVisible = false;
            this.grdPurc.RowHeadersWidth = 51;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdPurc.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.grdPurc.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdPurc.SelectionList_Width = 0;
            this.grdPurc.Size = new System.Drawing.Size(1224, 519);
            this.grdPurc.SubParameters = ((System.Collections.Generic.List<object>)(resources.GetObject("grdPurc.SubParameters")));
            this.grdPurc.TabIndex = 7;
            this.grdPurc.TabOnEnterKey = true;
            this.grdPurc.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdPurc_CellEnter);
            this.grdPurc.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdPurcChln_CellValidated);
            this.grdPurc.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.grdPurc_KeyPress);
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
            this.ColSrNo.ReadOnly = true;
            this.ColSrNo.SumThisColumn = false;
            this.ColSrNo.TabStop = true;
            this.ColSrNo.Width = 35;
            // 
            // ColAccName
            // 
            this.ColAccName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ColAccName.DataPropertyName = "AccName";
            this.ColAccName.DataType = Liabrary.enumDataType.Normal;
            this.ColAccName.HeaderText = "Account";
            this.ColAccName.MinimumWidth = 6;
            this.ColAccName.Name = "ColAccName";
            this.ColAccName.SumThisColumn = false;
            this.ColAccName.TabStop = true;
            // 
            // ColItemName
            // 
            this.ColItemName.DataPropertyName = "ItemName";
            this.ColItemName.DataType = Liabrary.enumDataType.Normal;
            this.ColItemName.HeaderText = "ItemName";
            this.ColItemName.MinimumWidth = 6;
            this.ColItemName.Name = "ColItemName";
            this.ColItemName.ReadOnly = true;
            this.ColItemName.SumThisColumn = false;
            this.ColItemName.TabStop = true;
            this.ColItemName.Width = 200;
            // 
            // ColPcs
            // 
            this.ColPcs.DataPropertyName = "Pcs";
            this.ColPcs.DataType = Liabrary.enumDataType.Numeric;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "N0";
            this.ColPcs.DefaultCellStyle = dataGridViewCellStyle6;
            this.ColPcs.HeaderText = "Pcs";
            this.ColPcs.MinimumWidth = 6;
            this.ColPcs.Name = "ColPcs";
            this.ColPcs.SumThisColumn = false;
            this.ColPcs.TabStop = true;
            this.ColPcs.Width = 70;
            // 
            // ColQty
            // 
            this.ColQty.DataPropertyName = "Qty";
            this.ColQty.DataType = Liabrary.enumDataType.Numeric;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "N3";
            this.ColQty.DefaultCellStyle = dataGridViewCellStyle7;
            this.ColQty.HeaderText = "Qty";
            this.ColQty.MinimumWidth = 6;
            this.ColQty.Name = "ColQty";
            this.ColQty.SumThisColumn = false;
            this.ColQty.TabStop = true;
            this.ColQty.Width = 70;
            // 
            // ColWeight
            // 
            this.ColWeight.DataPropertyName = "Weight";
            this.ColWeight.DataType = Liabrary.enumDataType.Numeric;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Format = "N3";
            this.ColWeight.DefaultCellStyle = dataGridViewCellStyle8;
            this.ColWeight.HeaderText = "Weight";
            this.ColWeight.MinimumWidth = 6;
            this.ColWeight.Name = "ColWeight";
            this.ColWeight.SumThisColumn = false;
            this.ColWeight.TabStop = true;
            this.ColWeight.Width = 70;
            // 
            // ColCut
            // 
            this.ColCut.DataPropertyName = "Cut";
            this.ColCut.DataType = Liabrary.enumDataType.Numeric;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Format = "N3";
            this.ColCut.DefaultCellStyle = dataGridViewCellStyle9;
            this.ColCut.HeaderText = "Cut";
            this.ColCut.MinimumWidth = 6;
            this.ColCut.Name = "ColCut";
            this.ColCut.SumThisColumn = false;
            this.ColCut.TabStop = true;
            this.ColCut.Width = 70;
            // 
            // ColRate
            // 
            this.ColRate.DataPropertyName = "Rate";
            this.ColRate.DataType = Liabrary.enumDataType.Numeric;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.Format = "N2";
            this.ColRate.DefaultCellStyle = dataGridViewCellStyle10;
            this.ColRate.HeaderText = "Rate";
            this.ColRate.MaxInputLength = 8;
            this.ColRate.MinimumWidth = 6;
            this.ColRate.Name = "ColRate";
            this.ColRate.SumThisColumn = false;
            this.ColRate.TabStop = true;
            this.ColRate.Width = 60;
            // 
            // ColRateApp
            // 
            this.ColRateApp.Database = Liabrary.enumDatabase.Current;
            this.ColRateApp.DataPropertyName = "RateApp";
            this.ColRateApp.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.ColRateApp.DispMember = "";
            this.ColRateApp.EntityName = "";
            this.ColRateApp.Filter = "";
            this.ColRateApp.FormName_WithDll = "";
            this.ColRateApp.HeaderText = "RateApp";
            this.ColRateApp.MinimumWidth = 6;
            this.ColRateApp.Name = "ColRateApp";
            this.ColRateApp.SQLQuery = ((System.Collections.Generic.List<string>)(resources.GetObject("ColRateApp.SQLQuery")));
            this.ColRateApp.TabStop = true;
            this.ColRateApp.ValMember = "RateApp";
            this.ColRateApp.Width = 70;
            // 
            // ColAmount
            // 
            this.ColAmount.DataPropertyName = "Amount";
            this.ColAmount.DataType = Liabrary.enumDataType.Numeric;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.Format = "N3";
            this.ColAmount.DefaultCellStyle = dataGridViewCellStyle11;
            this.ColAmount.HeaderText = "Amount";
            this.ColAmount.MinimumWidth = 6;
            this.ColAmount.Name = "ColAmount";
            this.ColAmount.SumThisColumn = false;
            this.ColAmount.TabStop = true;
            this.ColAmount.Width = 70;
            // 
            // ColSaleChlnDetId
            // 
            this.ColSaleChlnDetId.DataPropertyName = "SaleChlnDetId";
            this.ColSaleChlnDetId.DataType = Liabrary.enumDataType.Numeric;
            this.ColSaleChlnDetId.HeaderText = "SaleChlnDetId";
            this.ColSaleChlnDetId.MinimumWidth = 6;
            this.ColSaleChlnDetId.Name = "ColSaleChlnDetId";
            this.ColSaleChlnDetId.SumThisColumn = false;
            this.ColSaleChlnDetId.TabStop = true;
            this.ColSaleChlnDetId.Visible = false;
            this.ColSaleChlnDetId.Width = 125;
            // 
            // ColSaleChlnId
            // 
            this.ColSaleChlnId.DataPropertyName = "SaleChlnId";
            this.ColSaleChlnId.DataType = Liabrary.enumDataType.Numeric;
            this.ColSaleChlnId.HeaderText = "SaleChlnId";
            this.ColSaleChlnId.MinimumWidth = 6;
            this.ColSaleChlnId.Name = "ColSaleChlnId";
            this.ColSaleChlnId.SumThisColumn = false;
            this.ColSaleChlnId.TabStop = true;
            this.ColSaleChlnId.Visible = false;
            this.ColSaleChlnId.Width = 125;
            // 
            // ColAccId
            // 
            this.ColAccId.DataPropertyName = "AccId";
            this.ColAccId.DataType = Liabrary.enumDataType.Numeric;
            this.ColAccId.HeaderText = "AccId";
            this.ColAccId.MinimumWidth = 6;
            this.ColAccId.Name = "ColAccId";
            this.ColAccId.SumThisColumn = false;
            this.ColAccId.TabStop = true;
            this.ColAccId.Visible = false;
            this.ColAccId.Width = 125;
            // 
            // ColItemId
            // 
            this.ColItemId.DataPropertyName = "ItemId";
            this.ColItemId.DataType = Liabrary.enumDataType.Normal;
            this.ColItemId.HeaderText = "ItemId";
            this.ColItemId.MinimumWidth = 6;
            this.ColItemId.Name = "ColItemId";
            this.ColItemId.ReadOnly = true;
            this.ColItemId.SumThisColumn = false;
            this.ColItemId.TabStop = true;
            this.ColItemId.Visible = false;
            this.ColItemId.Width = 125;
            // 
            // btnRefresh
            // 
            this.btnRefresh.BackColor = System.Drawing.Color.Linen;
            this.btnRefresh.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnRefresh.Location = new System.Drawing.Point(1108, 63);
            this.btnRefresh.Margin = new System.Windows.Forms.Padding(4);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(121, 43);
            this.btnRefresh.TabIndex = 6;
            this.btnRefresh.Text = "Refresh";
            this.btnRefresh.UseVisualStyleBackColor = false;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // cboBookId
            // 
            this.cboBookId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboBookId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboBookId.BackColor = System.Drawing.Color.White;
            this.cboBookId.ColsToDisp = 1;
            this.cboBookId.Database = Liabrary.enumDatabase.Current;
            this.cboBookId.DisplayMember = "BookName";
            this.cboBookId.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboBookId.EntityName = "AccMst";
            this.cboBookId.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboBookId.FormattingEnabled = true;
            this.cboBookId.FormName_WithDll = "Liabrary.frmAccount";
            this.cboBookId.Location = new System.Drawing.Point(95, 38);
            this.cboBookId.Margin = new System.Windows.Forms.Padding(4);
            this.cboBookId.Name = "cboBookId";
            this.cboBookId.Size = new System.Drawing.Size(567, 30);
            this.cboBookId.SQLQuery.Add("select  AM.AccName as BookName,AM.AccId as BookId,");
            this.cboBookId.SQLQuery.Add("isnull(AM.CurBal,0) CurBal, isnull(Am.CurCrDr,'') CurCrDr,isnull(AM.MobNo,'') MobNo,");
            this.cboBookId.SQLQuery.Add("isnull(AM.IsDnd,'') IsDnd,isnull(AM.TaxType,'') TaxType,");
            this.cboBookId.SQLQuery.Add("isnull(AM.DrLimit,0) DrLimit,isnull(AM.CrLimit,0) CrLimit,isnull(AM.BlackList,'') BlackList");
            this.cboBookId.SQLQuery.Add("from CurrDb.AccMst AM");
            this.cboBookId.SQLQuery.Add("where AM.AccType = 'SALES BOOK'");
            this.cboBookId.SQLQuery.Add("order by AM.AccName");
            this.cboBookId.TabIndex = 1;
            this.cboBookId.Tag = "SALES BOOK";
            this.cboBookId.ValueMember = "BookId";
            // 
            // zalverioLabel1
            // 
            this.zalverioLabel1.AutoSize = true;
            this.zalverioLabel1.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel1.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.zalverioLabel1.Location = new System.Drawing.Point(18, 42);
            this.zalverioLabel1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel1.Name = "zalverioLabel1";
            this.zalverioLabel1.Size = new System.Drawing.Size(71, 20);
            this.zalverioLabel1.TabIndex = 15;
            this.zalverioLabel1.Text = "Book  :";
            // 
            // zalverioLabel7
            // 
            this.zalverioLabel7.AutoSize = true;
            this.zalverioLabel7.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel7.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.zalverioLabel7.Location = new System.Drawing.Point(26, 77);
            this.zalverioLabel7.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel7.Name = "zalverioLabel7";
            this.zalverioLabel7.Size = new System.Drawing.Size(63, 20);
            this.zalverioLabel7.TabIndex = 17;
            this.zalverioLabel7.Text = "&Date :";
            // 
            // txtChlDt
            // 
            this.txtChlDt.BackColor = System.Drawing.Color.White;
            this.txtChlDt.CurrentDateTime = true;
            this.txtChlDt.DataType = Liabrary.enumDataType.Date;
            this.txtChlDt.DisplayFormat = "dd/MM/yyyy";
            this.txtChlDt.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtChlDt.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtChlDt.Location = new System.Drawing.Point(95, 72);
            this.txtChlDt.Margin = new System.Windows.Forms.Padding(4);
            this.txtChlDt.Mask = "00/00/0000";
            this.txtChlDt.Mendatory = true;
            this.txtChlDt.Name = "txtChlDt";
            this.txtChlDt.Size = new System.Drawing.Size(127, 29);
            this.txtChlDt.TabIndex = 2;
            // 
            // cboAgentId
            // 
            this.cboAgentId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboAgentId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboAgentId.BackColor = System.Drawing.Color.White;
            this.cboAgentId.ColsToDisp = 1;
            this.cboAgentId.Database = Liabrary.enumDatabase.Current;
            this.cboAgentId.DisplayMember = "AgentName";
            this.cboAgentId.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboAgentId.EntityName = "AccMst";
            this.cboAgentId.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboAgentId.FormattingEnabled = true;
            this.cboAgentId.FormName_WithDll = "Liabrary.frmAgentMst";
            this.cboAgentId.Location = new System.Drawing.Point(311, 72);
            this.cboAgentId.Margin = new System.Windows.Forms.Padding(4);
            this.cboAgentId.Name = "cboAgentId";
            this.cboAgentId.Size = new System.Drawing.Size(351, 30);
            this.cboAgentId.SQLQuery.Add("select  AccName as AgentName, isnull(AccMst.MobNo,'') MobNo, ");
            this.cboAgentId.SQLQuery.Add("isnull(AccMst.IsDnd,'') IsDnd,AccId AgentId");
            this.cboAgentId.SQLQuery.Add("from CurrDb.AccMst");
            this.cboAgentId.SQLQuery.Add("where AccType = 'AGENT'");
            this.cboAgentId.SQLQuery.Add("order by AccName");
            this.cboAgentId.TabIndex = 3;
            this.cboAgentId.ValueMember = "AgentId";
            // 
            // zalverioLabel4
            // 
            this.zalverioLabel4.AutoSize = true;
            this.zalverioLabel4.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel4.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.zalverioLabel4.Location = new System.Drawing.Point(228, 77);
            this.zalverioLabel4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel4.Name = "zalverioLabel4";
            this.zalverioLabel4.Size = new System.Drawing.Size(74, 20);
            this.zalverioLabel4.TabIndex = 19;
            this.zalverioLabel4.Text = "Agent :";
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.BackColor = System.Drawing.Color.Linen;
            this.btnSave.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnSave.Location = new System.Drawing.Point(975, 674);
            this.btnSave.Margin = new System.Windows.Forms.Padding(4);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(121, 43);
            this.btnSave.TabIndex = 21;
            this.btnSave.Text = "&Save";
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.BackColor = System.Drawing.Color.Linen;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnClose.Location = new System.Drawing.Point(1108, 674);
            this.btnClose.Margin = new System.Windows.Forms.Padding(4);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(121, 43);
            this.btnClose.TabIndex = 22;
            this.btnClose.Text = "&Close";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnSendSMS
            // 
            this.btnSendSMS.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSendSMS.BackColor = System.Drawing.Color.Linen;
            this.btnSendSMS.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnSendSMS.Location = new System.Drawing.Point(527, 669);
            this.btnSendSMS.Margin = new System.Windows.Forms.Padding(4);
            this.btnSendSMS.Name = "btnSendSMS";
            this.btnSendSMS.Size = new System.Drawing.Size(121, 43);
            this.btnSendSMS.TabIndex = 23;
            this.btnSendSMS.Text = "&Send SMS";
            this.btnSendSMS.UseVisualStyleBackColor = false;
            this.btnSendSMS.Click += new System.EventHandler(this.btnSendSMS_Click);
            // 
            // zalverioLabel2
            // 
            this.zalverioLabel2.AutoSize = true;
            this.zalverioLabel2.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel2.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel2.Location = new System.Drawing.Point(5, 12);
            this.zalverioLabel2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel2.Name = "zalverioLabel2";
            this.zalverioLabel2.Size = new System.Drawing.Size(84, 20);
            this.zalverioLabel2.TabIndex = 27;
            this.zalverioLabel2.Text = "Module :";
            // 
            // cboModule
            // 
            this.cboModule.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboModule.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboModule.BackColor = System.Drawing.Color.White;
            this.cboModule.ColsToDisp = 0;
            this.cboModule.Database = Liabrary.enumDatabase.Current;
            this.cboModule.EntityName = "";
            this.cboModule.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboModule.FormattingEnabled = true;
            this.cboModule.Items.AddRange(new object[] {
            "CHALLAN",
            "SALE"});
            this.cboModule.Location = new System.Drawing.Point(95, 8);
            this.cboModule.Margin = new System.Windows.Forms.Padding(4);
            this.cboModule.Name = "cboModule";
            this.cboModule.Size = new System.Drawing.Size(239, 26);
            this.cboModule.TabIndex = 0;
            // 
            // txtDueDays
            // 
            this.txtDueDays.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtDueDays.BackColor = System.Drawing.Color.White;
            this.txtDueDays.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDueDays.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDueDays.DataType = Liabrary.enumDataType.Numeric;
            this.txtDueDays.DisplayFormat = "N0";
            this.txtDueDays.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDueDays.Location = new System.Drawing.Point(762, 74);
            this.txtDueDays.Margin = new System.Windows.Forms.Padding(4);
            this.txtDueDays.MaxLength = 6;
            this.txtDueDays.Name = "txtDueDays";
            this.txtDueDays.Size = new System.Drawing.Size(48, 29);
            this.txtDueDays.TabIndex = 4;
            this.txtDueDays.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDueDays.ToolTip = "";
            this.txtDueDays.Validated += new System.EventHandler(this.txtDueDays_Validated);
            // 
            // zalverioLabel14
            // 
            this.zalverioLabel14.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.zalverioLabel14.AutoSize = true;
            this.zalverioLabel14.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel14.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel14.Location = new System.Drawing.Point(676, 77);
            this.zalverioLabel14.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel14.Name = "zalverioLabel14";
            this.zalverioLabel14.Size = new System.Drawing.Size(87, 17);
            this.zalverioLabel14.TabIndex = 70;
            this.zalverioLabel14.Text = "Due.Days :";
            // 
            // zalverioLabel20
            // 
            this.zalverioLabel20.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.zalverioLabel20.AutoSize = true;
            this.zalverioLabel20.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel20.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel20.Location = new System.Drawing.Point(818, 77);
            this.zalverioLabel20.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel20.Name = "zalverioLabel20";
            this.zalverioLabel20.Size = new System.Drawing.Size(85, 17);
            this.zalverioLabel20.TabIndex = 72;
            this.zalverioLabel20.Text = "Due.Date :";
            // 
            // txtDueDate
            // 
            this.txtDueDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtDueDate.BackColor = System.Drawing.Color.White;
            this.txtDueDate.DataType = Liabrary.enumDataType.Date;
            this.txtDueDate.DisplayFormat = "dd/MM/yyyy";
            this.txtDueDate.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDueDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtDueDate.Location = new System.Drawing.Point(911, 71);
            this.txtDueDate.Margin = new System.Windows.Forms.Padding(4);
            this.txtDueDate.Mask = "00/00/0000";
            this.txtDueDate.Name = "txtDueDate";
            this.txtDueDate.Size = new System.Drawing.Size(114, 29);
            this.txtDueDate.TabIndex = 5;
            this.txtDueDate.Validated += new System.EventHandler(this.txtDueDate_Validated);
            // 
            // frmSaleChlnOnLine
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1239, 719);
            this.Controls.Add(this.zalverioLabel20);
            this.Controls.Add(this.txtDueDate);
            this.Controls.Add(this.txtDueDays);
            this.Controls.Add(this.zalverioLabel14);
            this.Controls.Add(this.zalverioLabel2);
            this.Controls.Add(this.cboModule);
            this.Controls.Add(this.btnSendSMS);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.zalverioLabel7);
            this.Controls.Add(this.txtChlDt);
            this.Controls.Add(this.cboAgentId);
            this.Controls.Add(this.zalverioLabel4);
            this.Controls.Add(this.cboBookId);
            this.Controls.Add(this.zalverioLabel1);
            this.Controls.Add(this.btnRefresh);
            this.Controls.Add(this.grdPurc);
            this.Controls.Add(this.txtRemarks);
            this.Controls.Add(this.zalverioLabel3);
            this.EntityName = "SaleOrdMst";
            this.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.Name = "frmSaleChlnOnLine";
            this.Text = "Sale Challan";
            this.ViewBoxWidth = 400;
            this.Load += new System.EventHandler(this.frmPurcChlnMst_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grdPurc)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private Liabrary.ZalverioTextBox txtRemarks;
        private Liabrary.ZalverioLabel zalverioLabel3;
        private Liabrary.ZalverioDataGridView grdPurc;
        private Liabrary.ZalverioButton btnRefresh;
        private Liabrary.ZalverioMultiCombo cboBookId;
        private Liabrary.ZalverioLabel zalverioLabel1;
        private Liabrary.ZalverioLabel zalverioLabel7;
        private Liabrary.ZalverioMaskTextBox txtChlDt;
        private Liabrary.ZalverioMultiCombo cboAgentId;
        private Liabrary.ZalverioLabel zalverioLabel4;
        private Liabrary.ZalverioButton btnSave;
        private Liabrary.ZalverioButton btnClose;
        private Liabrary.ZalverioButton btnSendSMS;
        private Liabrary.ZalverioTextBoxColumn ColSrNo;
        private Liabrary.ZalverioTextBoxColumn ColAccName;
        private Liabrary.ZalverioTextBoxColumn ColItemName;
        private Liabrary.ZalverioTextBoxColumn ColPcs;
        private Liabrary.ZalverioTextBoxColumn ColQty;
        private Liabrary.ZalverioTextBoxColumn ColWeight;
        private Liabrary.ZalverioTextBoxColumn ColCut;
        private Liabrary.ZalverioTextBoxColumn ColRate;
        private Liabrary.ZalverioComboColumn ColRateApp;
        private Liabrary.ZalverioTextBoxColumn ColAmount;
        private Liabrary.ZalverioTextBoxColumn ColSaleChlnDetId;
        private Liabrary.ZalverioTextBoxColumn ColSaleChlnId;
        private Liabrary.ZalverioTextBoxColumn ColAccId;
        private Liabrary.ZalverioTextBoxColumn ColItemId;
        private Liabrary.ZalverioLabel zalverioLabel2;
        private Liabrary.ZalverioMultiCombo cboModule;
        private Liabrary.ZalverioTextBox txtDueDays;
        private Liabrary.ZalverioLabel zalverioLabel14;
        private Liabrary.ZalverioLabel zalverioLabel20;
        private Liabrary.ZalverioMaskTextBox txtDueDate;
    }
}
