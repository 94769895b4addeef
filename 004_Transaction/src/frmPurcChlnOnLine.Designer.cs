namespace Transaction
{
    using Liabrary;
    using System.ComponentModel;
    using System.Windows.Forms;

    partial class frmPurcChlnOnLine
    {
        private System.ComponentModel.IContainer components;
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
        private Liabrary.ZalverioTextBoxColumn ColSrNo;
        private Liabrary.ZalverioTextBoxColumn ColAccName;
        private Liabrary.ZalverioTextBoxColumn ColItemName;
        private Liabrary.ZalverioTextBoxColumn ColPcs;
        private Liabrary.ZalverioTextBoxColumn ColCut;
        private Liabrary.ZalverioTextBoxColumn ColQty;
        private Liabrary.ZalverioTextBoxColumn ColWeight;
        private Liabrary.ZalverioTextBoxColumn ColRate;
        private Liabrary.ZalverioComboColumn ColRateApp;
        private Liabrary.ZalverioTextBoxColumn ColAmt;
        private Liabrary.ZalverioTextBoxColumn ColPurcChlnDetId;
        private Liabrary.ZalverioTextBoxColumn ColPurcChlnId;
        private Liabrary.ZalverioTextBoxColumn ColAccId;
        private Liabrary.ZalverioTextBoxColumn ColItemId;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPurcChlnOnLine));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            this.txtRemarks = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel3 = new Liabrary.ZalverioLabel(this.components);
            this.grdPurc = new Liabrary.ZalverioDataGridView(this.components);
            this.btnRefresh = new Liabrary.ZalverioButton(this.components);
            this.cboBookId = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel1 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel7 = new Liabrary.ZalverioLabel(this.components);
            this.txtChlDt = new Liabrary.ZalverioMaskTextBox(this.components);
            this.cboAgentId = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel4 = new Liabrary.ZalverioLabel(this.components);
            this.btnSave = new Liabrary.ZalverioButton(this.components);
            this.btnClose = new Liabrary.ZalverioButton(this.components);
            this.ColSrNo = new Liabrary.ZalverioTextBoxColumn();
            this.ColAccName = new Liabrary.ZalverioTextBoxColumn();
            this.ColItemName = new Liabrary.ZalverioTextBoxColumn();
            this.ColPcs = new Liabrary.ZalverioTextBoxColumn();
            this.ColCut = new Liabrary.ZalverioTextBoxColumn();
            this.ColQty = new Liabrary.ZalverioTextBoxColumn();
            this.ColWeight = new Liabrary.ZalverioTextBoxColumn();
            this.ColRate = new Liabrary.ZalverioTextBoxColumn();
            this.ColRateApp = new Liabrary.ZalverioComboColumn();
            this.ColAmt = new Liabrary.ZalverioTextBoxColumn();
            this.ColPurcChlnDetId = new Liabrary.ZalverioTextBoxColumn();
            this.ColPurcChlnId = new Liabrary.ZalverioTextBoxColumn();
            this.ColAccId = new Liabrary.ZalverioTextBoxColumn();
            this.ColItemId = new Liabrary.ZalverioTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.grdPurc)).BeginInit();
            this.SuspendLayout();
            // 
            // txtRemarks
            // 
            this.txtRemarks.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtRemarks.BackColor = System.Drawing.Color.White;
            this.txtRemarks.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtRemarks.CharacterCasing = CharacterCasing.Upper;
            this.txtRemarks.DataType = Liabrary.enumDataType.Normal;
            this.txtRemarks.DisplayFormat = "";
            this.txtRemarks.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRemarks.Location = new System.Drawing.Point(80, 494);
            this.txtRemarks.MaxLength = 50;
            this.txtRemarks.Name = "txtRemarks";
            this.txtRemarks.Size = new System.Drawing.Size(285, 23);
            this.txtRemarks.TabIndex = 6;
            this.txtRemarks.ToolTip = "";
            // 
            // zalverioLabel3
            // 
            this.zalverioLabel3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.zalverioLabel3.AutoSize = true;
            this.zalverioLabel3.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel3.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel3.Location = new System.Drawing.Point(5, 497);
            this.zalverioLabel3.Name = "zalverioLabel3";
            this.zalverioLabel3.Size = new System.Drawing.Size(73, 16);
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
            this.ColCut,
            this.ColQty,
            this.ColWeight,
            this.ColRate,
            this.ColRateApp,
            this.ColAmt,
            this.ColPurcChlnDetId,
            this.ColPurcChlnId,
            this.ColAccId,
            this.ColItemId});
            this.grdPurc.ColumnToSkip = -1;
            this.grdPurc.EnableHeadersVisualStyles = false;
            this.grdPurc.Fields_TO_Display = ((System.Collections.Generic.List<string>)(resources.GetObject("grdPurc.Fields_TO_Display")));
            this.grdPurc.Fields_TO_SubDisplay = ((System.Collections.Generic.List<string>)(resources.GetObject("grdPurc.Fields_TO_SubDisplay")));
            this.grdPurc.Fields_TO_Update = ((System.Collections.Generic.List<string>)(resources.GetObject("grdPurc.Fields_TO_Update")));
            this.grdPurc.FooterTotal = false;
            this.grdPurc.GridColor = System.Drawing.Color.Blue;
            this.grdPurc.Location = new System.Drawing.Point(4, 67);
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
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdPurc.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.grdPurc.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdPurc.SelectionList_Width = 0;
            this.grdPurc.Size = new System.Drawing.Size(952, 397);
            this.grdPurc.SubParameters = ((System.Collections.Generic.List<object>)(resources.GetObject("grdPurc.SubParameters")));
            this.grdPurc.TabIndex = 5;
            this.grdPurc.TabOnEnterKey = true;
            this.grdPurc.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdPurc_CellEnter);
            this.grdPurc.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdPurcChln_CellValidated);
            this.grdPurc.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.grdPurc_KeyPress);
            // 
            // btnRefresh
            // 
            this.btnRefresh.BackColor = System.Drawing.Color.Linen;
            this.btnRefresh.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnRefresh.Location = new System.Drawing.Point(862, 32);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(94, 33);
            this.btnRefresh.TabIndex = 4;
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
            this.cboBookId.Location = new System.Drawing.Point(62, 6);
            this.cboBookId.Name = "cboBookId";
            this.cboBookId.Size = new System.Drawing.Size(442, 25);
            this.cboBookId.SQLQuery.Add("select  AM.AccName as BookName,AM.AccId as BookId,");
            this.cboBookId.SQLQuery.Add("isnull(AM.CurBal,0) CurBal, isnull(Am.CurCrDr,'') CurCrDr,isnull(AM.MobNo,'') MobNo,");
            this.cboBookId.SQLQuery.Add("isnull(AM.IsDnd,'') IsDnd,isnull(AM.TaxType,'') TaxType,");
            this.cboBookId.SQLQuery.Add("isnull(AM.DrLimit,0) DrLimit,isnull(AM.CrLimit,0) CrLimit,isnull(AM.BlackList,'') BlackList");
            this.cboBookId.SQLQuery.Add("from CurrDb.AccMst AM");
            this.cboBookId.SQLQuery.Add("where AM.AccType = 'PURCHASE BOOK'");
            this.cboBookId.SQLQuery.Add("order by AM.AccName");
            this.cboBookId.TabIndex = 1;
            this.cboBookId.Tag = "PURCHASE BOOK";
            this.cboBookId.ValueMember = "BookId";
            // 
            // zalverioLabel1
            // 
            this.zalverioLabel1.AutoSize = true;
            this.zalverioLabel1.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel1.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.zalverioLabel1.Location = new System.Drawing.Point(7, 10);
            this.zalverioLabel1.Name = "zalverioLabel1";
            this.zalverioLabel1.Size = new System.Drawing.Size(55, 16);
            this.zalverioLabel1.TabIndex = 15;
            this.zalverioLabel1.Text = "Book  :";
            // 
            // zalverioLabel7
            // 
            this.zalverioLabel7.AutoSize = true;
            this.zalverioLabel7.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel7.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.zalverioLabel7.Location = new System.Drawing.Point(12, 39);
            this.zalverioLabel7.Name = "zalverioLabel7";
            this.zalverioLabel7.Size = new System.Drawing.Size(50, 16);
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
            this.txtChlDt.Location = new System.Drawing.Point(62, 35);
            this.txtChlDt.Mask = "00/00/0000";
            this.txtChlDt.Mendatory = true;
            this.txtChlDt.Name = "txtChlDt";
            this.txtChlDt.Size = new System.Drawing.Size(100, 24);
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
            this.cboAgentId.Location = new System.Drawing.Point(229, 35);
            this.cboAgentId.Name = "cboAgentId";
            this.cboAgentId.Size = new System.Drawing.Size(274, 25);
            this.cboAgentId.SQLQuery.Add("select  AccName as AgentName, isnull(AccMst.MobNo,'') MobNo, ");
            this.cboAgentId.SQLQuery.Add("isnull(AccMst.IsDnd,'') IsDnd,AccId AgentId");
            this.cboAgentId.SQLQuery.Add("from CurrDb.AccMst");
            this.cboAgentId.SQLQuery.Add("where AccType = \'AGENT\'");
            this.cboAgentId.SQLQuery.Add("order by AccName");
            this.cboAgentId.TabIndex = 3;
            this.cboAgentId.ValueMember = "AgentId";
            // 
            // zalverioLabel4
            // 
            this.zalverioLabel4.AutoSize = true;
            this.zalverioLabel4.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel4.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.zalverioLabel4.Location = new System.Drawing.Point(166, 39);
            this.zalverioLabel4.Name = "zalverioLabel4";
            this.zalverioLabel4.Size = new System.Drawing.Size(58, 16);
            this.zalverioLabel4.TabIndex = 19;
            this.zalverioLabel4.Text = "Agent :";
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.BackColor = System.Drawing.Color.Linen;
            this.btnSave.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnSave.Location = new System.Drawing.Point(758, 488);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(94, 33);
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
            this.btnClose.Location = new System.Drawing.Point(862, 488);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(94, 33);
            this.btnClose.TabIndex = 22;
            this.btnClose.Text = "&Close";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // ColSrNo
            // 
            this.ColSrNo.DataPropertyName = "SrNo";
            this.ColSrNo.DataType = Liabrary.enumDataType.Numeric;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.ColSrNo.DefaultCellStyle = dataGridViewCellStyle5;
            this.ColSrNo.HeaderText = "SNo";
            this.ColSrNo.MaxInputLength = 3;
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
            this.ColAccName.Name = "ColAccName";
            this.ColAccName.SumThisColumn = false;
            this.ColAccName.TabStop = true;
            // 
            // ColItemName
            // 
            this.ColItemName.DataPropertyName = "ItemName";
            this.ColItemName.DataType = Liabrary.enumDataType.Normal;
            this.ColItemName.HeaderText = "ItemName";
            this.ColItemName.Name = "ColItemName";
            this.ColItemName.ReadOnly = true;
            this.ColItemName.SumThisColumn = false;
            this.ColItemName.TabStop = true;
            this.ColItemName.Width = 150;
            // 
            // ColPcs
            // 
            this.ColPcs.DataPropertyName = "Pcs";
            this.ColPcs.DataType = Liabrary.enumDataType.Numeric;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "N0";
            this.ColPcs.DefaultCellStyle = dataGridViewCellStyle6;
            this.ColPcs.HeaderText = "Pcs";
            this.ColPcs.Name = "ColPcs";
            this.ColPcs.SumThisColumn = false;
            this.ColPcs.TabStop = true;
            this.ColPcs.Width = 70;
            // 
            // ColCut
            // 
            this.ColCut.DataPropertyName = "Cut";
            this.ColCut.DataType = Liabrary.enumDataType.Numeric;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "N2";
            this.ColCut.DefaultCellStyle = dataGridViewCellStyle7;
            this.ColCut.HeaderText = "Cut";
            this.ColCut.Name = "ColCut";
            this.ColCut.SumThisColumn = false;
            this.ColCut.TabStop = true;
            this.ColCut.Width = 60;
            // 
            // ColQty
            // 
            this.ColQty.DataPropertyName = "Qty";
            this.ColQty.DataType = Liabrary.enumDataType.Numeric;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Format = "N3";
            this.ColQty.DefaultCellStyle = dataGridViewCellStyle8;
            this.ColQty.HeaderText = "Qty";
            this.ColQty.Name = "ColQty";
            this.ColQty.SumThisColumn = false;
            this.ColQty.TabStop = true;
            this.ColQty.Width = 70;
            // 
            // ColWeight
            // 
            this.ColWeight.DataPropertyName = "Weight";
            this.ColWeight.DataType = Liabrary.enumDataType.Numeric;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Format = "N3";
            this.ColWeight.DefaultCellStyle = dataGridViewCellStyle9;
            this.ColWeight.HeaderText = "Weight";
            this.ColWeight.Name = "ColWeight";
            this.ColWeight.SumThisColumn = false;
            this.ColWeight.TabStop = true;
            this.ColWeight.Width = 70;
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
            this.ColRateApp.Name = "ColRateApp";
            this.ColRateApp.SQLQuery = ((System.Collections.Generic.List<string>)(resources.GetObject("ColRateApp.SQLQuery")));
            this.ColRateApp.TabStop = true;
            this.ColRateApp.ValMember = "RateApp";
            this.ColRateApp.Width = 70;
            // 
            // ColAmt
            // 
            this.ColAmt.DataPropertyName = "Amt";
            this.ColAmt.DataType = Liabrary.enumDataType.Numeric;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.Format = "N3";
            this.ColAmt.DefaultCellStyle = dataGridViewCellStyle11;
            this.ColAmt.HeaderText = "Amount";
            this.ColAmt.Name = "ColAmt";
            this.ColAmt.SumThisColumn = false;
            this.ColAmt.TabStop = true;
            // 
            // ColPurcChlnDetId
            // 
            this.ColPurcChlnDetId.DataPropertyName = "PurcChlnDetId";
            this.ColPurcChlnDetId.DataType = Liabrary.enumDataType.Numeric;
            this.ColPurcChlnDetId.HeaderText = "SaleChlnDetId";
            this.ColPurcChlnDetId.Name = "ColPurcChlnDetId";
            this.ColPurcChlnDetId.SumThisColumn = false;
            this.ColPurcChlnDetId.TabStop = true;
            this.ColPurcChlnDetId.Visible = false;
            // 
            // ColPurcChlnId
            // 
            this.ColPurcChlnId.DataPropertyName = "PurcChlnId";
            this.ColPurcChlnId.DataType = Liabrary.enumDataType.Numeric;
            this.ColPurcChlnId.HeaderText = "SaleChlnId";
            this.ColPurcChlnId.Name = "ColPurcChlnId";
            this.ColPurcChlnId.SumThisColumn = false;
            this.ColPurcChlnId.TabStop = true;
            this.ColPurcChlnId.Visible = false;
            // 
            // ColAccId
            // 
            this.ColAccId.DataPropertyName = "AccId";
            this.ColAccId.DataType = Liabrary.enumDataType.Numeric;
            this.ColAccId.HeaderText = "AccId";
            this.ColAccId.Name = "ColAccId";
            this.ColAccId.SumThisColumn = false;
            this.ColAccId.TabStop = true;
            this.ColAccId.Visible = false;
            // 
            // ColItemId
            // 
            this.ColItemId.DataPropertyName = "ItemId";
            this.ColItemId.DataType = Liabrary.enumDataType.Normal;
            this.ColItemId.HeaderText = "ItemId";
            this.ColItemId.Name = "ColItemId";
            this.ColItemId.ReadOnly = true;
            this.ColItemId.SumThisColumn = false;
            this.ColItemId.TabStop = true;
            this.ColItemId.Visible = false;
            // 
            // frmPurcChlnOnLine
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(964, 522);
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
            this.Name = "frmPurcChlnOnLine";
            this.Text = "Purchase Challan";
            this.ViewBoxWidth = 400;
            this.Load += new System.EventHandler(this.frmPurcChlnMst_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grdPurc)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion


    }
}
