namespace Liabrary
{
    partial class frmSendSMS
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle26 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle27 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSendSMS));
            this.grdConfigure = new System.Windows.Forms.DataGridView();
            this.zalverioTextBoxColumn1 = new Liabrary.ZalverioTextBoxColumn();
            this.zalverioTextBoxColumn2 = new Liabrary.ZalverioTextBoxColumn();
            this.zalverioTextBoxColumn3 = new Liabrary.ZalverioTextBoxColumn();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.zalverioTextBoxColumn4 = new Liabrary.ZalverioTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.zalverioTextBoxColumn5 = new Liabrary.ZalverioTextBoxColumn();
            this.zalverioTextBoxColumn6 = new Liabrary.ZalverioTextBoxColumn();
            this.zalverioTextBoxColumn7 = new Liabrary.ZalverioTextBoxColumn();
            this.zalverioTextBoxColumn8 = new Liabrary.ZalverioTextBoxColumn();
            this.zalverioTextBoxColumn9 = new Liabrary.ZalverioTextBoxColumn();
            this.zalverioTextBoxColumn10 = new Liabrary.ZalverioTextBoxColumn();
            this.zalverioTextBoxColumn11 = new Liabrary.ZalverioTextBoxColumn();
            this.zalverioTextBoxColumn12 = new Liabrary.ZalverioTextBoxColumn();
            this.zalverioTextBoxColumn13 = new Liabrary.ZalverioTextBoxColumn();
            this.zalverioTextBoxColumn14 = new Liabrary.ZalverioTextBoxColumn();
            this.zalverioTextBoxColumn15 = new Liabrary.ZalverioTextBoxColumn();
            this.lblMsg = new System.Windows.Forms.Label();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnRefresh = new System.Windows.Forms.Button();
            this.cboEntry = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboCompId = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboAccId = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboSenderId = new Liabrary.ZalverioMultiCombo(this.components);
            this.btnDelete = new System.Windows.Forms.Button();
            this.zalverioLabel9 = new Liabrary.ZalverioLabel(this.components);
            this.txtTotSelected = new Liabrary.ZalverioTextBox(this.components);
            this.txtTotCount = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel13 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel8 = new Liabrary.ZalverioLabel(this.components);
            this.txtMobNo = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel6 = new Liabrary.ZalverioLabel(this.components);
            this.cboStatus = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel21 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel5 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel7 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel3 = new Liabrary.ZalverioLabel(this.components);
            this.txtSentFDate = new Liabrary.ZalverioMaskTextBox(this.components);
            this.txtSentTDate = new Liabrary.ZalverioMaskTextBox(this.components);
            this.zalverioLabel4 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel1 = new Liabrary.ZalverioLabel(this.components);
            this.txtFDate = new Liabrary.ZalverioMaskTextBox(this.components);
            this.txtTDate = new Liabrary.ZalverioMaskTextBox(this.components);
            this.zalverioLabel2 = new Liabrary.ZalverioLabel(this.components);
            this.chkSelectAll = new Liabrary.ZalverioCheckBox(this.components);
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColSend = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ColSMSDate = new Liabrary.ZalverioTextBoxColumn();
            this.ColSMSSenderId = new Liabrary.ZalverioTextBoxColumn();
            this.ColMobNo = new Liabrary.ZalverioTextBoxColumn();
            this.ColAccName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColSMSText = new Liabrary.ZalverioTextBoxColumn();
            this.ColStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColSMSTemplateId = new Liabrary.ZalverioTextBoxColumn();
            this.ColCount = new Liabrary.ZalverioTextBoxColumn();
            this.ColEntry = new Liabrary.ZalverioTextBoxColumn();
            this.ColSentDate = new Liabrary.ZalverioTextBoxColumn();
            this.ColSentMode = new Liabrary.ZalverioTextBoxColumn();
            this.ColAccId = new Liabrary.ZalverioTextBoxColumn();
            this.ColSmsLogId = new Liabrary.ZalverioTextBoxColumn();
            this.ColCompId = new Liabrary.ZalverioTextBoxColumn();
            this.ColUserId = new Liabrary.ZalverioTextBoxColumn();
            this.ColCode = new Liabrary.ZalverioTextBoxColumn();
            this.ColRecordId = new Liabrary.ZalverioTextBoxColumn();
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
            this.ColSMSDate,
            this.ColSMSSenderId,
            this.ColMobNo,
            this.ColAccName,
            this.ColSMSText,
            this.ColStatus,
            this.ColSMSTemplateId,
            this.ColCount,
            this.ColEntry,
            this.ColSentDate,
            this.ColSentMode,
            this.ColAccId,
            this.ColSmsLogId,
            this.ColCompId,
            this.ColUserId,
            this.ColCode,
            this.ColRecordId});
            this.grdConfigure.Location = new System.Drawing.Point(7, 86);
            this.grdConfigure.Name = "grdConfigure";
            this.grdConfigure.RowHeadersVisible = false;
            this.grdConfigure.Size = new System.Drawing.Size(1086, 338);
            this.grdConfigure.TabIndex = 0;
            this.grdConfigure.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdConfigure_CellContentClick);
            this.grdConfigure.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdConfigure_CellValueChanged);
            // 
            // zalverioTextBoxColumn1
            // 
            this.zalverioTextBoxColumn1.DataPropertyName = "SMSDate";
            this.zalverioTextBoxColumn1.DataType = Liabrary.enumDataType.Normal;
            this.zalverioTextBoxColumn1.HeaderText = "SMS Date";
            this.zalverioTextBoxColumn1.Name = "zalverioTextBoxColumn1";
            this.zalverioTextBoxColumn1.SumThisColumn = false;
            this.zalverioTextBoxColumn1.TabStop = true;
            this.zalverioTextBoxColumn1.Width = 70;
            // 
            // zalverioTextBoxColumn2
            // 
            this.zalverioTextBoxColumn2.DataPropertyName = "SMSSenderId";
            this.zalverioTextBoxColumn2.DataType = Liabrary.enumDataType.Normal;
            this.zalverioTextBoxColumn2.HeaderText = "SenderId";
            this.zalverioTextBoxColumn2.Name = "zalverioTextBoxColumn2";
            this.zalverioTextBoxColumn2.SumThisColumn = false;
            this.zalverioTextBoxColumn2.TabStop = true;
            this.zalverioTextBoxColumn2.Width = 80;
            // 
            // zalverioTextBoxColumn3
            // 
            this.zalverioTextBoxColumn3.DataPropertyName = "MobNo";
            this.zalverioTextBoxColumn3.DataType = Liabrary.enumDataType.Normal;
            this.zalverioTextBoxColumn3.HeaderText = "Mobile";
            this.zalverioTextBoxColumn3.Name = "zalverioTextBoxColumn3";
            this.zalverioTextBoxColumn3.SumThisColumn = false;
            this.zalverioTextBoxColumn3.TabStop = true;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn1.DataPropertyName = "AccName";
            dataGridViewCellStyle20.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle20;
            this.dataGridViewTextBoxColumn1.HeaderText = "FieldName";
            this.dataGridViewTextBoxColumn1.MaxInputLength = 50;
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // zalverioTextBoxColumn4
            // 
            this.zalverioTextBoxColumn4.DataPropertyName = "XmlText";
            this.zalverioTextBoxColumn4.DataType = Liabrary.enumDataType.Normal;
            dataGridViewCellStyle21.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.zalverioTextBoxColumn4.DefaultCellStyle = dataGridViewCellStyle21;
            this.zalverioTextBoxColumn4.HeaderText = "SMSText";
            this.zalverioTextBoxColumn4.Name = "zalverioTextBoxColumn4";
            this.zalverioTextBoxColumn4.SumThisColumn = false;
            this.zalverioTextBoxColumn4.TabStop = true;
            this.zalverioTextBoxColumn4.Width = 200;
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
            this.zalverioTextBoxColumn5.DataPropertyName = "SMSTemplateId";
            this.zalverioTextBoxColumn5.DataType = Liabrary.enumDataType.Normal;
            this.zalverioTextBoxColumn5.HeaderText = "SMSTemplateId";
            this.zalverioTextBoxColumn5.Name = "zalverioTextBoxColumn5";
            this.zalverioTextBoxColumn5.ReadOnly = true;
            this.zalverioTextBoxColumn5.SumThisColumn = false;
            this.zalverioTextBoxColumn5.TabStop = true;
            // 
            // zalverioTextBoxColumn6
            // 
            this.zalverioTextBoxColumn6.DataPropertyName = "Count";
            this.zalverioTextBoxColumn6.DataType = Liabrary.enumDataType.Normal;
            this.zalverioTextBoxColumn6.HeaderText = "Count";
            this.zalverioTextBoxColumn6.Name = "zalverioTextBoxColumn6";
            this.zalverioTextBoxColumn6.SumThisColumn = false;
            this.zalverioTextBoxColumn6.TabStop = true;
            this.zalverioTextBoxColumn6.Width = 50;
            // 
            // zalverioTextBoxColumn7
            // 
            this.zalverioTextBoxColumn7.DataPropertyName = "Entry";
            this.zalverioTextBoxColumn7.DataType = Liabrary.enumDataType.Normal;
            this.zalverioTextBoxColumn7.HeaderText = "Module";
            this.zalverioTextBoxColumn7.Name = "zalverioTextBoxColumn7";
            this.zalverioTextBoxColumn7.SumThisColumn = false;
            this.zalverioTextBoxColumn7.TabStop = true;
            this.zalverioTextBoxColumn7.Width = 50;
            // 
            // zalverioTextBoxColumn8
            // 
            this.zalverioTextBoxColumn8.DataPropertyName = "SentDate";
            this.zalverioTextBoxColumn8.DataType = Liabrary.enumDataType.Normal;
            this.zalverioTextBoxColumn8.HeaderText = "SentDate";
            this.zalverioTextBoxColumn8.Name = "zalverioTextBoxColumn8";
            this.zalverioTextBoxColumn8.SumThisColumn = false;
            this.zalverioTextBoxColumn8.TabStop = true;
            this.zalverioTextBoxColumn8.Width = 70;
            // 
            // zalverioTextBoxColumn9
            // 
            this.zalverioTextBoxColumn9.DataPropertyName = "SentMode";
            this.zalverioTextBoxColumn9.DataType = Liabrary.enumDataType.Normal;
            this.zalverioTextBoxColumn9.HeaderText = "SentMode";
            this.zalverioTextBoxColumn9.Name = "zalverioTextBoxColumn9";
            this.zalverioTextBoxColumn9.SumThisColumn = false;
            this.zalverioTextBoxColumn9.TabStop = true;
            this.zalverioTextBoxColumn9.Width = 60;
            // 
            // zalverioTextBoxColumn10
            // 
            this.zalverioTextBoxColumn10.DataPropertyName = "AccId";
            this.zalverioTextBoxColumn10.DataType = Liabrary.enumDataType.Normal;
            this.zalverioTextBoxColumn10.HeaderText = "AccId";
            this.zalverioTextBoxColumn10.Name = "zalverioTextBoxColumn10";
            this.zalverioTextBoxColumn10.ReadOnly = true;
            this.zalverioTextBoxColumn10.SumThisColumn = false;
            this.zalverioTextBoxColumn10.TabStop = true;
            this.zalverioTextBoxColumn10.Visible = false;
            // 
            // zalverioTextBoxColumn11
            // 
            this.zalverioTextBoxColumn11.DataPropertyName = "SmsLogId";
            this.zalverioTextBoxColumn11.DataType = Liabrary.enumDataType.Normal;
            this.zalverioTextBoxColumn11.HeaderText = "SmsLogId";
            this.zalverioTextBoxColumn11.Name = "zalverioTextBoxColumn11";
            this.zalverioTextBoxColumn11.ReadOnly = true;
            this.zalverioTextBoxColumn11.SumThisColumn = false;
            this.zalverioTextBoxColumn11.TabStop = true;
            this.zalverioTextBoxColumn11.Visible = false;
            // 
            // zalverioTextBoxColumn12
            // 
            this.zalverioTextBoxColumn12.DataPropertyName = "CompId";
            this.zalverioTextBoxColumn12.DataType = Liabrary.enumDataType.Normal;
            this.zalverioTextBoxColumn12.HeaderText = "CompId";
            this.zalverioTextBoxColumn12.Name = "zalverioTextBoxColumn12";
            this.zalverioTextBoxColumn12.ReadOnly = true;
            this.zalverioTextBoxColumn12.SumThisColumn = false;
            this.zalverioTextBoxColumn12.TabStop = true;
            this.zalverioTextBoxColumn12.Visible = false;
            // 
            // zalverioTextBoxColumn13
            // 
            this.zalverioTextBoxColumn13.DataPropertyName = "UserId";
            this.zalverioTextBoxColumn13.DataType = Liabrary.enumDataType.Normal;
            this.zalverioTextBoxColumn13.HeaderText = "UserId";
            this.zalverioTextBoxColumn13.Name = "zalverioTextBoxColumn13";
            this.zalverioTextBoxColumn13.ReadOnly = true;
            this.zalverioTextBoxColumn13.SumThisColumn = false;
            this.zalverioTextBoxColumn13.TabStop = true;
            this.zalverioTextBoxColumn13.Visible = false;
            // 
            // zalverioTextBoxColumn14
            // 
            this.zalverioTextBoxColumn14.DataPropertyName = "Code";
            this.zalverioTextBoxColumn14.DataType = Liabrary.enumDataType.Normal;
            this.zalverioTextBoxColumn14.HeaderText = "Code";
            this.zalverioTextBoxColumn14.Name = "zalverioTextBoxColumn14";
            this.zalverioTextBoxColumn14.ReadOnly = true;
            this.zalverioTextBoxColumn14.SumThisColumn = false;
            this.zalverioTextBoxColumn14.TabStop = true;
            this.zalverioTextBoxColumn14.Visible = false;
            // 
            // zalverioTextBoxColumn15
            // 
            this.zalverioTextBoxColumn15.DataPropertyName = "RecordId";
            this.zalverioTextBoxColumn15.DataType = Liabrary.enumDataType.Normal;
            this.zalverioTextBoxColumn15.HeaderText = "RecordId";
            this.zalverioTextBoxColumn15.Name = "zalverioTextBoxColumn15";
            this.zalverioTextBoxColumn15.ReadOnly = true;
            this.zalverioTextBoxColumn15.SumThisColumn = false;
            this.zalverioTextBoxColumn15.TabStop = true;
            this.zalverioTextBoxColumn15.Visible = false;
            // 
            // lblMsg
            // 
            this.lblMsg.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblMsg.AutoSize = true;
            this.lblMsg.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMsg.Location = new System.Drawing.Point(7, 464);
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
            this.btnClose.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClose.Location = new System.Drawing.Point(999, 451);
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
            this.btnSave.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSave.Location = new System.Drawing.Point(904, 451);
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
            this.btnRefresh.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRefresh.Location = new System.Drawing.Point(832, 57);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(127, 27);
            this.btnRefresh.TabIndex = 11;
            this.btnRefresh.Text = "REFRESH";
            this.btnRefresh.UseVisualStyleBackColor = false;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // cboEntry
            // 
            this.cboEntry.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cboEntry.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboEntry.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboEntry.BackColor = System.Drawing.Color.White;
            this.cboEntry.ColsToDisp = 0;
            this.cboEntry.Database = Liabrary.enumDatabase.Current;
            this.cboEntry.EntityName = "";
            this.cboEntry.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboEntry.FormattingEnabled = true;
            this.cboEntry.Location = new System.Drawing.Point(717, 34);
            this.cboEntry.Name = "cboEntry";
            this.cboEntry.Size = new System.Drawing.Size(107, 24);
            this.cboEntry.TabIndex = 9;
            // 
            // cboCompId
            // 
            this.cboCompId.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cboCompId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboCompId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboCompId.BackColor = System.Drawing.Color.White;
            this.cboCompId.ColsToDisp = 0;
            this.cboCompId.Database = Liabrary.enumDatabase.Current;
            this.cboCompId.EntityName = "";
            this.cboCompId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboCompId.FormattingEnabled = true;
            this.cboCompId.Location = new System.Drawing.Point(832, 33);
            this.cboCompId.Name = "cboCompId";
            this.cboCompId.Size = new System.Drawing.Size(256, 24);
            this.cboCompId.TabIndex = 10;
            // 
            // cboAccId
            // 
            this.cboAccId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboAccId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboAccId.BackColor = System.Drawing.Color.White;
            this.cboAccId.ColsToDisp = 0;
            this.cboAccId.Database = Liabrary.enumDatabase.Current;
            this.cboAccId.EntityName = "";
            this.cboAccId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboAccId.FormattingEnabled = true;
            this.cboAccId.Location = new System.Drawing.Point(407, 34);
            this.cboAccId.Name = "cboAccId";
            this.cboAccId.Size = new System.Drawing.Size(238, 24);
            this.cboAccId.TabIndex = 6;
            // 
            // cboSenderId
            // 
            this.cboSenderId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboSenderId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboSenderId.BackColor = System.Drawing.Color.White;
            this.cboSenderId.ColsToDisp = 0;
            this.cboSenderId.Database = Liabrary.enumDatabase.Current;
            this.cboSenderId.EntityName = "";
            this.cboSenderId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboSenderId.FormattingEnabled = true;
            this.cboSenderId.Location = new System.Drawing.Point(407, 5);
            this.cboSenderId.Name = "cboSenderId";
            this.cboSenderId.Size = new System.Drawing.Size(238, 24);
            this.cboSenderId.TabIndex = 5;
            // 
            // btnDelete
            // 
            this.btnDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDelete.BackColor = System.Drawing.Color.Linen;
            this.btnDelete.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnDelete.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDelete.Location = new System.Drawing.Point(790, 451);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(106, 34);
            this.btnDelete.TabIndex = 76;
            this.btnDelete.Text = "DELETE";
            this.btnDelete.UseVisualStyleBackColor = false;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // zalverioLabel9
            // 
            this.zalverioLabel9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.zalverioLabel9.AutoSize = true;
            this.zalverioLabel9.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel9.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel9.Location = new System.Drawing.Point(3, 432);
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
            this.txtTotSelected.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTotSelected.Location = new System.Drawing.Point(84, 428);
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
            this.txtTotCount.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTotCount.Location = new System.Drawing.Point(797, 427);
            this.txtTotCount.MaxLength = 10;
            this.txtTotCount.Name = "txtTotCount";
            this.txtTotCount.ReadOnly = true;
            this.txtTotCount.Size = new System.Drawing.Size(100, 23);
            this.txtTotCount.TabIndex = 73;
            this.txtTotCount.TabStop = false;
            this.txtTotCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTotCount.ToolTip = "";
            // 
            // zalverioLabel13
            // 
            this.zalverioLabel13.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel13.AutoSize = true;
            this.zalverioLabel13.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel13.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel13.Location = new System.Drawing.Point(828, 11);
            this.zalverioLabel13.Name = "zalverioLabel13";
            this.zalverioLabel13.Size = new System.Drawing.Size(71, 13);
            this.zalverioLabel13.TabIndex = 72;
            this.zalverioLabel13.Text = "Company :";
            // 
            // zalverioLabel8
            // 
            this.zalverioLabel8.AutoSize = true;
            this.zalverioLabel8.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel8.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel8.Location = new System.Drawing.Point(320, 63);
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
            this.txtMobNo.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMobNo.Location = new System.Drawing.Point(407, 59);
            this.txtMobNo.MaxLength = 10;
            this.txtMobNo.Name = "txtMobNo";
            this.txtMobNo.Size = new System.Drawing.Size(100, 23);
            this.txtMobNo.TabIndex = 7;
            this.txtMobNo.ToolTip = "";
            // 
            // zalverioLabel6
            // 
            this.zalverioLabel6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel6.AutoSize = true;
            this.zalverioLabel6.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel6.Location = new System.Drawing.Point(651, 39);
            this.zalverioLabel6.Name = "zalverioLabel6";
            this.zalverioLabel6.Size = new System.Drawing.Size(56, 13);
            this.zalverioLabel6.TabIndex = 66;
            this.zalverioLabel6.Text = "Module :";
            // 
            // cboStatus
            // 
            this.cboStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cboStatus.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboStatus.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboStatus.BackColor = System.Drawing.Color.White;
            this.cboStatus.ColsToDisp = 1;
            this.cboStatus.Database = Liabrary.enumDatabase.Current;
            this.cboStatus.DisplayMember = "Status";
            this.cboStatus.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboStatus.EntityName = "";
            this.cboStatus.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboStatus.FormattingEnabled = true;
            this.cboStatus.Items.AddRange(new object[] {
            "All",
            "Success",
            "Fail"});
            this.cboStatus.Location = new System.Drawing.Point(717, 6);
            this.cboStatus.Name = "cboStatus";
            this.cboStatus.Size = new System.Drawing.Size(100, 24);
            this.cboStatus.TabIndex = 8;
            this.cboStatus.ValueMember = "Status";
            // 
            // zalverioLabel21
            // 
            this.zalverioLabel21.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel21.AutoSize = true;
            this.zalverioLabel21.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel21.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel21.Location = new System.Drawing.Point(656, 10);
            this.zalverioLabel21.Name = "zalverioLabel21";
            this.zalverioLabel21.Size = new System.Drawing.Size(52, 13);
            this.zalverioLabel21.TabIndex = 64;
            this.zalverioLabel21.Text = "Status :";
            // 
            // zalverioLabel5
            // 
            this.zalverioLabel5.AutoSize = true;
            this.zalverioLabel5.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel5.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel5.Location = new System.Drawing.Point(322, 9);
            this.zalverioLabel5.Name = "zalverioLabel5";
            this.zalverioLabel5.Size = new System.Drawing.Size(73, 13);
            this.zalverioLabel5.TabIndex = 62;
            this.zalverioLabel5.Text = "Sender Id :";
            // 
            // zalverioLabel7
            // 
            this.zalverioLabel7.AutoSize = true;
            this.zalverioLabel7.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel7.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel7.Location = new System.Drawing.Point(334, 36);
            this.zalverioLabel7.Name = "zalverioLabel7";
            this.zalverioLabel7.Size = new System.Drawing.Size(61, 13);
            this.zalverioLabel7.TabIndex = 60;
            this.zalverioLabel7.Text = "Account :";
            // 
            // zalverioLabel3
            // 
            this.zalverioLabel3.AutoSize = true;
            this.zalverioLabel3.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel3.Location = new System.Drawing.Point(7, 37);
            this.zalverioLabel3.Name = "zalverioLabel3";
            this.zalverioLabel3.Size = new System.Drawing.Size(106, 13);
            this.zalverioLabel3.TabIndex = 58;
            this.zalverioLabel3.Text = "Sent From Date :";
            // 
            // txtSentFDate
            // 
            this.txtSentFDate.BackColor = System.Drawing.Color.White;
            this.txtSentFDate.DataType = Liabrary.enumDataType.Date;
            this.txtSentFDate.DisplayFormat = "";
            this.txtSentFDate.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSentFDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtSentFDate.Location = new System.Drawing.Point(128, 33);
            this.txtSentFDate.Mask = "00/00/0000";
            this.txtSentFDate.Name = "txtSentFDate";
            this.txtSentFDate.Size = new System.Drawing.Size(82, 23);
            this.txtSentFDate.TabIndex = 2;
            // 
            // txtSentTDate
            // 
            this.txtSentTDate.BackColor = System.Drawing.Color.White;
            this.txtSentTDate.CurrentDateTime = true;
            this.txtSentTDate.DataType = Liabrary.enumDataType.Date;
            this.txtSentTDate.DisplayFormat = "";
            this.txtSentTDate.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSentTDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtSentTDate.Location = new System.Drawing.Point(234, 33);
            this.txtSentTDate.Mask = "00/00/0000";
            this.txtSentTDate.Name = "txtSentTDate";
            this.txtSentTDate.Size = new System.Drawing.Size(82, 23);
            this.txtSentTDate.TabIndex = 3;
            // 
            // zalverioLabel4
            // 
            this.zalverioLabel4.AutoSize = true;
            this.zalverioLabel4.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel4.Location = new System.Drawing.Point(212, 37);
            this.zalverioLabel4.Name = "zalverioLabel4";
            this.zalverioLabel4.Size = new System.Drawing.Size(24, 13);
            this.zalverioLabel4.TabIndex = 57;
            this.zalverioLabel4.Text = "To ";
            // 
            // zalverioLabel1
            // 
            this.zalverioLabel1.AutoSize = true;
            this.zalverioLabel1.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel1.Location = new System.Drawing.Point(7, 9);
            this.zalverioLabel1.Name = "zalverioLabel1";
            this.zalverioLabel1.Size = new System.Drawing.Size(105, 13);
            this.zalverioLabel1.TabIndex = 54;
            this.zalverioLabel1.Text = "SMS From Date :";
            // 
            // txtFDate
            // 
            this.txtFDate.BackColor = System.Drawing.Color.White;
            this.txtFDate.DataType = Liabrary.enumDataType.Date;
            this.txtFDate.DisplayFormat = "";
            this.txtFDate.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtFDate.Location = new System.Drawing.Point(128, 5);
            this.txtFDate.Mask = "00/00/0000";
            this.txtFDate.Name = "txtFDate";
            this.txtFDate.Size = new System.Drawing.Size(82, 23);
            this.txtFDate.TabIndex = 0;
            // 
            // txtTDate
            // 
            this.txtTDate.BackColor = System.Drawing.Color.White;
            this.txtTDate.CurrentDateTime = true;
            this.txtTDate.DataType = Liabrary.enumDataType.Date;
            this.txtTDate.DisplayFormat = "";
            this.txtTDate.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtTDate.Location = new System.Drawing.Point(234, 5);
            this.txtTDate.Mask = "00/00/0000";
            this.txtTDate.Name = "txtTDate";
            this.txtTDate.Size = new System.Drawing.Size(82, 23);
            this.txtTDate.TabIndex = 1;
            // 
            // zalverioLabel2
            // 
            this.zalverioLabel2.AutoSize = true;
            this.zalverioLabel2.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel2.Location = new System.Drawing.Point(212, 9);
            this.zalverioLabel2.Name = "zalverioLabel2";
            this.zalverioLabel2.Size = new System.Drawing.Size(24, 13);
            this.zalverioLabel2.TabIndex = 53;
            this.zalverioLabel2.Text = "To ";
            // 
            // chkSelectAll
            // 
            this.chkSelectAll.AutoSize = true;
            this.chkSelectAll.Location = new System.Drawing.Point(10, 65);
            this.chkSelectAll.Name = "chkSelectAll";
            this.chkSelectAll.Size = new System.Drawing.Size(160, 17);
            this.chkSelectAll.TabIndex = 4;
            this.chkSelectAll.Text = "Select All / UnSelect All";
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
            // ColSMSDate
            // 
            this.ColSMSDate.DataPropertyName = "SMSDate";
            this.ColSMSDate.DataType = Liabrary.enumDataType.Normal;
            this.ColSMSDate.HeaderText = "SMS Date";
            this.ColSMSDate.Name = "ColSMSDate";
            this.ColSMSDate.SumThisColumn = false;
            this.ColSMSDate.TabStop = true;
            this.ColSMSDate.Width = 70;
            // 
            // ColSMSSenderId
            // 
            this.ColSMSSenderId.DataPropertyName = "SMSSenderId";
            this.ColSMSSenderId.DataType = Liabrary.enumDataType.Normal;
            this.ColSMSSenderId.HeaderText = "SenderId";
            this.ColSMSSenderId.Name = "ColSMSSenderId";
            this.ColSMSSenderId.SumThisColumn = false;
            this.ColSMSSenderId.TabStop = true;
            this.ColSMSSenderId.Width = 80;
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
            dataGridViewCellStyle26.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.ColAccName.DefaultCellStyle = dataGridViewCellStyle26;
            this.ColAccName.HeaderText = "Account Name";
            this.ColAccName.Name = "ColAccName";
            this.ColAccName.ReadOnly = true;
            // 
            // ColSMSText
            // 
            this.ColSMSText.DataPropertyName = "XmlText";
            this.ColSMSText.DataType = Liabrary.enumDataType.Normal;
            dataGridViewCellStyle27.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.ColSMSText.DefaultCellStyle = dataGridViewCellStyle27;
            this.ColSMSText.HeaderText = "SMSText";
            this.ColSMSText.Name = "ColSMSText";
            this.ColSMSText.SumThisColumn = false;
            this.ColSMSText.TabStop = true;
            this.ColSMSText.Width = 200;
            // 
            // ColStatus
            // 
            this.ColStatus.DataPropertyName = "Status";
            this.ColStatus.HeaderText = "STATUS";
            this.ColStatus.Name = "ColStatus";
            this.ColStatus.ReadOnly = true;
            this.ColStatus.Width = 70;
            // 
            // ColSMSTemplateId
            // 
            this.ColSMSTemplateId.DataPropertyName = "SMSTemplateId";
            this.ColSMSTemplateId.DataType = Liabrary.enumDataType.Normal;
            this.ColSMSTemplateId.HeaderText = "SMSTemplateId";
            this.ColSMSTemplateId.Name = "ColSMSTemplateId";
            this.ColSMSTemplateId.ReadOnly = true;
            this.ColSMSTemplateId.SumThisColumn = false;
            this.ColSMSTemplateId.TabStop = true;
            this.ColSMSTemplateId.Width = 145;
            // 
            // ColCount
            // 
            this.ColCount.DataPropertyName = "Count";
            this.ColCount.DataType = Liabrary.enumDataType.Normal;
            this.ColCount.HeaderText = "Count";
            this.ColCount.Name = "ColCount";
            this.ColCount.SumThisColumn = false;
            this.ColCount.TabStop = true;
            this.ColCount.Width = 50;
            // 
            // ColEntry
            // 
            this.ColEntry.DataPropertyName = "Entry";
            this.ColEntry.DataType = Liabrary.enumDataType.Normal;
            this.ColEntry.HeaderText = "Module";
            this.ColEntry.Name = "ColEntry";
            this.ColEntry.SumThisColumn = false;
            this.ColEntry.TabStop = true;
            this.ColEntry.Width = 50;
            // 
            // ColSentDate
            // 
            this.ColSentDate.DataPropertyName = "SentDate";
            this.ColSentDate.DataType = Liabrary.enumDataType.Normal;
            this.ColSentDate.HeaderText = "SentDate";
            this.ColSentDate.Name = "ColSentDate";
            this.ColSentDate.SumThisColumn = false;
            this.ColSentDate.TabStop = true;
            this.ColSentDate.Width = 70;
            // 
            // ColSentMode
            // 
            this.ColSentMode.DataPropertyName = "SentMode";
            this.ColSentMode.DataType = Liabrary.enumDataType.Normal;
            this.ColSentMode.HeaderText = "SentMode";
            this.ColSentMode.Name = "ColSentMode";
            this.ColSentMode.SumThisColumn = false;
            this.ColSentMode.TabStop = true;
            this.ColSentMode.Width = 60;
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
            // ColSmsLogId
            // 
            this.ColSmsLogId.DataPropertyName = "SmsLogId";
            this.ColSmsLogId.DataType = Liabrary.enumDataType.Normal;
            this.ColSmsLogId.HeaderText = "SmsLogId";
            this.ColSmsLogId.Name = "ColSmsLogId";
            this.ColSmsLogId.ReadOnly = true;
            this.ColSmsLogId.SumThisColumn = false;
            this.ColSmsLogId.TabStop = true;
            this.ColSmsLogId.Visible = false;
            // 
            // ColCompId
            // 
            this.ColCompId.DataPropertyName = "CompId";
            this.ColCompId.DataType = Liabrary.enumDataType.Normal;
            this.ColCompId.HeaderText = "CompId";
            this.ColCompId.Name = "ColCompId";
            this.ColCompId.ReadOnly = true;
            this.ColCompId.SumThisColumn = false;
            this.ColCompId.TabStop = true;
            this.ColCompId.Visible = false;
            // 
            // ColUserId
            // 
            this.ColUserId.DataPropertyName = "UserId";
            this.ColUserId.DataType = Liabrary.enumDataType.Normal;
            this.ColUserId.HeaderText = "UserId";
            this.ColUserId.Name = "ColUserId";
            this.ColUserId.ReadOnly = true;
            this.ColUserId.SumThisColumn = false;
            this.ColUserId.TabStop = true;
            this.ColUserId.Visible = false;
            // 
            // ColCode
            // 
            this.ColCode.DataPropertyName = "Code";
            this.ColCode.DataType = Liabrary.enumDataType.Normal;
            this.ColCode.HeaderText = "Code";
            this.ColCode.Name = "ColCode";
            this.ColCode.ReadOnly = true;
            this.ColCode.SumThisColumn = false;
            this.ColCode.TabStop = true;
            this.ColCode.Visible = false;
            // 
            // ColRecordId
            // 
            this.ColRecordId.DataPropertyName = "RecordId";
            this.ColRecordId.DataType = Liabrary.enumDataType.Normal;
            this.ColRecordId.HeaderText = "RecordId";
            this.ColRecordId.Name = "ColRecordId";
            this.ColRecordId.ReadOnly = true;
            this.ColRecordId.SumThisColumn = false;
            this.ColRecordId.TabStop = true;
            this.ColRecordId.Visible = false;
            // 
            // frmSendSMS
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1095, 486);
            this.Controls.Add(this.cboEntry);
            this.Controls.Add(this.cboCompId);
            this.Controls.Add(this.cboAccId);
            this.Controls.Add(this.cboSenderId);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.zalverioLabel9);
            this.Controls.Add(this.txtTotSelected);
            this.Controls.Add(this.txtTotCount);
            this.Controls.Add(this.btnRefresh);
            this.Controls.Add(this.zalverioLabel13);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.zalverioLabel8);
            this.Controls.Add(this.txtMobNo);
            this.Controls.Add(this.zalverioLabel6);
            this.Controls.Add(this.cboStatus);
            this.Controls.Add(this.zalverioLabel21);
            this.Controls.Add(this.zalverioLabel5);
            this.Controls.Add(this.zalverioLabel7);
            this.Controls.Add(this.zalverioLabel3);
            this.Controls.Add(this.txtSentFDate);
            this.Controls.Add(this.txtSentTDate);
            this.Controls.Add(this.zalverioLabel4);
            this.Controls.Add(this.zalverioLabel1);
            this.Controls.Add(this.txtFDate);
            this.Controls.Add(this.txtTDate);
            this.Controls.Add(this.zalverioLabel2);
            this.Controls.Add(this.chkSelectAll);
            this.Controls.Add(this.lblMsg);
            this.Controls.Add(this.grdConfigure);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmSendSMS";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Send Mail";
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
        private ZalverioLabel zalverioLabel1;
        private ZalverioMaskTextBox txtFDate;
        private ZalverioMaskTextBox txtTDate;
        private ZalverioLabel zalverioLabel2;
        private ZalverioLabel zalverioLabel3;
        private ZalverioMaskTextBox txtSentFDate;
        private ZalverioMaskTextBox txtSentTDate;
        private ZalverioLabel zalverioLabel4;
        private ZalverioLabel zalverioLabel7;
        private ZalverioLabel zalverioLabel5;
        private ZalverioMultiCombo cboStatus;
        private ZalverioLabel zalverioLabel21;
        private ZalverioLabel zalverioLabel6;
        private ZalverioTextBox txtMobNo;
        private ZalverioLabel zalverioLabel8;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnSave;
        private ZalverioLabel zalverioLabel13;
        private System.Windows.Forms.Button btnRefresh;
        private ZalverioTextBox txtTotCount;
        private ZalverioTextBox txtTotSelected;
        private ZalverioLabel zalverioLabel9;
        private System.Windows.Forms.Button btnDelete;
        private ZalverioMultiCombo cboSenderId;
        private ZalverioMultiCombo cboAccId;
        private ZalverioMultiCombo cboCompId;
        private ZalverioMultiCombo cboEntry;
        private ZalverioTextBoxColumn zalverioTextBoxColumn1;
        private ZalverioTextBoxColumn zalverioTextBoxColumn2;
        private ZalverioTextBoxColumn zalverioTextBoxColumn3;
        private ZalverioTextBoxColumn zalverioTextBoxColumn4;
        private ZalverioTextBoxColumn zalverioTextBoxColumn5;
        private ZalverioTextBoxColumn zalverioTextBoxColumn6;
        private ZalverioTextBoxColumn zalverioTextBoxColumn7;
        private ZalverioTextBoxColumn zalverioTextBoxColumn8;
        private ZalverioTextBoxColumn zalverioTextBoxColumn9;
        private ZalverioTextBoxColumn zalverioTextBoxColumn10;
        private ZalverioTextBoxColumn zalverioTextBoxColumn11;
        private ZalverioTextBoxColumn zalverioTextBoxColumn12;
        private ZalverioTextBoxColumn zalverioTextBoxColumn13;
        private ZalverioTextBoxColumn zalverioTextBoxColumn14;
        private ZalverioTextBoxColumn zalverioTextBoxColumn15;
        private System.Windows.Forms.DataGridViewCheckBoxColumn ColSend;
        private ZalverioTextBoxColumn ColSMSDate;
        private ZalverioTextBoxColumn ColSMSSenderId;
        private ZalverioTextBoxColumn ColMobNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColAccName;
        private ZalverioTextBoxColumn ColSMSText;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColStatus;
        private ZalverioTextBoxColumn ColSMSTemplateId;
        private ZalverioTextBoxColumn ColCount;
        private ZalverioTextBoxColumn ColEntry;
        private ZalverioTextBoxColumn ColSentDate;
        private ZalverioTextBoxColumn ColSentMode;
        private ZalverioTextBoxColumn ColAccId;
        private ZalverioTextBoxColumn ColSmsLogId;
        private ZalverioTextBoxColumn ColCompId;
        private ZalverioTextBoxColumn ColUserId;
        private ZalverioTextBoxColumn ColCode;
        private ZalverioTextBoxColumn ColRecordId;
    }
}
