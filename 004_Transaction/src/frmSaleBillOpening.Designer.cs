namespace Transaction
{
    partial class frmSaleBillOpening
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.cboAccId = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel2 = new Liabrary.ZalverioLabel(this.components);
            this.cboBookId = new Liabrary.ZalverioCombo(this.components);
            this.zalverioLabel1 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel7 = new Liabrary.ZalverioLabel(this.components);
            this.txtInvDt = new Liabrary.ZalverioMaskTextBox(this.components);
            this.txtInvChr = new Liabrary.ZalverioTextBox(this.components);
            this.txtInvNo = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel5 = new Liabrary.ZalverioLabel(this.components);
            this.cboAgentId = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel4 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel8 = new Liabrary.ZalverioLabel(this.components);
            this.txtPrevReturnAmt = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel10 = new Liabrary.ZalverioLabel(this.components);
            this.TextBalAmt = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel6 = new Liabrary.ZalverioLabel(this.components);
            this.txtPrevRecAmt = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel3 = new Liabrary.ZalverioLabel(this.components);
            this.txtFinalAmt = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel9 = new Liabrary.ZalverioLabel(this.components);
            this.txtStatus = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel13 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel11 = new Liabrary.ZalverioLabel(this.components);
            this.txtPrevTotAdd = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel12 = new Liabrary.ZalverioLabel(this.components);
            this.txtPrevTotLess = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel14 = new Liabrary.ZalverioLabel(this.components);
            this.txtRemarks = new Liabrary.ZalverioTextBox(this.components);
            this.cboDAccId = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel36 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel19 = new Liabrary.ZalverioLabel(this.components);
            this.txtWt = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel18 = new Liabrary.ZalverioLabel(this.components);
            this.txtMeter = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel17 = new Liabrary.ZalverioLabel(this.components);
            this.txtPcs = new Liabrary.ZalverioTextBox(this.components);
            this.cboItemId = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel16 = new Liabrary.ZalverioLabel(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // cboAccId
            // 
            this.cboAccId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboAccId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboAccId.BackColor = System.Drawing.Color.White;
            this.cboAccId.ColsToDisp = 2;
            this.cboAccId.Database = Liabrary.enumDatabase.Current;
            this.cboAccId.DisplayMember = "AccName";
            this.cboAccId.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboAccId.EntityName = "AccMst";
            this.cboAccId.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboAccId.FormattingEnabled = true;
            this.cboAccId.FormName_WithDll = "Liabrary.frmAccount";
            this.cboAccId.Items.AddRange(new object[] {
            "select AM.AccId, AM.AccName,  CM.CityName",
            "from CurrDb.AccMst AM",
            "left join CurrDb.CityMst CM on AM.CityId = CM.CityId",
            "where AM.AccType In( 'SUPPLIER','CUSTOMER','COMMON')",
            "order by AM.AccName"});
            this.cboAccId.Location = new System.Drawing.Point(154, 99);
            this.cboAccId.Margin = new System.Windows.Forms.Padding(4);
            this.cboAccId.Mendatory = true;
            this.cboAccId.Name = "cboAccId";
            this.cboAccId.Size = new System.Drawing.Size(397, 30);
            this.cboAccId.SQLQuery.Add("select  AM.AccName,  CM.CityName,AM.AccId,AM.AcGrpId,");
            this.cboAccId.SQLQuery.Add("isnull(AM.CurBal,0) CurBal, isnull(Am.CurCrDr,'') CurCrDr,isnull(AM.MobNo,'') MobNo,");
            this.cboAccId.SQLQuery.Add("isnull(AM.IsDnd,'') IsDnd,");
            this.cboAccId.SQLQuery.Add("isnull(AM.DrLimit,0) DrLimit,isnull(AM.CrLimit,0) CrLimit,isnull(AM.BlackList,'') BlackList");
            this.cboAccId.SQLQuery.Add("from CurrDb.AccMst AM");
            this.cboAccId.SQLQuery.Add("left join CurrDb.CityMst CM on AM.CityId = CM.CityId");
            this.cboAccId.SQLQuery.Add("where AM.AccType  In ( 'SALES','JOBBER','COMMON')");
            this.cboAccId.SQLQuery.Add("order by AM.AccName");
            this.cboAccId.TabIndex = 5;
            this.cboAccId.Tag = "CUSTOMER";
            this.cboAccId.ValueMember = "AccId";
            this.cboAccId.SelectedIndexChanged += new System.EventHandler(this.cboAccId_SelectedIndexChanged);
            this.cboAccId.Validating += new System.ComponentModel.CancelEventHandler(this.cboAccId_Validating);
            // 
            // zalverioLabel2
            // 
            this.zalverioLabel2.AutoSize = true;
            this.zalverioLabel2.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel2.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.zalverioLabel2.Location = new System.Drawing.Point(59, 102);
            this.zalverioLabel2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel2.Name = "zalverioLabel2";
            this.zalverioLabel2.Size = new System.Drawing.Size(92, 20);
            this.zalverioLabel2.TabIndex = 28;
            this.zalverioLabel2.Text = "Account :";
            // 
            // cboBookId
            // 
            this.cboBookId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboBookId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboBookId.BackColor = System.Drawing.Color.White;
            this.cboBookId.Database = Liabrary.enumDatabase.Current;
            this.cboBookId.DisplayMember = "BookName";
            this.cboBookId.EntityName = "AccMst";
            this.cboBookId.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cboBookId.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboBookId.FormattingEnabled = true;
            this.cboBookId.FormName_WithDll = "Liabrary.frmAccount";
            this.cboBookId.Location = new System.Drawing.Point(154, 22);
            this.cboBookId.Margin = new System.Windows.Forms.Padding(4);
            this.cboBookId.Mendatory = true;
            this.cboBookId.Name = "cboBookId";
            this.cboBookId.Size = new System.Drawing.Size(397, 30);
            this.cboBookId.SQLQuery.Add("select  AM.AccName BookName,AM.AccId BookId,");
            this.cboBookId.SQLQuery.Add("isnull(AM.CurBal,0) CurBal, isnull(Am.CurCrDr,'') CurCrDr,isnull(AM.MobNo,'') MobNo,");
            this.cboBookId.SQLQuery.Add("isnull(AM.IsDnd,'') IsDnd,");
            this.cboBookId.SQLQuery.Add("isnull(AM.DrLimit,0) DrLimit,isnull(AM.CrLimit,0) CrLimit,isnull(AM.BlackList,'') BlackList");
            this.cboBookId.SQLQuery.Add("from CurrDb.AccMst AM");
            this.cboBookId.SQLQuery.Add("where AM.AccType In( 'SALES BOOK','INCOME')");
            this.cboBookId.SQLQuery.Add("order by AM.AccName");
            this.cboBookId.TabIndex = 1;
            this.cboBookId.Tag = "SALES BOOK";
            this.cboBookId.ValueMember = "BookId";
            this.cboBookId.SelectedIndexChanged += new System.EventHandler(this.cboBookId_SelectedIndexChanged);
            this.cboBookId.Validated += new System.EventHandler(this.cboBookId_Validated);
            // 
            // zalverioLabel1
            // 
            this.zalverioLabel1.AutoSize = true;
            this.zalverioLabel1.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel1.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.zalverioLabel1.Location = new System.Drawing.Point(86, 26);
            this.zalverioLabel1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel1.Name = "zalverioLabel1";
            this.zalverioLabel1.Size = new System.Drawing.Size(65, 20);
            this.zalverioLabel1.TabIndex = 26;
            this.zalverioLabel1.Text = "Book :";
            // 
            // zalverioLabel7
            // 
            this.zalverioLabel7.AutoSize = true;
            this.zalverioLabel7.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel7.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.zalverioLabel7.Location = new System.Drawing.Point(379, 64);
            this.zalverioLabel7.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel7.Name = "zalverioLabel7";
            this.zalverioLabel7.Size = new System.Drawing.Size(63, 20);
            this.zalverioLabel7.TabIndex = 35;
            this.zalverioLabel7.Text = "&Date :";
            this.zalverioLabel7.Click += new System.EventHandler(this.zalverioLabel7_Click);
            // 
            // txtInvDt
            // 
            this.txtInvDt.BackColor = System.Drawing.Color.White;
            this.txtInvDt.DataType = Liabrary.enumDataType.Date;
            this.txtInvDt.DisplayFormat = "dd/MM/yyyy";
            this.txtInvDt.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtInvDt.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtInvDt.Location = new System.Drawing.Point(447, 59);
            this.txtInvDt.Margin = new System.Windows.Forms.Padding(4);
            this.txtInvDt.Mask = "00/00/0000";
            this.txtInvDt.Mendatory = true;
            this.txtInvDt.Name = "txtInvDt";
            this.txtInvDt.Size = new System.Drawing.Size(102, 29);
            this.txtInvDt.TabIndex = 4;
            this.txtInvDt.MaskInputRejected += new System.Windows.Forms.MaskInputRejectedEventHandler(this.txtInvDt_MaskInputRejected);
            this.txtInvDt.Enter += new System.EventHandler(this.txtInvDt_Enter);
            this.txtInvDt.Validating += new System.ComponentModel.CancelEventHandler(this.txtInvDt_Validating);
            // 
            // txtInvChr
            // 
            this.txtInvChr.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtInvChr.BackColor = System.Drawing.Color.White;
            this.txtInvChr.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtInvChr.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtInvChr.DataType = Liabrary.enumDataType.Normal;
            this.txtInvChr.DisplayFormat = "";
            this.txtInvChr.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtInvChr.Location = new System.Drawing.Point(239, 60);
            this.txtInvChr.Margin = new System.Windows.Forms.Padding(4);
            this.txtInvChr.MaxLength = 3;
            this.txtInvChr.Name = "txtInvChr";
            this.txtInvChr.Size = new System.Drawing.Size(45, 29);
            this.txtInvChr.TabIndex = 3;
            this.txtInvChr.ToolTip = "";
            this.txtInvChr.TextChanged += new System.EventHandler(this.txtInvChr_TextChanged);
            this.txtInvChr.Validating += new System.ComponentModel.CancelEventHandler(this.txtInvChr_Validating);
            // 
            // txtInvNo
            // 
            this.txtInvNo.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtInvNo.BackColor = System.Drawing.Color.White;
            this.txtInvNo.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtInvNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtInvNo.DataType = Liabrary.enumDataType.Numeric;
            this.txtInvNo.DisplayFormat = "N0";
            this.txtInvNo.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtInvNo.Location = new System.Drawing.Point(154, 61);
            this.txtInvNo.Margin = new System.Windows.Forms.Padding(4);
            this.txtInvNo.MaxLength = 6;
            this.txtInvNo.Name = "txtInvNo";
            this.txtInvNo.Size = new System.Drawing.Size(76, 29);
            this.txtInvNo.TabIndex = 2;
            this.txtInvNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtInvNo.ToolTip = "";
            this.txtInvNo.TextChanged += new System.EventHandler(this.txtInvNo_TextChanged);
            // 
            // zalverioLabel5
            // 
            this.zalverioLabel5.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.zalverioLabel5.AutoSize = true;
            this.zalverioLabel5.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel5.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.zalverioLabel5.Location = new System.Drawing.Point(30, 64);
            this.zalverioLabel5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel5.Name = "zalverioLabel5";
            this.zalverioLabel5.Size = new System.Drawing.Size(121, 20);
            this.zalverioLabel5.TabIndex = 32;
            this.zalverioLabel5.Text = "Invoice No. :";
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
            this.cboAgentId.Location = new System.Drawing.Point(153, 167);
            this.cboAgentId.Margin = new System.Windows.Forms.Padding(4);
            this.cboAgentId.Name = "cboAgentId";
            this.cboAgentId.Size = new System.Drawing.Size(399, 30);
            this.cboAgentId.SQLQuery.Add("select  AccName as AgentName,  AccId AgentId");
            this.cboAgentId.SQLQuery.Add("from CurrDb.AccMst");
            this.cboAgentId.SQLQuery.Add("where AccType = 'AGENT'");
            this.cboAgentId.SQLQuery.Add("order by AccName");
            this.cboAgentId.TabIndex = 7;
            this.cboAgentId.ValueMember = "AgentId";
            this.cboAgentId.SelectedIndexChanged += new System.EventHandler(this.cboAgentId_SelectedIndexChanged);
            // 
            // zalverioLabel4
            // 
            this.zalverioLabel4.AutoSize = true;
            this.zalverioLabel4.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel4.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.zalverioLabel4.Location = new System.Drawing.Point(77, 169);
            this.zalverioLabel4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel4.Name = "zalverioLabel4";
            this.zalverioLabel4.Size = new System.Drawing.Size(74, 20);
            this.zalverioLabel4.TabIndex = 37;
            this.zalverioLabel4.Text = "Agent :";
            // 
            // zalverioLabel8
            // 
            this.zalverioLabel8.AutoSize = true;
            this.zalverioLabel8.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel8.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.zalverioLabel8.Location = new System.Drawing.Point(33, 360);
            this.zalverioLabel8.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel8.Name = "zalverioLabel8";
            this.zalverioLabel8.Size = new System.Drawing.Size(117, 20);
            this.zalverioLabel8.TabIndex = 57;
            this.zalverioLabel8.Text = "Return Amt:";
            // 
            // txtPrevReturnAmt
            // 
            this.txtPrevReturnAmt.BackColor = System.Drawing.Color.White;
            this.txtPrevReturnAmt.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPrevReturnAmt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPrevReturnAmt.DataType = Liabrary.enumDataType.Numeric;
            this.txtPrevReturnAmt.DisplayFormat = "N2";
            this.txtPrevReturnAmt.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPrevReturnAmt.Location = new System.Drawing.Point(154, 356);
            this.txtPrevReturnAmt.Margin = new System.Windows.Forms.Padding(4);
            this.txtPrevReturnAmt.Name = "txtPrevReturnAmt";
            this.txtPrevReturnAmt.Size = new System.Drawing.Size(115, 29);
            this.txtPrevReturnAmt.TabIndex = 15;
            this.txtPrevReturnAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPrevReturnAmt.ToolTip = "";
            this.txtPrevReturnAmt.TextChanged += new System.EventHandler(this.txtPrevReturnAmt_TextChanged);
            this.txtPrevReturnAmt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPrevReturnAmt_KeyDown);
            this.txtPrevReturnAmt.Validated += new System.EventHandler(this.txtNetAmt_Validated);
            // 
            // zalverioLabel10
            // 
            this.zalverioLabel10.AutoSize = true;
            this.zalverioLabel10.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel10.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.zalverioLabel10.Location = new System.Drawing.Point(345, 361);
            this.zalverioLabel10.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel10.Name = "zalverioLabel10";
            this.zalverioLabel10.Size = new System.Drawing.Size(98, 20);
            this.zalverioLabel10.TabIndex = 55;
            this.zalverioLabel10.Text = "Bal.  Amt:";
            // 
            // TextBalAmt
            // 
            this.TextBalAmt.BackColor = System.Drawing.Color.White;
            this.TextBalAmt.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextBalAmt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextBalAmt.DataType = Liabrary.enumDataType.Numeric;
            this.TextBalAmt.DisplayFormat = "N2";
            this.TextBalAmt.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextBalAmt.Location = new System.Drawing.Point(447, 357);
            this.TextBalAmt.Margin = new System.Windows.Forms.Padding(4);
            this.TextBalAmt.Name = "TextBalAmt";
            this.TextBalAmt.Size = new System.Drawing.Size(102, 29);
            this.TextBalAmt.TabIndex = 17;
            this.TextBalAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TextBalAmt.ToolTip = "";
            this.TextBalAmt.TextChanged += new System.EventHandler(this.TextBalAmt_TextChanged);
            // 
            // zalverioLabel6
            // 
            this.zalverioLabel6.AutoSize = true;
            this.zalverioLabel6.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel6.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.zalverioLabel6.Location = new System.Drawing.Point(49, 322);
            this.zalverioLabel6.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel6.Name = "zalverioLabel6";
            this.zalverioLabel6.Size = new System.Drawing.Size(102, 20);
            this.zalverioLabel6.TabIndex = 54;
            this.zalverioLabel6.Text = "Rec. Amt :";
            // 
            // txtPrevRecAmt
            // 
            this.txtPrevRecAmt.BackColor = System.Drawing.Color.White;
            this.txtPrevRecAmt.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPrevRecAmt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPrevRecAmt.DataType = Liabrary.enumDataType.Numeric;
            this.txtPrevRecAmt.DisplayFormat = "N2";
            this.txtPrevRecAmt.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPrevRecAmt.Location = new System.Drawing.Point(154, 318);
            this.txtPrevRecAmt.Margin = new System.Windows.Forms.Padding(4);
            this.txtPrevRecAmt.Name = "txtPrevRecAmt";
            this.txtPrevRecAmt.Size = new System.Drawing.Size(115, 29);
            this.txtPrevRecAmt.TabIndex = 14;
            this.txtPrevRecAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPrevRecAmt.ToolTip = "";
            this.txtPrevRecAmt.TextChanged += new System.EventHandler(this.txtPrevRecAmt_TextChanged);
            this.txtPrevRecAmt.Validated += new System.EventHandler(this.txtNetAmt_Validated);
            // 
            // zalverioLabel3
            // 
            this.zalverioLabel3.AutoSize = true;
            this.zalverioLabel3.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel3.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.zalverioLabel3.Location = new System.Drawing.Point(59, 284);
            this.zalverioLabel3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel3.Name = "zalverioLabel3";
            this.zalverioLabel3.Size = new System.Drawing.Size(92, 20);
            this.zalverioLabel3.TabIndex = 53;
            this.zalverioLabel3.Text = "Bill Amt :";
            // 
            // txtFinalAmt
            // 
            this.txtFinalAmt.BackColor = System.Drawing.Color.White;
            this.txtFinalAmt.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtFinalAmt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtFinalAmt.DataType = Liabrary.enumDataType.Numeric;
            this.txtFinalAmt.DisplayFormat = "N2";
            this.txtFinalAmt.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFinalAmt.Location = new System.Drawing.Point(154, 280);
            this.txtFinalAmt.Margin = new System.Windows.Forms.Padding(4);
            this.txtFinalAmt.Name = "txtFinalAmt";
            this.txtFinalAmt.Size = new System.Drawing.Size(115, 29);
            this.txtFinalAmt.TabIndex = 12;
            this.txtFinalAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtFinalAmt.ToolTip = "";
            this.txtFinalAmt.TextChanged += new System.EventHandler(this.txtNetAmt_TextChanged);
            this.txtFinalAmt.Validated += new System.EventHandler(this.txtNetAmt_Validated);
            // 
            // zalverioLabel9
            // 
            this.zalverioLabel9.AutoSize = true;
            this.zalverioLabel9.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel9.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.zalverioLabel9.Location = new System.Drawing.Point(363, 400);
            this.zalverioLabel9.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel9.Name = "zalverioLabel9";
            this.zalverioLabel9.Size = new System.Drawing.Size(79, 20);
            this.zalverioLabel9.TabIndex = 59;
            this.zalverioLabel9.Text = "Status :";
            // 
            // txtStatus
            // 
            this.txtStatus.BackColor = System.Drawing.Color.White;
            this.txtStatus.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtStatus.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtStatus.DataType = Liabrary.enumDataType.Normal;
            this.txtStatus.DisplayFormat = "";
            this.txtStatus.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtStatus.Location = new System.Drawing.Point(447, 396);
            this.txtStatus.Margin = new System.Windows.Forms.Padding(4);
            this.txtStatus.MaxLength = 1;
            this.txtStatus.Name = "txtStatus";
            this.txtStatus.Size = new System.Drawing.Size(32, 29);
            this.txtStatus.TabIndex = 19;
            this.txtStatus.ToolTip = "";
            this.txtStatus.TextChanged += new System.EventHandler(this.txtStatus_TextChanged);
            this.txtStatus.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtStatus_KeyDown);
            this.txtStatus.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtStatus_KeyPress);
            // 
            // zalverioLabel13
            // 
            this.zalverioLabel13.AutoSize = true;
            this.zalverioLabel13.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel13.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.zalverioLabel13.ForeColor = System.Drawing.Color.Red;
            this.zalverioLabel13.Location = new System.Drawing.Point(15, 430);
            this.zalverioLabel13.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel13.Name = "zalverioLabel13";
            this.zalverioLabel13.Size = new System.Drawing.Size(382, 20);
            this.zalverioLabel13.TabIndex = 60;
            this.zalverioLabel13.Text = "Note: Please use Space Bar on Status Field";
            // 
            // zalverioLabel11
            // 
            this.zalverioLabel11.AutoSize = true;
            this.zalverioLabel11.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel11.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.zalverioLabel11.Location = new System.Drawing.Point(348, 284);
            this.zalverioLabel11.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel11.Name = "zalverioLabel11";
            this.zalverioLabel11.Size = new System.Drawing.Size(93, 20);
            this.zalverioLabel11.TabIndex = 62;
            this.zalverioLabel11.Text = "Add Amt:";
            this.zalverioLabel11.Click += new System.EventHandler(this.zalverioLabel11_Click);
            // 
            // txtPrevTotAdd
            // 
            this.txtPrevTotAdd.BackColor = System.Drawing.Color.White;
            this.txtPrevTotAdd.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPrevTotAdd.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPrevTotAdd.DataType = Liabrary.enumDataType.Numeric;
            this.txtPrevTotAdd.DisplayFormat = "N2";
            this.txtPrevTotAdd.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPrevTotAdd.Location = new System.Drawing.Point(447, 280);
            this.txtPrevTotAdd.Margin = new System.Windows.Forms.Padding(4);
            this.txtPrevTotAdd.Name = "txtPrevTotAdd";
            this.txtPrevTotAdd.Size = new System.Drawing.Size(102, 29);
            this.txtPrevTotAdd.TabIndex = 13;
            this.txtPrevTotAdd.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPrevTotAdd.ToolTip = "";
            this.txtPrevTotAdd.TextChanged += new System.EventHandler(this.txtPrevTotAdd_TextChanged);
            this.txtPrevTotAdd.Validated += new System.EventHandler(this.txtNetAmt_Validated);
            // 
            // zalverioLabel12
            // 
            this.zalverioLabel12.AutoSize = true;
            this.zalverioLabel12.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel12.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.zalverioLabel12.Location = new System.Drawing.Point(346, 322);
            this.zalverioLabel12.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel12.Name = "zalverioLabel12";
            this.zalverioLabel12.Size = new System.Drawing.Size(96, 20);
            this.zalverioLabel12.TabIndex = 64;
            this.zalverioLabel12.Text = "Less Amt:";
            this.zalverioLabel12.Click += new System.EventHandler(this.zalverioLabel12_Click);
            // 
            // txtPrevTotLess
            // 
            this.txtPrevTotLess.BackColor = System.Drawing.Color.White;
            this.txtPrevTotLess.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPrevTotLess.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPrevTotLess.DataType = Liabrary.enumDataType.Numeric;
            this.txtPrevTotLess.DisplayFormat = "N2";
            this.txtPrevTotLess.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPrevTotLess.Location = new System.Drawing.Point(447, 318);
            this.txtPrevTotLess.Margin = new System.Windows.Forms.Padding(4);
            this.txtPrevTotLess.Name = "txtPrevTotLess";
            this.txtPrevTotLess.Size = new System.Drawing.Size(102, 29);
            this.txtPrevTotLess.TabIndex = 16;
            this.txtPrevTotLess.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPrevTotLess.ToolTip = "";
            this.txtPrevTotLess.TextChanged += new System.EventHandler(this.txtPrevTotLess_TextChanged);
            this.txtPrevTotLess.Validated += new System.EventHandler(this.txtNetAmt_Validated);
            // 
            // zalverioLabel14
            // 
            this.zalverioLabel14.AutoSize = true;
            this.zalverioLabel14.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel14.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.zalverioLabel14.Location = new System.Drawing.Point(53, 399);
            this.zalverioLabel14.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel14.Name = "zalverioLabel14";
            this.zalverioLabel14.Size = new System.Drawing.Size(98, 20);
            this.zalverioLabel14.TabIndex = 66;
            this.zalverioLabel14.Text = "Remarks :";
            // 
            // txtRemarks
            // 
            this.txtRemarks.BackColor = System.Drawing.Color.White;
            this.txtRemarks.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtRemarks.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtRemarks.DataType = Liabrary.enumDataType.Normal;
            this.txtRemarks.DisplayFormat = "";
            this.txtRemarks.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRemarks.Location = new System.Drawing.Point(154, 395);
            this.txtRemarks.Margin = new System.Windows.Forms.Padding(4);
            this.txtRemarks.Name = "txtRemarks";
            this.txtRemarks.Size = new System.Drawing.Size(190, 29);
            this.txtRemarks.TabIndex = 18;
            this.txtRemarks.ToolTip = "";
            this.txtRemarks.TextChanged += new System.EventHandler(this.txtRemarks_TextChanged);
            // 
            // cboDAccId
            // 
            this.cboDAccId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboDAccId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboDAccId.BackColor = System.Drawing.Color.White;
            this.cboDAccId.ColsToDisp = 1;
            this.cboDAccId.Database = Liabrary.enumDatabase.Current;
            this.cboDAccId.DisplayMember = "DelName";
            this.cboDAccId.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboDAccId.EntityName = "AccMst";
            this.cboDAccId.Font = new System.Drawing.Font("Consolas", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboDAccId.FormattingEnabled = true;
            this.cboDAccId.FormName_WithDll = "Liabrary.frmAccount";
            this.cboDAccId.Location = new System.Drawing.Point(153, 135);
            this.cboDAccId.Margin = new System.Windows.Forms.Padding(4);
            this.cboDAccId.Name = "cboDAccId";
            this.cboDAccId.Size = new System.Drawing.Size(396, 28);
            this.cboDAccId.SQLQuery.Add("select  AM.AccName DelName,  AM.BlockNo,AM.Street,AM.LandMark,CM.CityName,");
            this.cboDAccId.SQLQuery.Add("isnull(AgentMst.AccName,'') AgentName,isnull(CategoryMst.CategoryName,'') Category,");
            this.cboDAccId.SQLQuery.Add("isnull(TransportMst.TransportName,'') TransportName,isnull(StationMst.CityName,'') Station,");
            this.cboDAccId.SQLQuery.Add("AM.AccId as DAccId");
            this.cboDAccId.SQLQuery.Add("from CurrDb.AccMst AM");
            this.cboDAccId.SQLQuery.Add("left join CurrDb.CityMst CM on AM.CityId = CM.CityId");
            this.cboDAccId.SQLQuery.Add("left join CurrDb.AccMst AgentMst on AgentMst.AccId = AM.AgentId");
            this.cboDAccId.SQLQuery.Add("left join CurrDb.CategoryMst on CategoryMst.CategoryId = AM.CategoryId");
            this.cboDAccId.SQLQuery.Add("left join CurrDb.TransportMst on TransportMst.TransportId = AM.TransportId");
            this.cboDAccId.SQLQuery.Add("left join CurrDb.CityMst StationMst on StationMst.CityId = AM.StationId");
            this.cboDAccId.SQLQuery.Add("where AM.AccType  In ('SALES','PURCHASE')");
            this.cboDAccId.SQLQuery.Add("order by AM.AccName");
            this.cboDAccId.TabIndex = 6;
            this.cboDAccId.Tag = "SUPPLIER";
            this.cboDAccId.ValueMember = "DAccId";
            // 
            // zalverioLabel36
            // 
            this.zalverioLabel36.AutoSize = true;
            this.zalverioLabel36.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel36.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel36.Location = new System.Drawing.Point(44, 140);
            this.zalverioLabel36.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel36.Name = "zalverioLabel36";
            this.zalverioLabel36.Size = new System.Drawing.Size(94, 17);
            this.zalverioLabel36.TabIndex = 100;
            this.zalverioLabel36.Text = "Delivery.To :";
            // 
            // zalverioLabel19
            // 
            this.zalverioLabel19.AutoSize = true;
            this.zalverioLabel19.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel19.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel19.Location = new System.Drawing.Point(495, 248);
            this.zalverioLabel19.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel19.Name = "zalverioLabel19";
            this.zalverioLabel19.Size = new System.Drawing.Size(40, 17);
            this.zalverioLabel19.TabIndex = 98;
            this.zalverioLabel19.Text = "Wt :";
            // 
            // txtWt
            // 
            this.txtWt.BackColor = System.Drawing.Color.White;
            this.txtWt.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtWt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtWt.DataType = Liabrary.enumDataType.Numeric;
            this.txtWt.DisplayFormat = "N3";
            this.txtWt.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtWt.Location = new System.Drawing.Point(541, 242);
            this.txtWt.Margin = new System.Windows.Forms.Padding(4);
            this.txtWt.Name = "txtWt";
            this.txtWt.Size = new System.Drawing.Size(115, 29);
            this.txtWt.TabIndex = 11;
            this.txtWt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtWt.ToolTip = "";
            // 
            // zalverioLabel18
            // 
            this.zalverioLabel18.AutoSize = true;
            this.zalverioLabel18.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel18.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel18.Location = new System.Drawing.Point(289, 248);
            this.zalverioLabel18.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel18.Name = "zalverioLabel18";
            this.zalverioLabel18.Size = new System.Drawing.Size(44, 17);
            this.zalverioLabel18.TabIndex = 97;
            this.zalverioLabel18.Text = "Qty :";
            // 
            // txtMeter
            // 
            this.txtMeter.BackColor = System.Drawing.Color.White;
            this.txtMeter.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMeter.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMeter.DataType = Liabrary.enumDataType.Numeric;
            this.txtMeter.DisplayFormat = "N2";
            this.txtMeter.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMeter.Location = new System.Drawing.Point(341, 242);
            this.txtMeter.Margin = new System.Windows.Forms.Padding(4);
            this.txtMeter.Name = "txtMeter";
            this.txtMeter.Size = new System.Drawing.Size(115, 29);
            this.txtMeter.TabIndex = 10;
            this.txtMeter.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMeter.ToolTip = "";
            // 
            // zalverioLabel17
            // 
            this.zalverioLabel17.AutoSize = true;
            this.zalverioLabel17.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel17.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel17.Location = new System.Drawing.Point(102, 247);
            this.zalverioLabel17.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel17.Name = "zalverioLabel17";
            this.zalverioLabel17.Size = new System.Drawing.Size(42, 17);
            this.zalverioLabel17.TabIndex = 96;
            this.zalverioLabel17.Text = "Pcs :";
            // 
            // txtPcs
            // 
            this.txtPcs.BackColor = System.Drawing.Color.White;
            this.txtPcs.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPcs.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPcs.DataType = Liabrary.enumDataType.Numeric;
            this.txtPcs.DisplayFormat = "N2";
            this.txtPcs.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPcs.Location = new System.Drawing.Point(152, 242);
            this.txtPcs.Margin = new System.Windows.Forms.Padding(4);
            this.txtPcs.Name = "txtPcs";
            this.txtPcs.Size = new System.Drawing.Size(115, 29);
            this.txtPcs.TabIndex = 9;
            this.txtPcs.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPcs.ToolTip = "";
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
            this.cboItemId.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboItemId.FormattingEnabled = true;
            this.cboItemId.FormName_WithDll = "Liabrary.frmItemMstCloth";
            this.cboItemId.Location = new System.Drawing.Point(153, 204);
            this.cboItemId.Margin = new System.Windows.Forms.Padding(4);
            this.cboItemId.Name = "cboItemId";
            this.cboItemId.Size = new System.Drawing.Size(399, 30);
            this.cboItemId.SQLQuery.Add("select  ItemName,  ItemId ");
            this.cboItemId.SQLQuery.Add("from CurrDb.ItemMst");
            this.cboItemId.SQLQuery.Add("where isnull(ItemMst.ItemName,'') <> ''");
            this.cboItemId.SQLQuery.Add("order by ItemName");
            this.cboItemId.TabIndex = 8;
            this.cboItemId.ValueMember = "ItemId";
            // 
            // zalverioLabel16
            // 
            this.zalverioLabel16.AutoSize = true;
            this.zalverioLabel16.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel16.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel16.Location = new System.Drawing.Point(91, 211);
            this.zalverioLabel16.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel16.Name = "zalverioLabel16";
            this.zalverioLabel16.Size = new System.Drawing.Size(51, 17);
            this.zalverioLabel16.TabIndex = 95;
            this.zalverioLabel16.Text = "Item :";
            // 
            // frmSaleBillOpening
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(865, 513);
            this.Controls.Add(this.cboDAccId);
            this.Controls.Add(this.zalverioLabel36);
            this.Controls.Add(this.zalverioLabel19);
            this.Controls.Add(this.txtWt);
            this.Controls.Add(this.zalverioLabel18);
            this.Controls.Add(this.txtMeter);
            this.Controls.Add(this.zalverioLabel17);
            this.Controls.Add(this.txtPcs);
            this.Controls.Add(this.cboItemId);
            this.Controls.Add(this.zalverioLabel16);
            this.Controls.Add(this.zalverioLabel14);
            this.Controls.Add(this.txtRemarks);
            this.Controls.Add(this.zalverioLabel12);
            this.Controls.Add(this.txtPrevTotLess);
            this.Controls.Add(this.zalverioLabel11);
            this.Controls.Add(this.txtPrevTotAdd);
            this.Controls.Add(this.zalverioLabel13);
            this.Controls.Add(this.zalverioLabel9);
            this.Controls.Add(this.txtStatus);
            this.Controls.Add(this.zalverioLabel8);
            this.Controls.Add(this.txtPrevReturnAmt);
            this.Controls.Add(this.zalverioLabel10);
            this.Controls.Add(this.TextBalAmt);
            this.Controls.Add(this.zalverioLabel6);
            this.Controls.Add(this.txtPrevRecAmt);
            this.Controls.Add(this.zalverioLabel3);
            this.Controls.Add(this.txtFinalAmt);
            this.Controls.Add(this.cboAgentId);
            this.Controls.Add(this.zalverioLabel4);
            this.Controls.Add(this.zalverioLabel7);
            this.Controls.Add(this.txtInvDt);
            this.Controls.Add(this.txtInvChr);
            this.Controls.Add(this.txtInvNo);
            this.Controls.Add(this.zalverioLabel5);
            this.Controls.Add(this.cboAccId);
            this.Controls.Add(this.zalverioLabel2);
            this.Controls.Add(this.cboBookId);
            this.Controls.Add(this.zalverioLabel1);
            this.EntityName = "SaleMst";
            this.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.MinimumSize = new System.Drawing.Size(881, 204);
            this.Name = "frmSaleBillOpening";
            this.Text = "Sale Bill Opening";
            this.InsertBefore_Click += new Liabrary.frmNavigation.eventDelegate(this.frmSaleBillOpening_InsertBefore_Click);
            this.InsertAfter_Click += new Liabrary.frmNavigation.eventDelegate(this.frmSaleBillOpening_InsertAfter_Click);
            this.DeleteAfter_Click += new Liabrary.frmNavigation.eventDelegate(this.FrmSaleBillOpening_DeleteAfter_Click);
            this.SaveBefore_Click += new Liabrary.frmNavigation.eventDelegate(this.frmPurcBillOpening_SaveBefore_Click);
            this.SaveAfter_Click += new Liabrary.frmNavigation.eventDelegate(this.frmPurcBillOpening_SaveAfter_Click);
            this.View_Click += new Liabrary.frmNavigation.eventDelegate(this.frmSaleBillOpening_View_Click);
            this.OnLoadNav += new Liabrary.frmNavigation.LoadDelegate(this.frmPurcBillOpening_OnLoadNav);
            this.Load += new System.EventHandler(this.frmSaleBillOpening_Load);
            this.Controls.SetChildIndex(this.zalverioLabel1, 0);
            this.Controls.SetChildIndex(this.cboBookId, 0);
            this.Controls.SetChildIndex(this.zalverioLabel2, 0);
            this.Controls.SetChildIndex(this.cboAccId, 0);
            this.Controls.SetChildIndex(this.zalverioLabel5, 0);
            this.Controls.SetChildIndex(this.txtInvNo, 0);
            this.Controls.SetChildIndex(this.txtInvChr, 0);
            this.Controls.SetChildIndex(this.txtInvDt, 0);
            this.Controls.SetChildIndex(this.zalverioLabel7, 0);
            this.Controls.SetChildIndex(this.zalverioLabel4, 0);
            this.Controls.SetChildIndex(this.cboAgentId, 0);
            this.Controls.SetChildIndex(this.txtFinalAmt, 0);
            this.Controls.SetChildIndex(this.zalverioLabel3, 0);
            this.Controls.SetChildIndex(this.txtPrevRecAmt, 0);
            this.Controls.SetChildIndex(this.zalverioLabel6, 0);
            this.Controls.SetChildIndex(this.TextBalAmt, 0);
            this.Controls.SetChildIndex(this.zalverioLabel10, 0);
            this.Controls.SetChildIndex(this.txtPrevReturnAmt, 0);
            this.Controls.SetChildIndex(this.zalverioLabel8, 0);
            this.Controls.SetChildIndex(this.txtStatus, 0);
            this.Controls.SetChildIndex(this.zalverioLabel9, 0);
            this.Controls.SetChildIndex(this.zalverioLabel13, 0);
            this.Controls.SetChildIndex(this.txtPrevTotAdd, 0);
            this.Controls.SetChildIndex(this.zalverioLabel11, 0);
            this.Controls.SetChildIndex(this.txtPrevTotLess, 0);
            this.Controls.SetChildIndex(this.zalverioLabel12, 0);
            this.Controls.SetChildIndex(this.txtRemarks, 0);
            this.Controls.SetChildIndex(this.zalverioLabel14, 0);
            this.Controls.SetChildIndex(this.zalverioLabel16, 0);
            this.Controls.SetChildIndex(this.cboItemId, 0);
            this.Controls.SetChildIndex(this.txtPcs, 0);
            this.Controls.SetChildIndex(this.zalverioLabel17, 0);
            this.Controls.SetChildIndex(this.txtMeter, 0);
            this.Controls.SetChildIndex(this.zalverioLabel18, 0);
            this.Controls.SetChildIndex(this.txtWt, 0);
            this.Controls.SetChildIndex(this.zalverioLabel19, 0);
            this.Controls.SetChildIndex(this.zalverioLabel36, 0);
            this.Controls.SetChildIndex(this.cboDAccId, 0);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Liabrary.ZalverioMultiCombo cboAccId;
        private Liabrary.ZalverioLabel zalverioLabel2;
        private Liabrary.ZalverioCombo cboBookId;
        private Liabrary.ZalverioLabel zalverioLabel1;
        private Liabrary.ZalverioLabel zalverioLabel7;
        private Liabrary.ZalverioMaskTextBox txtInvDt;
        private Liabrary.ZalverioTextBox txtInvChr;
        private Liabrary.ZalverioTextBox txtInvNo;
        private Liabrary.ZalverioLabel zalverioLabel5;
        private Liabrary.ZalverioMultiCombo cboAgentId;
        private Liabrary.ZalverioLabel zalverioLabel4;
        private Liabrary.ZalverioLabel zalverioLabel8;
        private Liabrary.ZalverioTextBox txtPrevReturnAmt;
        private Liabrary.ZalverioLabel zalverioLabel10;
        private Liabrary.ZalverioTextBox TextBalAmt;
        private Liabrary.ZalverioLabel zalverioLabel6;
        private Liabrary.ZalverioTextBox txtPrevRecAmt;
        private Liabrary.ZalverioLabel zalverioLabel3;
        private Liabrary.ZalverioTextBox txtFinalAmt;
        private Liabrary.ZalverioLabel zalverioLabel9;
        private Liabrary.ZalverioTextBox txtStatus;
        private Liabrary.ZalverioLabel zalverioLabel13;
        private Liabrary.ZalverioLabel zalverioLabel11;
        private Liabrary.ZalverioTextBox txtPrevTotAdd;
        private Liabrary.ZalverioLabel zalverioLabel12;
        private Liabrary.ZalverioTextBox txtPrevTotLess;
        private Liabrary.ZalverioLabel zalverioLabel14;
        private Liabrary.ZalverioTextBox txtRemarks;
        private Liabrary.ZalverioMultiCombo cboDAccId;
        private Liabrary.ZalverioLabel zalverioLabel36;
        private Liabrary.ZalverioLabel zalverioLabel19;
        private Liabrary.ZalverioTextBox txtWt;
        private Liabrary.ZalverioLabel zalverioLabel18;
        private Liabrary.ZalverioTextBox txtMeter;
        private Liabrary.ZalverioLabel zalverioLabel17;
        private Liabrary.ZalverioTextBox txtPcs;
        private Liabrary.ZalverioMultiCombo cboItemId;
        private Liabrary.ZalverioLabel zalverioLabel16;
    }
}
