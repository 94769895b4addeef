namespace Liabrary
{
    partial class frmSendSMSACCOUNT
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSendSMSACCOUNT));
            this.grdConfigure = new System.Windows.Forms.DataGridView();
            this.ColSend = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ColMobNo = new Liabrary.ZalverioTextBoxColumn();
            this.ColAccName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColAddress = new Liabrary.ZalverioTextBoxColumn();
            this.ColCityName = new Liabrary.ZalverioTextBoxColumn();
            this.ColStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColBalance = new Liabrary.ZalverioTextBoxColumn();
            this.ColAccId = new Liabrary.ZalverioTextBoxColumn();
            this.lblMsg = new System.Windows.Forms.Label();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnRefresh = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.zalverioTextBoxColumn1 = new Liabrary.ZalverioTextBoxColumn();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.zalverioTextBoxColumn2 = new Liabrary.ZalverioTextBoxColumn();
            this.zalverioTextBoxColumn3 = new Liabrary.ZalverioTextBoxColumn();
            this.zalverioTextBoxColumn4 = new Liabrary.ZalverioTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.zalverioTextBoxColumn5 = new Liabrary.ZalverioTextBoxColumn();
            this.zalverioTextBoxColumn6 = new Liabrary.ZalverioTextBoxColumn();
            this.zalverioLabel6 = new Liabrary.ZalverioLabel(this.components);
            this.txtFDate = new Liabrary.ZalverioMaskTextBox(this.components);
            this.cboScheduleId = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel5 = new Liabrary.ZalverioLabel(this.components);
            this.chkOnlyBal = new Liabrary.ZalverioCheckBox(this.components);
            this.chkHasteList = new Liabrary.ZalverioCheckBox(this.components);
            this.zalverioLabel4 = new Liabrary.ZalverioLabel(this.components);
            this.txtMsg = new Liabrary.ZalverioTextBox(this.components);
            this.cboAgentId = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel3 = new Liabrary.ZalverioLabel(this.components);
            this.cboAreaId = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel2 = new Liabrary.ZalverioLabel(this.components);
            this.cboAcGrpId = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel1 = new Liabrary.ZalverioLabel(this.components);
            this.cboAccId = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel9 = new Liabrary.ZalverioLabel(this.components);
            this.txtTotSelected = new Liabrary.ZalverioTextBox(this.components);
            this.txtTotCount = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel8 = new Liabrary.ZalverioLabel(this.components);
            this.txtMobNo = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel7 = new Liabrary.ZalverioLabel(this.components);
            this.chkSelectAll = new Liabrary.ZalverioCheckBox(this.components);
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnApply = new System.Windows.Forms.Button();
            this.rboMessage1 = new Liabrary.ZalverioRadioButton(this.components);
            this.rboMessage2 = new Liabrary.ZalverioRadioButton(this.components);
            this.rboMessage3 = new Liabrary.ZalverioRadioButton(this.components);
            this.btnWhatsApp = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.grdConfigure)).BeginInit();
            this.SuspendLayout();
            //
            // grdConfigure
            //
            this.grdConfigure.AllowUserToAddRows = false;
            this.grdConfigure.AllowUserToDeleteRows = false;
            this.grdConfigure.AllowUserToOrderColumns = true;
            this.grdConfigure.AllowUserToResizeColumns = false;
            this.grdConfigure.AllowUserToResizeRows = false;
            this.grdConfigure.BackgroundColor = System.Drawing.Color.White;
            this.grdConfigure.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdConfigure.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColSend,
            this.ColMobNo,
            this.ColAccName,
            this.ColAddress,
            this.ColCityName,
            this.ColStatus,
            this.ColBalance,
            this.ColAccId});
            this.grdConfigure.Location = new System.Drawing.Point(7, 122);
            this.grdConfigure.Name = "grdConfigure";
            this.grdConfigure.RowHeadersVisible = false;
            this.grdConfigure.Size = new System.Drawing.Size(1086, 338);
            this.grdConfigure.TabIndex = 0;
            this.grdConfigure.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdConfigure_CellContentClick);
            this.grdConfigure.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdConfigure_CellValueChanged);
            //
            // ColSend
            //
            this.ColSend.DataPropertyName = "Send";
            this.ColSend.FalseValue = "0";
            this.ColSend.FlatStyle = System.Windows.Forms.FlatStyle.Flat; // Mono's check box column has no Popup style
            this.ColSend.HeaderText = "SELECT";
            this.ColSend.Name = "ColSend";
            this.ColSend.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColSend.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.ColSend.TrueValue = "1";
            this.ColSend.Width = 60;
            //
            // ColMobNo
            //
            this.ColMobNo.DataPropertyName = "MobNo";
            this.ColMobNo.DataType = Liabrary.enumDataType.Normal;
            this.ColMobNo.HeaderText = "Mobile";
            this.ColMobNo.Name = "ColMobNo";
            this.ColMobNo.SumThisColumn = false;
            this.ColMobNo.TabStop = true;
            //
            // ColAccName
            //
            this.ColAccName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ColAccName.DataPropertyName = "AccName";
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.ColAccName.DefaultCellStyle = dataGridViewCellStyle1;
            this.ColAccName.HeaderText = "Account Name";
            this.ColAccName.Name = "ColAccName";
            this.ColAccName.ReadOnly = true;
            //
            // ColAddress
            //
            this.ColAddress.DataPropertyName = "Address";
            this.ColAddress.DataType = Liabrary.enumDataType.Normal;
            this.ColAddress.HeaderText = "Address";
            this.ColAddress.Name = "ColAddress";
            this.ColAddress.SumThisColumn = false;
            this.ColAddress.TabStop = true;
            this.ColAddress.Width = 250;
            //
            // ColCityName
            //
            this.ColCityName.DataPropertyName = "CityName";
            this.ColCityName.DataType = Liabrary.enumDataType.Normal;
            this.ColCityName.HeaderText = "CityName";
            this.ColCityName.Name = "ColCityName";
            this.ColCityName.SumThisColumn = false;
            this.ColCityName.TabStop = true;
            //
            // ColStatus
            //
            this.ColStatus.DataPropertyName = "Status";
            this.ColStatus.HeaderText = "STATUS";
            this.ColStatus.Name = "ColStatus";
            this.ColStatus.ReadOnly = true;
            this.ColStatus.Width = 70;
            //
            // ColBalance
            //
            this.ColBalance.DataPropertyName = "Balance";
            this.ColBalance.DataType = Liabrary.enumDataType.NumericOnly;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle2.Format = "N2";
            this.ColBalance.DefaultCellStyle = dataGridViewCellStyle2;
            this.ColBalance.HeaderText = "Balance";
            this.ColBalance.MaxInputLength = 9;
            this.ColBalance.Name = "ColBalance";
            this.ColBalance.SumThisColumn = false;
            this.ColBalance.TabStop = true;
            //
            // ColAccId
            //
            this.ColAccId.DataPropertyName = "AccId";
            this.ColAccId.DataType = Liabrary.enumDataType.Normal;
            this.ColAccId.HeaderText = "AccId";
            this.ColAccId.Name = "ColAccId";
            this.ColAccId.ReadOnly = true;
            this.ColAccId.SumThisColumn = false;
            this.ColAccId.TabStop = true;
            this.ColAccId.Visible = false;
            //
            // lblMsg
            //
            this.lblMsg.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblMsg.AutoSize = true;
            this.lblMsg.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblMsg.Location = new System.Drawing.Point(7, 494);
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.Size = new System.Drawing.Size(70, 15);
            this.lblMsg.TabIndex = 3;
            this.lblMsg.Text = "Please wait";
            //
            // btnClose
            //
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.BackColor = System.Drawing.Color.Linen;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnClose.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnClose.Location = new System.Drawing.Point(999, 481);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(90, 34);
            this.btnClose.TabIndex = 10;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            //
            // btnSave
            //
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.BackColor = System.Drawing.Color.Linen;
            this.btnSave.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnSave.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnSave.Location = new System.Drawing.Point(904, 481);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(90, 34);
            this.btnSave.TabIndex = 9;
            this.btnSave.Text = "SEND \r\nSMS";
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            //
            // btnRefresh
            //
            this.btnRefresh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRefresh.BackColor = System.Drawing.Color.Linen;
            this.btnRefresh.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnRefresh.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnRefresh.Location = new System.Drawing.Point(851, 88);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(238, 27);
            this.btnRefresh.TabIndex = 11;
            this.btnRefresh.Text = "REFRESH";
            this.btnRefresh.UseVisualStyleBackColor = false;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            //
            // label1
            //
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.label1.Location = new System.Drawing.Point(173, 472);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(110, 15);
            this.label1.TabIndex = 91;
            this.label1.Text = "Message Sample :";
            //
            // label2
            //
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.label2.ForeColor = System.Drawing.Color.Red;
            this.label2.Location = new System.Drawing.Point(287, 471);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(258, 15);
            this.label2.TabIndex = 92;
            this.label2.Text = "Balance #ColBalance# As On Date #txtFDate#";
            //
            // zalverioTextBoxColumn1
            //
            this.zalverioTextBoxColumn1.DataPropertyName = "MobNo";
            this.zalverioTextBoxColumn1.DataType = Liabrary.enumDataType.Normal;
            this.zalverioTextBoxColumn1.HeaderText = "Mobile";
            this.zalverioTextBoxColumn1.Name = "zalverioTextBoxColumn1";
            this.zalverioTextBoxColumn1.SumThisColumn = false;
            this.zalverioTextBoxColumn1.TabStop = true;
            //
            // dataGridViewTextBoxColumn1
            //
            this.dataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn1.DataPropertyName = "AccName";
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridViewTextBoxColumn1.HeaderText = "FieldName";
            this.dataGridViewTextBoxColumn1.MaxInputLength = 50;
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            //
            // zalverioTextBoxColumn2
            //
            this.zalverioTextBoxColumn2.DataPropertyName = "Address";
            this.zalverioTextBoxColumn2.DataType = Liabrary.enumDataType.Normal;
            this.zalverioTextBoxColumn2.HeaderText = "Address";
            this.zalverioTextBoxColumn2.Name = "zalverioTextBoxColumn2";
            this.zalverioTextBoxColumn2.SumThisColumn = false;
            this.zalverioTextBoxColumn2.TabStop = true;
            this.zalverioTextBoxColumn2.Width = 250;
            //
            // zalverioTextBoxColumn3
            //
            this.zalverioTextBoxColumn3.DataPropertyName = "CityName";
            this.zalverioTextBoxColumn3.DataType = Liabrary.enumDataType.Normal;
            this.zalverioTextBoxColumn3.HeaderText = "CityName";
            this.zalverioTextBoxColumn3.Name = "zalverioTextBoxColumn3";
            this.zalverioTextBoxColumn3.SumThisColumn = false;
            this.zalverioTextBoxColumn3.TabStop = true;
            //
            // zalverioTextBoxColumn4
            //
            this.zalverioTextBoxColumn4.DataPropertyName = "StateName";
            this.zalverioTextBoxColumn4.DataType = Liabrary.enumDataType.Normal;
            this.zalverioTextBoxColumn4.HeaderText = "StateName";
            this.zalverioTextBoxColumn4.Name = "zalverioTextBoxColumn4";
            this.zalverioTextBoxColumn4.SumThisColumn = false;
            this.zalverioTextBoxColumn4.TabStop = true;
            //
            // dataGridViewTextBoxColumn2
            //
            this.dataGridViewTextBoxColumn2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn2.DataPropertyName = "Status";
            this.dataGridViewTextBoxColumn2.HeaderText = "Caption";
            this.dataGridViewTextBoxColumn2.MaxInputLength = 50;
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            //
            // zalverioTextBoxColumn5
            //
            this.zalverioTextBoxColumn5.DataPropertyName = "Balance";
            this.zalverioTextBoxColumn5.DataType = Liabrary.enumDataType.NumericOnly;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = "N2";
            this.zalverioTextBoxColumn5.DefaultCellStyle = dataGridViewCellStyle4;
            this.zalverioTextBoxColumn5.HeaderText = "Balance";
            this.zalverioTextBoxColumn5.MaxInputLength = 9;
            this.zalverioTextBoxColumn5.Name = "zalverioTextBoxColumn5";
            this.zalverioTextBoxColumn5.SumThisColumn = false;
            this.zalverioTextBoxColumn5.TabStop = true;
            //
            // zalverioTextBoxColumn6
            //
            this.zalverioTextBoxColumn6.DataPropertyName = "AccId";
            this.zalverioTextBoxColumn6.DataType = Liabrary.enumDataType.Normal;
            this.zalverioTextBoxColumn6.HeaderText = "AccId";
            this.zalverioTextBoxColumn6.Name = "zalverioTextBoxColumn6";
            this.zalverioTextBoxColumn6.ReadOnly = true;
            this.zalverioTextBoxColumn6.SumThisColumn = false;
            this.zalverioTextBoxColumn6.TabStop = true;
            this.zalverioTextBoxColumn6.Visible = false;
            //
            // zalverioLabel6
            //
            this.zalverioLabel6.AutoSize = true;
            this.zalverioLabel6.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel6.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.zalverioLabel6.Location = new System.Drawing.Point(599, 16);
            this.zalverioLabel6.Name = "zalverioLabel6";
            this.zalverioLabel6.Size = new System.Drawing.Size(86, 13);
            this.zalverioLabel6.TabIndex = 90;
            this.zalverioLabel6.Text = "Bal.AsOnDate";
            //
            // txtFDate
            //
            this.txtFDate.BackColor = System.Drawing.Color.White;
            this.txtFDate.DataType = Liabrary.enumDataType.Date;
            this.txtFDate.DisplayFormat = "";
            this.txtFDate.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.txtFDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtFDate.Location = new System.Drawing.Point(599, 32);
            this.txtFDate.Mask = "00/00/0000";
            this.txtFDate.Name = "txtFDate";
            this.txtFDate.Size = new System.Drawing.Size(91, 23);
            this.txtFDate.TabIndex = 89;
            //
            // cboScheduleId
            //
            this.cboScheduleId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboScheduleId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboScheduleId.BackColor = System.Drawing.Color.White;
            this.cboScheduleId.ColsToDisp = 0;
            this.cboScheduleId.Database = Liabrary.enumDatabase.Current;
            this.cboScheduleId.EntityName = "";
            this.cboScheduleId.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.cboScheduleId.FormattingEnabled = true;
            this.cboScheduleId.Location = new System.Drawing.Point(407, 59);
            this.cboScheduleId.Name = "cboScheduleId";
            this.cboScheduleId.Size = new System.Drawing.Size(198, 24);
            this.cboScheduleId.TabIndex = 87;
            //
            // zalverioLabel5
            //
            this.zalverioLabel5.AutoSize = true;
            this.zalverioLabel5.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel5.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.zalverioLabel5.Location = new System.Drawing.Point(343, 64);
            this.zalverioLabel5.Name = "zalverioLabel5";
            this.zalverioLabel5.Size = new System.Drawing.Size(68, 13);
            this.zalverioLabel5.TabIndex = 88;
            this.zalverioLabel5.Text = "Schedule :";
            //
            // chkOnlyBal
            //
            this.chkOnlyBal.AutoSize = true;
            this.chkOnlyBal.Location = new System.Drawing.Point(749, 96);
            this.chkOnlyBal.Name = "chkOnlyBal";
            this.chkOnlyBal.Size = new System.Drawing.Size(101, 17);
            this.chkOnlyBal.TabIndex = 86;
            this.chkOnlyBal.Text = "Only Balance";
            this.chkOnlyBal.UseVisualStyleBackColor = true;
            //
            // chkHasteList
            //
            this.chkHasteList.AutoSize = true;
            this.chkHasteList.Location = new System.Drawing.Point(624, 96);
            this.chkHasteList.Name = "chkHasteList";
            this.chkHasteList.Size = new System.Drawing.Size(128, 17);
            this.chkHasteList.TabIndex = 85;
            this.chkHasteList.Text = "Barcode Accounts";
            this.chkHasteList.UseVisualStyleBackColor = true;
            //
            // zalverioLabel4
            //
            this.zalverioLabel4.AutoSize = true;
            this.zalverioLabel4.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel4.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.zalverioLabel4.Location = new System.Drawing.Point(692, 42);
            this.zalverioLabel4.Name = "zalverioLabel4";
            this.zalverioLabel4.Size = new System.Drawing.Size(65, 13);
            this.zalverioLabel4.TabIndex = 84;
            this.zalverioLabel4.Text = "Message :";
            //
            // txtMsg
            //
            this.txtMsg.BackColor = System.Drawing.Color.White;
            this.txtMsg.Charactercasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtMsg.DataType = Liabrary.enumDataType.Normal;
            this.txtMsg.DisplayFormat = "";
            this.txtMsg.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.txtMsg.Location = new System.Drawing.Point(760, 36);
            this.txtMsg.MaxLength = 250;
            this.txtMsg.Multiline = true;
            this.txtMsg.Name = "txtMsg";
            this.txtMsg.Size = new System.Drawing.Size(329, 47);
            this.txtMsg.TabIndex = 83;
            this.txtMsg.ToolTip = "";
            //
            // cboAgentId
            //
            this.cboAgentId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboAgentId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboAgentId.BackColor = System.Drawing.Color.White;
            this.cboAgentId.ColsToDisp = 0;
            this.cboAgentId.Database = Liabrary.enumDatabase.Current;
            this.cboAgentId.EntityName = "";
            this.cboAgentId.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.cboAgentId.FormattingEnabled = true;
            this.cboAgentId.Location = new System.Drawing.Point(357, 5);
            this.cboAgentId.Name = "cboAgentId";
            this.cboAgentId.Size = new System.Drawing.Size(238, 24);
            this.cboAgentId.TabIndex = 81;
            //
            // zalverioLabel3
            //
            this.zalverioLabel3.AutoSize = true;
            this.zalverioLabel3.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel3.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.zalverioLabel3.Location = new System.Drawing.Point(305, 10);
            this.zalverioLabel3.Name = "zalverioLabel3";
            this.zalverioLabel3.Size = new System.Drawing.Size(49, 13);
            this.zalverioLabel3.TabIndex = 82;
            this.zalverioLabel3.Text = "Agent :";
            //
            // cboAreaId
            //
            this.cboAreaId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboAreaId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboAreaId.BackColor = System.Drawing.Color.White;
            this.cboAreaId.ColsToDisp = 0;
            this.cboAreaId.Database = Liabrary.enumDatabase.Current;
            this.cboAreaId.EntityName = "";
            this.cboAreaId.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.cboAreaId.FormattingEnabled = true;
            this.cboAreaId.Location = new System.Drawing.Point(84, 32);
            this.cboAreaId.Name = "cboAreaId";
            this.cboAreaId.Size = new System.Drawing.Size(204, 24);
            this.cboAreaId.TabIndex = 79;
            //
            // zalverioLabel2
            //
            this.zalverioLabel2.AutoSize = true;
            this.zalverioLabel2.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel2.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.zalverioLabel2.Location = new System.Drawing.Point(38, 37);
            this.zalverioLabel2.Name = "zalverioLabel2";
            this.zalverioLabel2.Size = new System.Drawing.Size(43, 13);
            this.zalverioLabel2.TabIndex = 80;
            this.zalverioLabel2.Text = "Area :";
            //
            // cboAcGrpId
            //
            this.cboAcGrpId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboAcGrpId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboAcGrpId.BackColor = System.Drawing.Color.White;
            this.cboAcGrpId.ColsToDisp = 0;
            this.cboAcGrpId.Database = Liabrary.enumDatabase.Current;
            this.cboAcGrpId.EntityName = "";
            this.cboAcGrpId.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.cboAcGrpId.FormattingEnabled = true;
            this.cboAcGrpId.Location = new System.Drawing.Point(84, 6);
            this.cboAcGrpId.Name = "cboAcGrpId";
            this.cboAcGrpId.Size = new System.Drawing.Size(204, 24);
            this.cboAcGrpId.TabIndex = 77;
            //
            // zalverioLabel1
            //
            this.zalverioLabel1.AutoSize = true;
            this.zalverioLabel1.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel1.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.zalverioLabel1.Location = new System.Drawing.Point(7, 11);
            this.zalverioLabel1.Name = "zalverioLabel1";
            this.zalverioLabel1.Size = new System.Drawing.Size(75, 13);
            this.zalverioLabel1.TabIndex = 78;
            this.zalverioLabel1.Text = "Acc.Group :";
            //
            // cboAccId
            //
            this.cboAccId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboAccId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboAccId.BackColor = System.Drawing.Color.White;
            this.cboAccId.ColsToDisp = 0;
            this.cboAccId.Database = Liabrary.enumDatabase.Current;
            this.cboAccId.EntityName = "";
            this.cboAccId.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.cboAccId.FormattingEnabled = true;
            this.cboAccId.Location = new System.Drawing.Point(357, 32);
            this.cboAccId.Name = "cboAccId";
            this.cboAccId.Size = new System.Drawing.Size(238, 24);
            this.cboAccId.TabIndex = 6;
            //
            // zalverioLabel9
            //
            this.zalverioLabel9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.zalverioLabel9.AutoSize = true;
            this.zalverioLabel9.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel9.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.zalverioLabel9.Location = new System.Drawing.Point(3, 472);
            this.zalverioLabel9.Name = "zalverioLabel9";
            this.zalverioLabel9.Size = new System.Drawing.Size(65, 13);
            this.zalverioLabel9.TabIndex = 75;
            this.zalverioLabel9.Text = "Selected :";
            //
            // txtTotSelected
            //
            this.txtTotSelected.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtTotSelected.BackColor = System.Drawing.Color.White;
            this.txtTotSelected.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTotSelected.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTotSelected.DataType = Liabrary.enumDataType.NumericOnly;
            this.txtTotSelected.DisplayFormat = "N0";
            this.txtTotSelected.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.txtTotSelected.Location = new System.Drawing.Point(84, 468);
            this.txtTotSelected.MaxLength = 10;
            this.txtTotSelected.Name = "txtTotSelected";
            this.txtTotSelected.ReadOnly = true;
            this.txtTotSelected.Size = new System.Drawing.Size(82, 23);
            this.txtTotSelected.TabIndex = 74;
            this.txtTotSelected.TabStop = false;
            this.txtTotSelected.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTotSelected.ToolTip = "";
            //
            // txtTotCount
            //
            this.txtTotCount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTotCount.BackColor = System.Drawing.Color.White;
            this.txtTotCount.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTotCount.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTotCount.DataType = Liabrary.enumDataType.NumericOnly;
            this.txtTotCount.DisplayFormat = "N0";
            this.txtTotCount.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.txtTotCount.Location = new System.Drawing.Point(669, 466);
            this.txtTotCount.MaxLength = 10;
            this.txtTotCount.Name = "txtTotCount";
            this.txtTotCount.ReadOnly = true;
            this.txtTotCount.Size = new System.Drawing.Size(100, 23);
            this.txtTotCount.TabIndex = 73;
            this.txtTotCount.TabStop = false;
            this.txtTotCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTotCount.ToolTip = "";
            //
            // zalverioLabel8
            //
            this.zalverioLabel8.AutoSize = true;
            this.zalverioLabel8.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel8.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.zalverioLabel8.Location = new System.Drawing.Point(7, 67);
            this.zalverioLabel8.Name = "zalverioLabel8";
            this.zalverioLabel8.Size = new System.Drawing.Size(75, 13);
            this.zalverioLabel8.TabIndex = 68;
            this.zalverioLabel8.Text = "Mobile No. :";
            //
            // txtMobNo
            //
            this.txtMobNo.BackColor = System.Drawing.Color.White;
            this.txtMobNo.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMobNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMobNo.DataType = Liabrary.enumDataType.Normal;
            this.txtMobNo.DisplayFormat = "";
            this.txtMobNo.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.txtMobNo.Location = new System.Drawing.Point(85, 62);
            this.txtMobNo.MaxLength = 10;
            this.txtMobNo.Name = "txtMobNo";
            this.txtMobNo.Size = new System.Drawing.Size(100, 23);
            this.txtMobNo.TabIndex = 7;
            this.txtMobNo.ToolTip = "";
            //
            // zalverioLabel7
            //
            this.zalverioLabel7.AutoSize = true;
            this.zalverioLabel7.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel7.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.zalverioLabel7.Location = new System.Drawing.Point(293, 37);
            this.zalverioLabel7.Name = "zalverioLabel7";
            this.zalverioLabel7.Size = new System.Drawing.Size(61, 13);
            this.zalverioLabel7.TabIndex = 60;
            this.zalverioLabel7.Text = "Account :";
            //
            // chkSelectAll
            //
            this.chkSelectAll.AutoSize = true;
            this.chkSelectAll.Location = new System.Drawing.Point(188, 64);
            this.chkSelectAll.Name = "chkSelectAll";
            this.chkSelectAll.Size = new System.Drawing.Size(142, 17);
            this.chkSelectAll.TabIndex = 4;
            this.chkSelectAll.Text = "Select / UnSelect All";
            this.chkSelectAll.UseVisualStyleBackColor = true;
            this.chkSelectAll.Click += new System.EventHandler(this.chkSelectAll_Click);
            //
            // dataGridViewTextBoxColumn3
            //
            this.dataGridViewTextBoxColumn3.HeaderText = "Width";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            this.dataGridViewTextBoxColumn3.Width = 60;
            //
            // dataGridViewTextBoxColumn4
            //
            this.dataGridViewTextBoxColumn4.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn4.HeaderText = "Formula";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            //
            // btnApply
            //
            this.btnApply.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnApply.BackColor = System.Drawing.Color.Linen;
            this.btnApply.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnApply.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnApply.Location = new System.Drawing.Point(1021, 5);
            this.btnApply.Name = "btnApply";
            this.btnApply.Size = new System.Drawing.Size(68, 27);
            this.btnApply.TabIndex = 96;
            this.btnApply.Text = "APPLY";
            this.btnApply.UseVisualStyleBackColor = false;
            this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
            //
            // rboMessage1
            //
            this.rboMessage1.AutoSize = true;
            this.rboMessage1.Location = new System.Drawing.Point(760, 9);
            this.rboMessage1.Name = "rboMessage1";
            this.rboMessage1.Size = new System.Drawing.Size(81, 17);
            this.rboMessage1.TabIndex = 97;
            this.rboMessage1.TabStop = true;
            this.rboMessage1.Text = "Message1";
            this.rboMessage1.UseVisualStyleBackColor = true;
            //
            // rboMessage2
            //
            this.rboMessage2.AutoSize = true;
            this.rboMessage2.Location = new System.Drawing.Point(847, 9);
            this.rboMessage2.Name = "rboMessage2";
            this.rboMessage2.Size = new System.Drawing.Size(81, 17);
            this.rboMessage2.TabIndex = 98;
            this.rboMessage2.TabStop = true;
            this.rboMessage2.Text = "Message2";
            this.rboMessage2.UseVisualStyleBackColor = true;
            //
            // rboMessage3
            //
            this.rboMessage3.AutoSize = true;
            this.rboMessage3.Location = new System.Drawing.Point(934, 8);
            this.rboMessage3.Name = "rboMessage3";
            this.rboMessage3.Size = new System.Drawing.Size(81, 17);
            this.rboMessage3.TabIndex = 99;
            this.rboMessage3.TabStop = true;
            this.rboMessage3.Text = "Message3";
            this.rboMessage3.UseVisualStyleBackColor = true;
            //
            // btnWhatsApp
            //
            this.btnWhatsApp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnWhatsApp.BackColor = System.Drawing.Color.Linen;
            this.btnWhatsApp.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnWhatsApp.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnWhatsApp.Location = new System.Drawing.Point(808, 481);
            this.btnWhatsApp.Name = "btnWhatsApp";
            this.btnWhatsApp.Size = new System.Drawing.Size(90, 34);
            this.btnWhatsApp.TabIndex = 100;
            this.btnWhatsApp.Text = "SEND \r\nWhatsApp";
            this.btnWhatsApp.UseVisualStyleBackColor = false;
            this.btnWhatsApp.Click += new System.EventHandler(this.btnWhatsApp_Click);
            //
            // frmSendSMSACCOUNT
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1095, 516);
            this.Controls.Add(this.btnWhatsApp);
            this.Controls.Add(this.rboMessage3);
            this.Controls.Add(this.rboMessage2);
            this.Controls.Add(this.rboMessage1);
            this.Controls.Add(this.btnApply);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.zalverioLabel6);
            this.Controls.Add(this.txtFDate);
            this.Controls.Add(this.cboScheduleId);
            this.Controls.Add(this.zalverioLabel5);
            this.Controls.Add(this.chkOnlyBal);
            this.Controls.Add(this.chkHasteList);
            this.Controls.Add(this.zalverioLabel4);
            this.Controls.Add(this.txtMsg);
            this.Controls.Add(this.cboAgentId);
            this.Controls.Add(this.zalverioLabel3);
            this.Controls.Add(this.cboAreaId);
            this.Controls.Add(this.zalverioLabel2);
            this.Controls.Add(this.cboAcGrpId);
            this.Controls.Add(this.zalverioLabel1);
            this.Controls.Add(this.cboAccId);
            this.Controls.Add(this.zalverioLabel9);
            this.Controls.Add(this.txtTotSelected);
            this.Controls.Add(this.txtTotCount);
            this.Controls.Add(this.btnRefresh);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.zalverioLabel8);
            this.Controls.Add(this.txtMobNo);
            this.Controls.Add(this.zalverioLabel7);
            this.Controls.Add(this.chkSelectAll);
            this.Controls.Add(this.lblMsg);
            this.Controls.Add(this.grdConfigure);
            this.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmSendSMSACCOUNT";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Send Mail Module";
            this.Load += new System.EventHandler(this.frmGridConfigure_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grdConfigure)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

    }

        #endregion

        private System.Windows.Forms.DataGridView grdConfigure;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private System.Windows.Forms.Label lblMsg;
        private ZalverioCheckBox chkSelectAll;
        private ZalverioLabel zalverioLabel7;
        private ZalverioTextBox txtMobNo;
        private ZalverioLabel zalverioLabel8;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnRefresh;
        private ZalverioTextBox txtTotCount;
        private ZalverioTextBox txtTotSelected;
        private ZalverioLabel zalverioLabel9;
        private ZalverioMultiCombo cboAccId;
        private ZalverioMultiCombo cboAcGrpId;
        private ZalverioLabel zalverioLabel1;
        private ZalverioMultiCombo cboAreaId;
        private ZalverioLabel zalverioLabel2;
        private ZalverioMultiCombo cboAgentId;
        private ZalverioLabel zalverioLabel3;
        private ZalverioLabel zalverioLabel4;
        private ZalverioTextBox txtMsg;
        private ZalverioCheckBox chkHasteList;
        private ZalverioCheckBox chkOnlyBal;
        private ZalverioMultiCombo cboScheduleId;
        private ZalverioLabel zalverioLabel5;
        private ZalverioLabel zalverioLabel6;
        private ZalverioMaskTextBox txtFDate;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private ZalverioTextBoxColumn zalverioTextBoxColumn1;
        private ZalverioTextBoxColumn zalverioTextBoxColumn2;
        private ZalverioTextBoxColumn zalverioTextBoxColumn3;
        private ZalverioTextBoxColumn zalverioTextBoxColumn4;
        private ZalverioTextBoxColumn zalverioTextBoxColumn5;
        private ZalverioTextBoxColumn zalverioTextBoxColumn6;
        private System.Windows.Forms.DataGridViewCheckBoxColumn ColSend;
        private ZalverioTextBoxColumn ColMobNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColAccName;
        private ZalverioTextBoxColumn ColAddress;
        private ZalverioTextBoxColumn ColCityName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColStatus;
        private ZalverioTextBoxColumn ColBalance;
        private ZalverioTextBoxColumn ColAccId;
        private System.Windows.Forms.Button btnApply;
        private ZalverioRadioButton rboMessage1;
        private ZalverioRadioButton rboMessage2;
        private ZalverioRadioButton rboMessage3;
        private System.Windows.Forms.Button btnWhatsApp;
    }
}
