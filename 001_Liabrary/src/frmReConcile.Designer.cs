namespace Liabrary
{
    partial class frmReConcile
    {
        private System.ComponentModel.IContainer components;
        private ZalverioLabel zalverioLabel1;
        private ZalverioLabel zalverioLabel2;
        private ZalverioTextBox txtOpening;
        private ZalverioMaskTextBox txtFDate;
        private ZalverioLabel zalverioLabel3;
        private ZalverioLabel zalverioLabel4;
        private ZalverioMaskTextBox txtTDate;
        private ZalverioLabel zalverioLabel5;
        private ZalverioTextBox txtDefDays;
        private ZalverioLabel zalverioLabel6;
        private ZalverioCombo cboType;
        private ZalverioButton btnShow;
        private ZalverioButton btnUpdate;
        private ZalverioDataGridView grdReconcile;
        private ZalverioButton btnReport;
        private ZalverioButton btnSave;
        private ZalverioMultiCombo cboAccId;
        private ZalverioCheckBox chkUnCleared;
        private ZalverioLabel zalverioLabel7;
        private ZalverioButton btnPrevYrCheques;
        private ZalverioLabel zalverioLabel8;
        private ZalverioTextBoxColumn ColDate;
        private ZalverioMaskTextBoxColumn ColChqDate;
        private ZalverioTextBoxColumn ColVoucher;
        private ZalverioTextBoxColumn ColAccount;
        private ZalverioTextBoxColumn ColAmount;
        private ZalverioTextBoxColumn ColCheque;
        private ZalverioTextBoxColumn ColClrDate;
        private ZalverioTextBoxColumn ColBankId;
        private ZalverioTextBoxColumn ColAccId;
        private ZalverioTextBoxColumn ColPrevYr;
        private ZalverioCheckBox chkReconciled;
        private ZalverioCheckBox chkUnClear;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmReConcile));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.zalverioLabel1 = new ZalverioLabel(this.components);
            this.zalverioLabel2 = new ZalverioLabel(this.components);
            this.txtOpening = new ZalverioTextBox(this.components);
            this.txtFDate = new ZalverioMaskTextBox(this.components);
            this.zalverioLabel3 = new ZalverioLabel(this.components);
            this.zalverioLabel4 = new ZalverioLabel(this.components);
            this.txtTDate = new ZalverioMaskTextBox(this.components);
            this.zalverioLabel5 = new ZalverioLabel(this.components);
            this.txtDefDays = new ZalverioTextBox(this.components);
            this.zalverioLabel6 = new ZalverioLabel(this.components);
            this.cboType = new ZalverioCombo(this.components);
            this.btnShow = new ZalverioButton(this.components);
            this.btnUpdate = new ZalverioButton(this.components);
            this.grdReconcile = new ZalverioDataGridView(this.components);
            this.ColDate = new ZalverioTextBoxColumn();
            this.ColChqDate = new ZalverioMaskTextBoxColumn();
            this.ColVoucher = new ZalverioTextBoxColumn();
            this.ColAccount = new ZalverioTextBoxColumn();
            this.ColAmount = new ZalverioTextBoxColumn();
            this.ColCheque = new ZalverioTextBoxColumn();
            this.ColClrDate = new ZalverioTextBoxColumn();
            this.ColBankId = new ZalverioTextBoxColumn();
            this.ColAccId = new ZalverioTextBoxColumn();
            this.ColPrevYr = new ZalverioTextBoxColumn();
            this.btnReport = new ZalverioButton(this.components);
            this.btnSave = new ZalverioButton(this.components);
            this.cboAccId = new ZalverioMultiCombo(this.components);
            this.chkUnCleared = new ZalverioCheckBox(this.components);
            this.zalverioLabel7 = new ZalverioLabel(this.components);
            this.btnPrevYrCheques = new ZalverioButton(this.components);
            this.zalverioLabel8 = new ZalverioLabel(this.components);
            this.chkReconciled = new ZalverioCheckBox(this.components);
            this.chkUnClear = new ZalverioCheckBox(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.grdReconcile)).BeginInit();
            this.SuspendLayout();
            // 
            // zalverioLabel1
            // 
            this.zalverioLabel1.AutoSize = true;
            this.zalverioLabel1.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel1.Location = new System.Drawing.Point(63, 12);
            this.zalverioLabel1.Name = "zalverioLabel1";
            this.zalverioLabel1.Size = new System.Drawing.Size(36, 13);
            this.zalverioLabel1.TabIndex = 0;
            this.zalverioLabel1.Text = "Book";
            // 
            // zalverioLabel2
            // 
            this.zalverioLabel2.AutoSize = true;
            this.zalverioLabel2.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel2.Location = new System.Drawing.Point(12, 36);
            this.zalverioLabel2.Name = "zalverioLabel2";
            this.zalverioLabel2.Size = new System.Drawing.Size(87, 13);
            this.zalverioLabel2.TabIndex = 2;
            this.zalverioLabel2.Text = "Bank Opening";
            this.zalverioLabel2.Visible = false;
            // 
            // txtOpening
            // 
            this.txtOpening.BackColor = System.Drawing.Color.White;
            this.txtOpening.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtOpening.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtOpening.DataType = enumDataType.NumericOnly;
            this.txtOpening.DisplayFormat = "N2";
            this.txtOpening.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtOpening.Location = new System.Drawing.Point(106, 33);
            this.txtOpening.Name = "txtOpening";
            this.txtOpening.Size = new System.Drawing.Size(100, 23);
            this.txtOpening.TabIndex = 4;
            this.txtOpening.TabStop = false;
            this.txtOpening.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtOpening.ToolTip = "";
            this.txtOpening.Visible = false;
            // 
            // txtFDate
            // 
            this.txtFDate.BackColor = System.Drawing.Color.White;
            this.txtFDate.DataType = enumDataType.Date;
            this.txtFDate.DisplayFormat = "";
            this.txtFDate.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtFDate.Location = new System.Drawing.Point(410, 9);
            this.txtFDate.Mask = "00/00/0000";
            this.txtFDate.Name = "txtFDate";
            this.txtFDate.Size = new System.Drawing.Size(82, 23);
            this.txtFDate.TabIndex = 2;
            // 
            // zalverioLabel3
            // 
            this.zalverioLabel3.AutoSize = true;
            this.zalverioLabel3.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel3.Location = new System.Drawing.Point(337, 12);
            this.zalverioLabel3.Name = "zalverioLabel3";
            this.zalverioLabel3.Size = new System.Drawing.Size(67, 13);
            this.zalverioLabel3.TabIndex = 5;
            this.zalverioLabel3.Text = "From Date";
            // 
            // zalverioLabel4
            // 
            this.zalverioLabel4.AutoSize = true;
            this.zalverioLabel4.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel4.Location = new System.Drawing.Point(495, 14);
            this.zalverioLabel4.Name = "zalverioLabel4";
            this.zalverioLabel4.Size = new System.Drawing.Size(51, 13);
            this.zalverioLabel4.TabIndex = 7;
            this.zalverioLabel4.Text = "To Date";
            // 
            // txtTDate
            // 
            this.txtTDate.BackColor = System.Drawing.Color.White;
            this.txtTDate.DataType = enumDataType.Date;
            this.txtTDate.DisplayFormat = "";
            this.txtTDate.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtTDate.Location = new System.Drawing.Point(551, 8);
            this.txtTDate.Mask = "00/00/0000";
            this.txtTDate.Name = "txtTDate";
            this.txtTDate.Size = new System.Drawing.Size(100, 23);
            this.txtTDate.TabIndex = 3;
            // 
            // zalverioLabel5
            // 
            this.zalverioLabel5.AutoSize = true;
            this.zalverioLabel5.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel5.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel5.Location = new System.Drawing.Point(346, 38);
            this.zalverioLabel5.Name = "zalverioLabel5";
            this.zalverioLabel5.Size = new System.Drawing.Size(59, 13);
            this.zalverioLabel5.TabIndex = 9;
            this.zalverioLabel5.Text = "Def.Days";
            // 
            // txtDefDays
            // 
            this.txtDefDays.BackColor = System.Drawing.Color.White;
            this.txtDefDays.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDefDays.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDefDays.DataType = enumDataType.NumericOnly;
            this.txtDefDays.DisplayFormat = "N0";
            this.txtDefDays.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDefDays.Location = new System.Drawing.Point(410, 34);
            this.txtDefDays.Name = "txtDefDays";
            this.txtDefDays.Size = new System.Drawing.Size(36, 23);
            this.txtDefDays.TabIndex = 6;
            this.txtDefDays.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDefDays.ToolTip = "";
            // 
            // zalverioLabel6
            // 
            this.zalverioLabel6.AutoSize = true;
            this.zalverioLabel6.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel6.Location = new System.Drawing.Point(210, 36);
            this.zalverioLabel6.Name = "zalverioLabel6";
            this.zalverioLabel6.Size = new System.Drawing.Size(34, 13);
            this.zalverioLabel6.TabIndex = 12;
            this.zalverioLabel6.Text = "Type";
            // 
            // cboType
            // 
            this.cboType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboType.BackColor = System.Drawing.Color.Turquoise;
            this.cboType.Database = enumDatabase.Current;
            this.cboType.EntityName = "";
            this.cboType.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cboType.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboType.FormattingEnabled = true;
            this.cboType.Items.AddRange(new object[] {
            "RECEIPT",
            "PAYMENT"});
            this.cboType.Location = new System.Drawing.Point(248, 33);
            this.cboType.Name = "cboType";
            this.cboType.Size = new System.Drawing.Size(82, 24);
            this.cboType.SQLQuery.Add("select isnull(AccName,'') AccName,isnull(AccId,0) AccId from CurrDb.AccMst");
            this.cboType.SQLQuery.Add("where isnull(AccType,'') = 'BANK'");
            this.cboType.TabIndex = 5;
            // 
            // btnShow
            // 
            this.btnShow.BackColor = System.Drawing.Color.Linen;
            this.btnShow.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnShow.Location = new System.Drawing.Point(452, 34);
            this.btnShow.Name = "btnShow";
            this.btnShow.Size = new System.Drawing.Size(152, 23);
            this.btnShow.TabIndex = 7;
            this.btnShow.Text = "Show";
            this.btnShow.UseVisualStyleBackColor = false;
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // btnUpdate
            // 
            this.btnUpdate.BackColor = System.Drawing.Color.Linen;
            this.btnUpdate.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnUpdate.Location = new System.Drawing.Point(753, 30);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(97, 23);
            this.btnUpdate.TabIndex = 14;
            this.btnUpdate.Text = "Update Date";
            this.btnUpdate.UseVisualStyleBackColor = false;
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // grdReconcile
            // 
            this.grdReconcile.AllowUserToAddRows = false;
            this.grdReconcile.AllowUserToDeleteRows = false;
            this.grdReconcile.AllowUserToOrderColumns = true;
            this.grdReconcile.AllowUserToResizeColumns = false;
            this.grdReconcile.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Gainsboro;
            this.grdReconcile.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.grdReconcile.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.LightSkyBlue;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdReconcile.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.grdReconcile.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdReconcile.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColDate,
            this.ColChqDate,
            this.ColVoucher,
            this.ColAccount,
            this.ColAmount,
            this.ColCheque,
            this.ColClrDate,
            this.ColBankId,
            this.ColAccId,
            this.ColPrevYr});
            this.grdReconcile.ColumnToSkip = -1;
            this.grdReconcile.EnableHeadersVisualStyles = false;
            this.grdReconcile.Fields_TO_Display = ((System.Collections.Generic.List<string>)(resources.GetObject("grdReconcile.Fields_TO_Display")));
            this.grdReconcile.Fields_TO_SubDisplay = ((System.Collections.Generic.List<string>)(resources.GetObject("grdReconcile.Fields_TO_SubDisplay")));
            this.grdReconcile.Fields_TO_Update = ((System.Collections.Generic.List<string>)(resources.GetObject("grdReconcile.Fields_TO_Update")));
            this.grdReconcile.FooterTotal = false;
            this.grdReconcile.GridColor = System.Drawing.Color.Blue;
            this.grdReconcile.Location = new System.Drawing.Point(15, 61);
            this.grdReconcile.Method_For_List = "";
            this.grdReconcile.Method_For_SubList = "";
            this.grdReconcile.Name = "grdReconcile";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdReconcile.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdReconcile.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.grdReconcile.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdReconcile.SelectionList_Width = 0;
            this.grdReconcile.Size = new System.Drawing.Size(732, 472);
            this.grdReconcile.SubParameters = ((System.Collections.Generic.List<object>)(resources.GetObject("grdReconcile.SubParameters")));
            this.grdReconcile.TabIndex = 7;
            this.grdReconcile.TabOnEnterKey = true;
            this.grdReconcile.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdReconcile_CellEnter);
            this.grdReconcile.CellLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdReconcile_CellLeave);
            this.grdReconcile.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdReconcile_CellValidated);
            this.grdReconcile.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.grdReconcile_CellValidating);
            this.grdReconcile.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.grdReconcile_EditingControlShowing);
            this.grdReconcile.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.grdReconcile_KeyPress);
            // 
            // ColDate
            // 
            this.ColDate.DataPropertyName = "Date";
            this.ColDate.DataType = enumDataType.Normal;
            this.ColDate.HeaderText = "Date";
            this.ColDate.Name = "ColDate";
            this.ColDate.ReadOnly = true;
            this.ColDate.SumThisColumn = false;
            this.ColDate.TabStop = true;
            // 
            // ColChqDate
            // 
            this.ColChqDate.DataPropertyName = "ChqDate";
            this.ColChqDate.HeaderText = "ChqDate";
            this.ColChqDate.Name = "ColChqDate";
            this.ColChqDate.ReadOnly = true;
            this.ColChqDate.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColChqDate.TabStop = true;
            this.ColChqDate.Width = 90;
            // 
            // ColVoucher
            // 
            this.ColVoucher.DataPropertyName = "Voucher";
            this.ColVoucher.DataType = enumDataType.Normal;
            this.ColVoucher.HeaderText = "Voucher";
            this.ColVoucher.Name = "ColVoucher";
            this.ColVoucher.ReadOnly = true;
            this.ColVoucher.SumThisColumn = false;
            this.ColVoucher.TabStop = true;
            this.ColVoucher.Width = 60;
            // 
            // ColAccount
            // 
            this.ColAccount.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ColAccount.DataPropertyName = "Account";
            this.ColAccount.DataType = enumDataType.Normal;
            this.ColAccount.HeaderText = "Account";
            this.ColAccount.Name = "ColAccount";
            this.ColAccount.ReadOnly = true;
            this.ColAccount.SumThisColumn = false;
            this.ColAccount.TabStop = true;
            // 
            // ColAmount
            // 
            this.ColAmount.DataPropertyName = "Amount";
            this.ColAmount.DataType = enumDataType.Normal;
            this.ColAmount.HeaderText = "Amount";
            this.ColAmount.Name = "ColAmount";
            this.ColAmount.ReadOnly = true;
            this.ColAmount.SumThisColumn = false;
            this.ColAmount.TabStop = true;
            this.ColAmount.Width = 80;
            // 
            // ColCheque
            // 
            this.ColCheque.DataPropertyName = "Cheque";
            this.ColCheque.DataType = enumDataType.Normal;
            this.ColCheque.HeaderText = "Chq.No";
            this.ColCheque.Name = "ColCheque";
            this.ColCheque.ReadOnly = true;
            this.ColCheque.SumThisColumn = false;
            this.ColCheque.TabStop = true;
            this.ColCheque.Width = 80;
            // 
            // ColClrDate
            // 
            this.ColClrDate.DataPropertyName = "ClrDate";
            this.ColClrDate.DataType = enumDataType.Normal;
            dataGridViewCellStyle5.NullValue = null;
            this.ColClrDate.DefaultCellStyle = dataGridViewCellStyle5;
            this.ColClrDate.HeaderText = "Clr.Date";
            this.ColClrDate.Name = "ColClrDate";
            this.ColClrDate.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColClrDate.SumThisColumn = false;
            this.ColClrDate.TabStop = true;
            this.ColClrDate.Width = 90;
            // 
            // ColBankId
            // 
            this.ColBankId.DataPropertyName = "BankId";
            this.ColBankId.DataType = enumDataType.Normal;
            this.ColBankId.HeaderText = "BankId";
            this.ColBankId.Name = "ColBankId";
            this.ColBankId.ReadOnly = true;
            this.ColBankId.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColBankId.SumThisColumn = false;
            this.ColBankId.TabStop = true;
            this.ColBankId.Visible = false;
            // 
            // ColAccId
            // 
            this.ColAccId.DataPropertyName = "AccId";
            this.ColAccId.DataType = enumDataType.Normal;
            this.ColAccId.HeaderText = "AccId";
            this.ColAccId.Name = "ColAccId";
            this.ColAccId.ReadOnly = true;
            this.ColAccId.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColAccId.SumThisColumn = false;
            this.ColAccId.TabStop = true;
            this.ColAccId.Visible = false;
            // 
            // ColPrevYr
            // 
            this.ColPrevYr.DataPropertyName = "PrevYr";
            this.ColPrevYr.DataType = enumDataType.Normal;
            this.ColPrevYr.HeaderText = "PrevYr";
            this.ColPrevYr.MaxInputLength = 1;
            this.ColPrevYr.Name = "ColPrevYr";
            this.ColPrevYr.SumThisColumn = false;
            this.ColPrevYr.TabStop = true;
            // 
            // btnReport
            // 
            this.btnReport.BackColor = System.Drawing.Color.Linen;
            this.btnReport.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnReport.Location = new System.Drawing.Point(753, 97);
            this.btnReport.Name = "btnReport";
            this.btnReport.Size = new System.Drawing.Size(97, 23);
            this.btnReport.TabIndex = 16;
            this.btnReport.Text = "Report";
            this.btnReport.UseVisualStyleBackColor = false;
            this.btnReport.Click += new System.EventHandler(this.btnReport_Click);
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.Color.Linen;
            this.btnSave.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnSave.Location = new System.Drawing.Point(753, 61);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(97, 23);
            this.btnSave.TabIndex = 17;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // cboAccId
            // 
            this.cboAccId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboAccId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboAccId.BackColor = System.Drawing.Color.White;
            this.cboAccId.ColsToDisp = 0;
            this.cboAccId.Database = enumDatabase.Current;
            this.cboAccId.EntityName = "AccMst";
            this.cboAccId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboAccId.FormattingEnabled = true;
            this.cboAccId.Location = new System.Drawing.Point(106, 7);
            this.cboAccId.Name = "cboAccId";
            this.cboAccId.Size = new System.Drawing.Size(224, 24);
            this.cboAccId.SQLQuery.Add("select isnull(AccName,'') AccName,isnull(AccId,0) AccId from CurrDb.AccMst");
            this.cboAccId.SQLQuery.Add("where isnull(AccType,'') = 'BANK'");
            this.cboAccId.TabIndex = 1;
            // 
            // chkUnCleared
            // 
            this.chkUnCleared.AutoSize = true;
            this.chkUnCleared.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chkUnCleared.Location = new System.Drawing.Point(655, 7);
            this.chkUnCleared.Name = "chkUnCleared";
            this.chkUnCleared.Size = new System.Drawing.Size(93, 18);
            this.chkUnCleared.TabIndex = 18;
            this.chkUnCleared.Text = "All Unclear";
            this.chkUnCleared.UseVisualStyleBackColor = true;
            // 
            // zalverioLabel7
            // 
            this.zalverioLabel7.AutoSize = true;
            this.zalverioLabel7.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel7.Font = new System.Drawing.Font("Verdana", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel7.ForeColor = System.Drawing.Color.Red;
            this.zalverioLabel7.Location = new System.Drawing.Point(760, 134);
            this.zalverioLabel7.Name = "zalverioLabel7";
            this.zalverioLabel7.Size = new System.Drawing.Size(95, 26);
            this.zalverioLabel7.TabIndex = 19;
            this.zalverioLabel7.Text = "Use SpaceBar\r\nOn Clr.Date";
            // 
            // btnPrevYrCheques
            // 
            this.btnPrevYrCheques.BackColor = System.Drawing.Color.Linen;
            this.btnPrevYrCheques.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnPrevYrCheques.Location = new System.Drawing.Point(753, 193);
            this.btnPrevYrCheques.Name = "btnPrevYrCheques";
            this.btnPrevYrCheques.Size = new System.Drawing.Size(97, 46);
            this.btnPrevYrCheques.TabIndex = 20;
            this.btnPrevYrCheques.Text = "Set Previous Year Cheques";
            this.btnPrevYrCheques.UseVisualStyleBackColor = false;
            this.btnPrevYrCheques.Click += new System.EventHandler(this.btnPrevYrCheques_Click);
            // 
            // zalverioLabel8
            // 
            this.zalverioLabel8.AutoSize = true;
            this.zalverioLabel8.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel8.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel8.ForeColor = System.Drawing.Color.Red;
            this.zalverioLabel8.Location = new System.Drawing.Point(752, 258);
            this.zalverioLabel8.Name = "zalverioLabel8";
            this.zalverioLabel8.Size = new System.Drawing.Size(104, 60);
            this.zalverioLabel8.TabIndex = 21;
            this.zalverioLabel8.Text = "To Get Prev.Yr Cheque\r\nPlease Click on Upper \r\nButton And Select the \r\ncheques";
            // 
            // chkReconciled
            // 
            this.chkReconciled.AutoSize = true;
            this.chkReconciled.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chkReconciled.Location = new System.Drawing.Point(739, 7);
            this.chkReconciled.Name = "chkReconciled";
            this.chkReconciled.Size = new System.Drawing.Size(123, 18);
            this.chkReconciled.TabIndex = 22;
            this.chkReconciled.Text = "Only Reconciled";
            this.chkReconciled.UseVisualStyleBackColor = true;
            // 
            // chkUnClear
            // 
            this.chkUnClear.AutoSize = true;
            this.chkUnClear.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chkUnClear.Location = new System.Drawing.Point(655, 38);
            this.chkUnClear.Name = "chkUnClear";
            this.chkUnClear.Size = new System.Drawing.Size(78, 18);
            this.chkUnClear.TabIndex = 23;
            this.chkUnClear.Text = "UnClear";
            this.chkUnClear.UseVisualStyleBackColor = true;
            // 
            // frmReConcile
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(857, 543);
            this.Controls.Add(this.chkUnClear);
            this.Controls.Add(this.chkReconciled);
            this.Controls.Add(this.zalverioLabel8);
            this.Controls.Add(this.btnPrevYrCheques);
            this.Controls.Add(this.zalverioLabel7);
            this.Controls.Add(this.chkUnCleared);
            this.Controls.Add(this.cboAccId);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnReport);
            this.Controls.Add(this.grdReconcile);
            this.Controls.Add(this.btnUpdate);
            this.Controls.Add(this.btnShow);
            this.Controls.Add(this.zalverioLabel6);
            this.Controls.Add(this.cboType);
            this.Controls.Add(this.txtDefDays);
            this.Controls.Add(this.zalverioLabel5);
            this.Controls.Add(this.zalverioLabel4);
            this.Controls.Add(this.txtTDate);
            this.Controls.Add(this.zalverioLabel3);
            this.Controls.Add(this.txtFDate);
            this.Controls.Add(this.txtOpening);
            this.Controls.Add(this.zalverioLabel2);
            this.Controls.Add(this.zalverioLabel1);
            this.Name = "frmReConcile";
            this.Text = "Reconcilation module";
            this.Load += new System.EventHandler(this.frmReConcile_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grdReconcile)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
