namespace Transaction
{
    public partial class frmBanquetMst : global::Liabrary.frmNavigation
    {
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBanquetMst));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            this.txtSerialNo = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel5 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel6 = new Liabrary.ZalverioLabel(this.components);
            this.txtBookingDt = new Liabrary.ZalverioMaskTextBox(this.components);
            this.txtRemarks = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel3 = new Liabrary.ZalverioLabel(this.components);
            this.grdPurcChln = new Liabrary.ZalverioDataGridView(this.components);
            this.ColSrNo = new Liabrary.ZalverioTextBoxColumn();
            this.ColItemId = new Liabrary.ZalverioComboColumn();
            this.ColRoomId = new Liabrary.ZalverioComboColumn();
            this.colRoomTypeId = new Liabrary.ZalverioComboColumn();
            this.ColMstAmt = new Liabrary.ZalverioTextBoxColumn();
            this.ColOtherCharge = new Liabrary.ZalverioTextBoxColumn();
            this.ColTaxPerc = new Liabrary.ZalverioTextBoxColumn();
            this.ColTaxAmt = new Liabrary.ZalverioTextBoxColumn();
            this.ColGAmt = new Liabrary.ZalverioTextBoxColumn();
            this.ColRemarks = new Liabrary.ZalverioTextBoxColumn();
            this.txtNetAmt = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel15 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel2 = new Liabrary.ZalverioLabel(this.components);
            this.TextBlockNo = new Liabrary.ZalverioTextBox(this.components);
            this.lblBlockNo = new Liabrary.ZalverioLabel(this.components);
            this.lblMobile = new Liabrary.ZalverioLabel(this.components);
            this.TextLandMark = new Liabrary.ZalverioTextBox(this.components);
            this.TextStreet = new Liabrary.ZalverioTextBox(this.components);
            this.lblLandMark = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel1 = new Liabrary.ZalverioLabel(this.components);
            this.TextPinCode = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel47 = new Liabrary.ZalverioLabel(this.components);
            this.ComboCityId = new Liabrary.ZalverioMultiCombo(this.components);
            this.ComboAreaId = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel7 = new Liabrary.ZalverioLabel(this.components);
            this.lblArea = new Liabrary.ZalverioLabel(this.components);
            this.ComboCountryId = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel45 = new Liabrary.ZalverioLabel(this.components);
            this.ComboStateId = new Liabrary.ZalverioMultiCombo(this.components);
            this.lblState = new Liabrary.ZalverioLabel(this.components);
            this.ComboGender = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel51 = new Liabrary.ZalverioLabel(this.components);
            this.btnRoomStatus = new Liabrary.ZalverioButton(this.components);
            this.zalverioLabel8 = new Liabrary.ZalverioLabel(this.components);
            this.txtCheckInDt = new Liabrary.ZalverioMaskTextBox(this.components);
            this.zalverioLabel9 = new Liabrary.ZalverioLabel(this.components);
            this.txtCheckOutDt = new Liabrary.ZalverioMaskTextBox(this.components);
            this.zalverioLabel10 = new Liabrary.ZalverioLabel(this.components);
            this.txtNoOfPersons = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel21 = new Liabrary.ZalverioLabel(this.components);
            this.txtBookBy = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel22 = new Liabrary.ZalverioLabel(this.components);
            this.txtSpIns = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel27 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel13 = new Liabrary.ZalverioLabel(this.components);
            this.txtAdvance = new Liabrary.ZalverioTextBox(this.components);
            this.TextAccName = new Liabrary.ZalverioTextBox(this.components);
            this.TextMobNo = new Liabrary.ZalverioTextBox(this.components);
            this.cboPayType = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel4 = new Liabrary.ZalverioLabel(this.components);
            this.cboBankId = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel12 = new Liabrary.ZalverioLabel(this.components);
            this.txtCreditCardNo = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel14 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel16 = new Liabrary.ZalverioLabel(this.components);
            this.txtExpDt = new Liabrary.ZalverioMaskTextBox(this.components);
            this.cboChqBankId = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel17 = new Liabrary.ZalverioLabel(this.components);
            this.TexteMail = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel18 = new Liabrary.ZalverioLabel(this.components);
            this.cboIsBilled = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel28 = new Liabrary.ZalverioLabel(this.components);
            this.TextRoomName = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel29 = new Liabrary.ZalverioLabel(this.components);
            this.cboEType = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel30 = new Liabrary.ZalverioLabel(this.components);
            this.TextInvNo = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel31 = new Liabrary.ZalverioLabel(this.components);
            this.txtLessAmt = new Liabrary.ZalverioTextBox(this.components);
            this.txtLessPerc = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel32 = new Liabrary.ZalverioLabel(this.components);
            this.txtLuxAmt = new Liabrary.ZalverioTextBox(this.components);
            this.txtLuxPerc = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel33 = new Liabrary.ZalverioLabel(this.components);
            this.txtSChargeAmt = new Liabrary.ZalverioTextBox(this.components);
            this.txtSChargePerc = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel34 = new Liabrary.ZalverioLabel(this.components);
            this.txtTotGrossAmt = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel35 = new Liabrary.ZalverioLabel(this.components);
            this.txtAddAmt = new Liabrary.ZalverioTextBox(this.components);
            this.txtAddPerc = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel36 = new Liabrary.ZalverioLabel(this.components);
            this.txtSGstAmt = new Liabrary.ZalverioTextBox(this.components);
            this.txtSGstPer = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel37 = new Liabrary.ZalverioLabel(this.components);
            this.txtIGstAmt = new Liabrary.ZalverioTextBox(this.components);
            this.txtIGstPer = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel38 = new Liabrary.ZalverioLabel(this.components);
            this.txtCGstAmt = new Liabrary.ZalverioTextBox(this.components);
            this.txtCGstPer = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel39 = new Liabrary.ZalverioLabel(this.components);
            this.cboBookId = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel40 = new Liabrary.ZalverioLabel(this.components);
            this.txtCheckInTime = new Liabrary.ZalverioMaskTextBox(this.components);
            this.zalverioLabel41 = new Liabrary.ZalverioLabel(this.components);
            this.txtIdProofNo = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel42 = new Liabrary.ZalverioLabel(this.components);
            this.cboIdProof = new Liabrary.ZalverioMultiCombo(this.components);
            this.txtAmtPerPerson = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel11 = new Liabrary.ZalverioLabel(this.components);
            this.txtMenuAmt = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel19 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel43 = new Liabrary.ZalverioLabel(this.components);
            this.txtCheckOutTime = new Liabrary.ZalverioMaskTextBox(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdPurcChln)).BeginInit();
            this.SuspendLayout();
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
            this.txtSerialNo.Location = new System.Drawing.Point(696, 29);
            this.txtSerialNo.MaxLength = 6;
            this.txtSerialNo.Name = "txtSerialNo";
            this.txtSerialNo.Size = new System.Drawing.Size(87, 24);
            this.txtSerialNo.TabIndex = 31;
            this.txtSerialNo.TabStop = false;
            this.txtSerialNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSerialNo.ToolTip = "";
            this.txtSerialNo.TextChanged += new System.EventHandler(this.txtSerialNo_TextChanged);
            this.txtSerialNo.Enter += new System.EventHandler(this.txtSerialNo_Enter);
            this.txtSerialNo.Validating += new System.ComponentModel.CancelEventHandler(this.txtSerialNo_Validating);
            // 
            // zalverioLabel5
            // 
            this.zalverioLabel5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel5.AutoSize = true;
            this.zalverioLabel5.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel5.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel5.Location = new System.Drawing.Point(615, 27);
            this.zalverioLabel5.Name = "zalverioLabel5";
            this.zalverioLabel5.Size = new System.Drawing.Size(82, 16);
            this.zalverioLabel5.TabIndex = 0;
            this.zalverioLabel5.Text = "Serial No. :";
            this.zalverioLabel5.Click += new System.EventHandler(this.aarkLabel5_Click);
            // 
            // zalverioLabel6
            // 
            this.zalverioLabel6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel6.AutoSize = true;
            this.zalverioLabel6.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel6.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel6.Location = new System.Drawing.Point(802, 32);
            this.zalverioLabel6.Name = "zalverioLabel6";
            this.zalverioLabel6.Size = new System.Drawing.Size(50, 16);
            this.zalverioLabel6.TabIndex = 3;
            this.zalverioLabel6.Text = "&Date :";
            this.zalverioLabel6.Click += new System.EventHandler(this.aarkLabel6_Click);
            // 
            // txtBookingDt
            // 
            this.txtBookingDt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtBookingDt.BackColor = System.Drawing.Color.White;
            this.txtBookingDt.CurrentDateTime = true;
            this.txtBookingDt.DataType = Liabrary.enumDataType.DateTime;
            this.txtBookingDt.DisplayFormat = "dd/MM/yyyy";
            this.txtBookingDt.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBookingDt.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtBookingDt.Location = new System.Drawing.Point(851, 29);
            this.txtBookingDt.Mask = "00/00/0000";
            this.txtBookingDt.Name = "txtBookingDt";
            this.txtBookingDt.Size = new System.Drawing.Size(91, 24);
            this.txtBookingDt.TabIndex = 32;
            this.txtBookingDt.TabStop = false;
            this.txtBookingDt.MaskInputRejected += new System.Windows.Forms.MaskInputRejectedEventHandler(this.txtBookingDt_MaskInputRejected);
            // 
            // txtRemarks
            // 
            this.txtRemarks.BackColor = System.Drawing.Color.White;
            this.txtRemarks.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtRemarks.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtRemarks.DataType = Liabrary.enumDataType.Normal;
            this.txtRemarks.DisplayFormat = "";
            this.txtRemarks.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRemarks.Location = new System.Drawing.Point(96, 433);
            this.txtRemarks.MaxLength = 50;
            this.txtRemarks.Name = "txtRemarks";
            this.txtRemarks.Size = new System.Drawing.Size(318, 24);
            this.txtRemarks.TabIndex = 31;
            this.txtRemarks.ToolTip = "";
            // 
            // zalverioLabel3
            // 
            this.zalverioLabel3.AutoSize = true;
            this.zalverioLabel3.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel3.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel3.Location = new System.Drawing.Point(16, 437);
            this.zalverioLabel3.Name = "zalverioLabel3";
            this.zalverioLabel3.Size = new System.Drawing.Size(73, 16);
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
            this.ColItemId,
            this.ColRoomId,
            this.colRoomTypeId,
            this.ColMstAmt,
            this.ColOtherCharge,
            this.ColTaxPerc,
            this.ColTaxAmt,
            this.ColGAmt,
            this.ColRemarks});
            this.grdPurcChln.ColumnToSkip = -1;
            this.grdPurcChln.EnableHeadersVisualStyles = false;
            this.grdPurcChln.Fields_TO_Display = ((System.Collections.Generic.List<string>)(resources.GetObject("grdPurcChln.Fields_TO_Display")));
            this.grdPurcChln.Fields_TO_SubDisplay = ((System.Collections.Generic.List<string>)(resources.GetObject("grdPurcChln.Fields_TO_SubDisplay")));
            this.grdPurcChln.Fields_TO_Update = ((System.Collections.Generic.List<string>)(resources.GetObject("grdPurcChln.Fields_TO_Update")));
            this.grdPurcChln.FooterTotal = false;
            this.grdPurcChln.GridColor = System.Drawing.Color.Blue;
            this.grdPurcChln.Location = new System.Drawing.Point(5, 225);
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
            this.grdPurcChln.Size = new System.Drawing.Size(939, 112);
            this.grdPurcChln.SubParameters = ((System.Collections.Generic.List<object>)(resources.GetObject("grdPurcChln.SubParameters")));
            this.grdPurcChln.TabIndex = 25;
            this.grdPurcChln.TabOnEnterKey = true;
            this.grdPurcChln.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdPurcChln_CellValidated);
            this.grdPurcChln.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.grdPurcChln_RowsAdded);
            this.grdPurcChln.UserDeletingRow += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.grdPurcChln_UserDeletingRow);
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
            // ColItemId
            // 
            this.ColItemId.Database = Liabrary.enumDatabase.Current;
            this.ColItemId.DataPropertyName = "ItemId";
            this.ColItemId.DispMember = "ItemName";
            this.ColItemId.EntityName = "ItemMst";
            this.ColItemId.Filter = "";
            this.ColItemId.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.ColItemId.FormName_WithDll = "Liabrary.frmItemMstCloth";
            this.ColItemId.HeaderText = "Item Name";
            this.ColItemId.Name = "ColItemId";
            this.ColItemId.SQLQuery = ((System.Collections.Generic.List<string>)(resources.GetObject("ColItemId.SQLQuery")));
            this.ColItemId.TabStop = true;
            this.ColItemId.ValMember = "ItemId";
            // 
            // ColRoomId
            // 
            this.ColRoomId.Database = Liabrary.enumDatabase.Current;
            this.ColRoomId.DataPropertyName = "RoomId";
            this.ColRoomId.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.ColRoomId.DispMember = "RoomName";
            this.ColRoomId.EntityName = "RoomMst";
            this.ColRoomId.Filter = "";
            this.ColRoomId.FormName_WithDll = "Transaction.frmRoomMst";
            this.ColRoomId.HeaderText = "Banquet";
            this.ColRoomId.Name = "ColRoomId";
            this.ColRoomId.ReadOnly = true;
            this.ColRoomId.SQLQuery = ((System.Collections.Generic.List<string>)(resources.GetObject("ColRoomId.SQLQuery")));
            this.ColRoomId.TabStop = true;
            this.ColRoomId.ValMember = "RoomId";
            this.ColRoomId.Width = 90;
            // 
            // colRoomTypeId
            // 
            this.colRoomTypeId.Database = Liabrary.enumDatabase.Current;
            this.colRoomTypeId.DataPropertyName = "RoomTypeId";
            this.colRoomTypeId.DisplayStyleForCurrentCellOnly = true;
            this.colRoomTypeId.DispMember = "RoomTypeName";
            this.colRoomTypeId.EntityName = "RoomTypeMst";
            this.colRoomTypeId.Filter = "";
            this.colRoomTypeId.FormName_WithDll = "Transaction.frmRoomTypeMst";
            this.colRoomTypeId.HeaderText = "Banquet Type";
            this.colRoomTypeId.MinimumWidth = 100;
            this.colRoomTypeId.Name = "colRoomTypeId";
            this.colRoomTypeId.ReadOnly = true;
            this.colRoomTypeId.SQLQuery = ((System.Collections.Generic.List<string>)(resources.GetObject("colRoomTypeId.SQLQuery")));
            this.colRoomTypeId.TabStop = true;
            this.colRoomTypeId.ValMember = "RoomTypeId";
            // 
            // ColMstAmt
            // 
            this.ColMstAmt.DataPropertyName = "MstAmt";
            this.ColMstAmt.DataType = Liabrary.enumDataType.Numeric;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "N2";
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.ColMstAmt.DefaultCellStyle = dataGridViewCellStyle6;
            this.ColMstAmt.HeaderText = "Banquet Charge";
            this.ColMstAmt.MaxInputLength = 10;
            this.ColMstAmt.Name = "ColMstAmt";
            this.ColMstAmt.SumThisColumn = false;
            this.ColMstAmt.TabStop = true;
            this.ColMstAmt.Width = 80;
            // 
            // ColOtherCharge
            // 
            this.ColOtherCharge.DataPropertyName = "OtherCharge";
            this.ColOtherCharge.DataType = Liabrary.enumDataType.Numeric;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "N2";
            this.ColOtherCharge.DefaultCellStyle = dataGridViewCellStyle7;
            this.ColOtherCharge.HeaderText = "Other Charge";
            this.ColOtherCharge.Name = "ColOtherCharge";
            this.ColOtherCharge.SumThisColumn = false;
            this.ColOtherCharge.TabStop = true;
            this.ColOtherCharge.Width = 90;
            // 
            // ColTaxPerc
            // 
            this.ColTaxPerc.DataPropertyName = "TaxPerc";
            this.ColTaxPerc.DataType = Liabrary.enumDataType.Numeric;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Format = "N2";
            this.ColTaxPerc.DefaultCellStyle = dataGridViewCellStyle8;
            this.ColTaxPerc.HeaderText = "Tax%";
            this.ColTaxPerc.Name = "ColTaxPerc";
            this.ColTaxPerc.SumThisColumn = false;
            this.ColTaxPerc.TabStop = true;
            this.ColTaxPerc.Width = 70;
            // 
            // ColTaxAmt
            // 
            this.ColTaxAmt.DataPropertyName = "TaxAmt";
            this.ColTaxAmt.DataType = Liabrary.enumDataType.Numeric;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Format = "N2";
            this.ColTaxAmt.DefaultCellStyle = dataGridViewCellStyle9;
            this.ColTaxAmt.HeaderText = "TaxAmt";
            this.ColTaxAmt.Name = "ColTaxAmt";
            this.ColTaxAmt.SumThisColumn = false;
            this.ColTaxAmt.TabStop = true;
            this.ColTaxAmt.Width = 90;
            // 
            // ColGAmt
            // 
            this.ColGAmt.DataPropertyName = "GAmt";
            this.ColGAmt.DataType = Liabrary.enumDataType.Numeric;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle10.Format = "N2";
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.ColGAmt.DefaultCellStyle = dataGridViewCellStyle10;
            this.ColGAmt.HeaderText = "Total Amount";
            this.ColGAmt.Name = "ColGAmt";
            this.ColGAmt.ReadOnly = true;
            this.ColGAmt.SumThisColumn = false;
            this.ColGAmt.TabStop = true;
            this.ColGAmt.Width = 90;
            // 
            // ColRemarks
            // 
            this.ColRemarks.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ColRemarks.DataPropertyName = "Remarks";
            this.ColRemarks.DataType = Liabrary.enumDataType.Normal;
            this.ColRemarks.HeaderText = "Remarks";
            this.ColRemarks.MaxInputLength = 200;
            this.ColRemarks.Name = "ColRemarks";
            this.ColRemarks.SumThisColumn = false;
            this.ColRemarks.TabStop = true;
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
            this.txtNetAmt.Location = new System.Drawing.Point(845, 456);
            this.txtNetAmt.MaxLength = 9;
            this.txtNetAmt.Name = "txtNetAmt";
            this.txtNetAmt.Size = new System.Drawing.Size(98, 24);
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
            this.zalverioLabel15.Location = new System.Drawing.Point(744, 455);
            this.zalverioLabel15.Name = "zalverioLabel15";
            this.zalverioLabel15.Size = new System.Drawing.Size(97, 16);
            this.zalverioLabel15.TabIndex = 153;
            this.zalverioLabel15.Text = "Net Amount :";
            // 
            // zalverioLabel2
            // 
            this.zalverioLabel2.AutoSize = true;
            this.zalverioLabel2.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel2.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.zalverioLabel2.Location = new System.Drawing.Point(10, 56);
            this.zalverioLabel2.Name = "zalverioLabel2";
            this.zalverioLabel2.Size = new System.Drawing.Size(81, 16);
            this.zalverioLabel2.TabIndex = 161;
            this.zalverioLabel2.Text = "Customer :";
            // 
            // TextBlockNo
            // 
            this.TextBlockNo.BackColor = System.Drawing.Color.White;
            this.TextBlockNo.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextBlockNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextBlockNo.DataType = Liabrary.enumDataType.Normal;
            this.TextBlockNo.DisplayFormat = "";
            this.TextBlockNo.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextBlockNo.Location = new System.Drawing.Point(96, 77);
            this.TextBlockNo.MaxLength = 100;
            this.TextBlockNo.Name = "TextBlockNo";
            this.TextBlockNo.Size = new System.Drawing.Size(160, 24);
            this.TextBlockNo.TabIndex = 5;
            this.TextBlockNo.ToolTip = "";
            // 
            // lblBlockNo
            // 
            this.lblBlockNo.AutoSize = true;
            this.lblBlockNo.BackColor = System.Drawing.Color.Transparent;
            this.lblBlockNo.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.lblBlockNo.Location = new System.Drawing.Point(21, 80);
            this.lblBlockNo.Name = "lblBlockNo";
            this.lblBlockNo.Size = new System.Drawing.Size(70, 16);
            this.lblBlockNo.TabIndex = 163;
            this.lblBlockNo.Text = "Block No:";
            // 
            // lblMobile
            // 
            this.lblMobile.AutoSize = true;
            this.lblMobile.BackColor = System.Drawing.Color.Transparent;
            this.lblMobile.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.lblMobile.Location = new System.Drawing.Point(30, 32);
            this.lblMobile.Name = "lblMobile";
            this.lblMobile.Size = new System.Drawing.Size(63, 16);
            this.lblMobile.TabIndex = 165;
            this.lblMobile.Text = "MobNo :";
            // 
            // TextLandMark
            // 
            this.TextLandMark.BackColor = System.Drawing.Color.White;
            this.TextLandMark.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextLandMark.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextLandMark.DataType = Liabrary.enumDataType.Normal;
            this.TextLandMark.DisplayFormat = "";
            this.TextLandMark.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextLandMark.Location = new System.Drawing.Point(96, 125);
            this.TextLandMark.MaxLength = 100;
            this.TextLandMark.Name = "TextLandMark";
            this.TextLandMark.Size = new System.Drawing.Size(277, 24);
            this.TextLandMark.TabIndex = 8;
            this.TextLandMark.ToolTip = "";
            // 
            // TextStreet
            // 
            this.TextStreet.BackColor = System.Drawing.Color.White;
            this.TextStreet.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextStreet.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextStreet.DataType = Liabrary.enumDataType.Normal;
            this.TextStreet.DisplayFormat = "";
            this.TextStreet.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextStreet.Location = new System.Drawing.Point(96, 101);
            this.TextStreet.MaxLength = 100;
            this.TextStreet.Name = "TextStreet";
            this.TextStreet.Size = new System.Drawing.Size(277, 24);
            this.TextStreet.TabIndex = 7;
            this.TextStreet.ToolTip = "";
            // 
            // lblLandMark
            // 
            this.lblLandMark.AutoSize = true;
            this.lblLandMark.BackColor = System.Drawing.Color.Transparent;
            this.lblLandMark.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.lblLandMark.Location = new System.Drawing.Point(11, 128);
            this.lblLandMark.Name = "lblLandMark";
            this.lblLandMark.Size = new System.Drawing.Size(81, 16);
            this.lblLandMark.TabIndex = 169;
            this.lblLandMark.Text = "Land Mark:";
            // 
            // zalverioLabel1
            // 
            this.zalverioLabel1.AutoSize = true;
            this.zalverioLabel1.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel1.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.zalverioLabel1.Location = new System.Drawing.Point(33, 105);
            this.zalverioLabel1.Name = "zalverioLabel1";
            this.zalverioLabel1.Size = new System.Drawing.Size(61, 16);
            this.zalverioLabel1.TabIndex = 168;
            this.zalverioLabel1.Text = "Street :";
            // 
            // TextPinCode
            // 
            this.TextPinCode.BackColor = System.Drawing.Color.White;
            this.TextPinCode.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextPinCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextPinCode.DataType = Liabrary.enumDataType.Normal;
            this.TextPinCode.DisplayFormat = "";
            this.TextPinCode.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextPinCode.Location = new System.Drawing.Point(293, 173);
            this.TextPinCode.MaxLength = 6;
            this.TextPinCode.Name = "TextPinCode";
            this.TextPinCode.Size = new System.Drawing.Size(80, 24);
            this.TextPinCode.TabIndex = 11;
            this.TextPinCode.ToolTip = "";
            // 
            // zalverioLabel47
            // 
            this.zalverioLabel47.AutoSize = true;
            this.zalverioLabel47.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel47.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.zalverioLabel47.Location = new System.Drawing.Point(220, 175);
            this.zalverioLabel47.Name = "zalverioLabel47";
            this.zalverioLabel47.Size = new System.Drawing.Size(76, 16);
            this.zalverioLabel47.TabIndex = 175;
            this.zalverioLabel47.Text = "Pin Code :";
            // 
            // ComboCityId
            // 
            this.ComboCityId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.ComboCityId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.ComboCityId.BackColor = System.Drawing.Color.White;
            this.ComboCityId.ColsToDisp = 1;
            this.ComboCityId.Database = Liabrary.enumDatabase.Current;
            this.ComboCityId.DisplayMember = "CityName";
            this.ComboCityId.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.ComboCityId.EntityName = "CityMst";
            this.ComboCityId.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ComboCityId.FormattingEnabled = true;
            this.ComboCityId.FormName_WithDll = "Liabrary.frmCityMst";
            this.ComboCityId.Location = new System.Drawing.Point(96, 173);
            this.ComboCityId.Name = "ComboCityId";
            this.ComboCityId.Size = new System.Drawing.Size(123, 25);
            this.ComboCityId.SQLQuery.Add("select  isnull(CityMst.CityName,\'\') CityName,isnull(CityMst.CityId,0) cityId,isnull(Cit" +
        "yMst.StateId,0) StateId");
            this.ComboCityId.SQLQuery.Add("from CurrDb.CityMst");
            this.ComboCityId.SQLQuery.Add("order by isnull(CityMst.CityName,\'\')");
            this.ComboCityId.TabIndex = 10;
            this.ComboCityId.Tag = "";
            this.ComboCityId.ValueMember = "CityId";
            this.ComboCityId.Validated += new System.EventHandler(this.ComboCityId_Validated);
            // 
            // ComboAreaId
            // 
            this.ComboAreaId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.ComboAreaId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.ComboAreaId.BackColor = System.Drawing.Color.White;
            this.ComboAreaId.ColsToDisp = 1;
            this.ComboAreaId.Database = Liabrary.enumDatabase.Current;
            this.ComboAreaId.DisplayMember = "AreaName";
            this.ComboAreaId.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.ComboAreaId.EntityName = "AreaMst";
            this.ComboAreaId.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ComboAreaId.FormattingEnabled = true;
            this.ComboAreaId.FormName_WithDll = "Liabrary.frmAreaMst";
            this.ComboAreaId.Location = new System.Drawing.Point(96, 148);
            this.ComboAreaId.Name = "ComboAreaId";
            this.ComboAreaId.Size = new System.Drawing.Size(277, 25);
            this.ComboAreaId.SQLQuery.Add("select  isnull(AreaMst.AreaName,\'\') AreaName,isnull(AreaMst.AreaId,0) AreaId");
            this.ComboAreaId.SQLQuery.Add("from CurrDb.AreaMst");
            this.ComboAreaId.SQLQuery.Add("order by isnull(AreaMst.AreaName,\'\')");
            this.ComboAreaId.TabIndex = 9;
            this.ComboAreaId.Tag = "";
            this.ComboAreaId.ValueMember = "AreaId";
            // 
            // zalverioLabel7
            // 
            this.zalverioLabel7.AutoSize = true;
            this.zalverioLabel7.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel7.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.zalverioLabel7.Location = new System.Drawing.Point(48, 177);
            this.zalverioLabel7.Name = "zalverioLabel7";
            this.zalverioLabel7.Size = new System.Drawing.Size(45, 16);
            this.zalverioLabel7.TabIndex = 174;
            this.zalverioLabel7.Text = "City :";
            // 
            // lblArea
            // 
            this.lblArea.AutoSize = true;
            this.lblArea.BackColor = System.Drawing.Color.Transparent;
            this.lblArea.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.lblArea.Location = new System.Drawing.Point(44, 152);
            this.lblArea.Name = "lblArea";
            this.lblArea.Size = new System.Drawing.Size(49, 16);
            this.lblArea.TabIndex = 173;
            this.lblArea.Text = "Area :";
            // 
            // ComboCountryId
            // 
            this.ComboCountryId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.ComboCountryId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.ComboCountryId.BackColor = System.Drawing.Color.White;
            this.ComboCountryId.ColsToDisp = 1;
            this.ComboCountryId.Database = Liabrary.enumDatabase.Current;
            this.ComboCountryId.DisplayMember = "CountryName";
            this.ComboCountryId.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.ComboCountryId.EntityName = "CountryMst";
            this.ComboCountryId.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ComboCountryId.FormattingEnabled = true;
            this.ComboCountryId.FormName_WithDll = "Liabrary.frmCountryMst";
            this.ComboCountryId.Location = new System.Drawing.Point(293, 197);
            this.ComboCountryId.Name = "ComboCountryId";
            this.ComboCountryId.Size = new System.Drawing.Size(80, 25);
            this.ComboCountryId.SQLQuery.Add("select  isnull(CountryMst.CountryName,\'\') CountryName,isnull(CountryMst.CountryId,0" +
        ") CountryId");
            this.ComboCountryId.SQLQuery.Add("from CurrDb.CountryMst");
            this.ComboCountryId.SQLQuery.Add("order by isnull(CountryMst.CountryName,\'\')");
            this.ComboCountryId.TabIndex = 13;
            this.ComboCountryId.Tag = "";
            this.ComboCountryId.ValueMember = "CountryId";
            // 
            // zalverioLabel45
            // 
            this.zalverioLabel45.AutoSize = true;
            this.zalverioLabel45.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel45.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.zalverioLabel45.Location = new System.Drawing.Point(221, 200);
            this.zalverioLabel45.Name = "zalverioLabel45";
            this.zalverioLabel45.Size = new System.Drawing.Size(71, 16);
            this.zalverioLabel45.TabIndex = 179;
            this.zalverioLabel45.Text = "Country :";
            // 
            // ComboStateId
            // 
            this.ComboStateId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.ComboStateId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.ComboStateId.BackColor = System.Drawing.Color.White;
            this.ComboStateId.ColsToDisp = 1;
            this.ComboStateId.Database = Liabrary.enumDatabase.Current;
            this.ComboStateId.DisplayMember = "StateName";
            this.ComboStateId.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.ComboStateId.EntityName = "StateMst";
            this.ComboStateId.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ComboStateId.FormattingEnabled = true;
            this.ComboStateId.FormName_WithDll = "Liabrary.frmStateMst";
            this.ComboStateId.Location = new System.Drawing.Point(96, 197);
            this.ComboStateId.Name = "ComboStateId";
            this.ComboStateId.Size = new System.Drawing.Size(123, 25);
            this.ComboStateId.SQLQuery.Add("select  isnull(StateMst.StateName,\'\') StateName,isnull(StateMst.StateId,0) StateI" +
        "d,isnull(StateMst.CountryId,0) CountryId");
            this.ComboStateId.SQLQuery.Add("from CurrDb.StateMst");
            this.ComboStateId.SQLQuery.Add("order by isnull(StateMst.StateName,\'\')");
            this.ComboStateId.TabIndex = 12;
            this.ComboStateId.Tag = "";
            this.ComboStateId.ValueMember = "StateId";
            this.ComboStateId.Validated += new System.EventHandler(this.ComboStateId_Validated);
            // 
            // lblState
            // 
            this.lblState.AutoSize = true;
            this.lblState.BackColor = System.Drawing.Color.Transparent;
            this.lblState.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.lblState.Location = new System.Drawing.Point(39, 200);
            this.lblState.Name = "lblState";
            this.lblState.Size = new System.Drawing.Size(56, 16);
            this.lblState.TabIndex = 178;
            this.lblState.Text = "State :";
            // 
            // ComboGender
            // 
            this.ComboGender.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.ComboGender.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.ComboGender.BackColor = System.Drawing.Color.White;
            this.ComboGender.ColsToDisp = 1;
            this.ComboGender.Database = Liabrary.enumDatabase.Current;
            this.ComboGender.DisplayMember = "Gender";
            this.ComboGender.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.ComboGender.EntityName = "";
            this.ComboGender.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ComboGender.FormattingEnabled = true;
            this.ComboGender.Items.AddRange(new object[] {
            "Male",
            "Female"});
            this.ComboGender.Location = new System.Drawing.Point(314, 77);
            this.ComboGender.Name = "ComboGender";
            this.ComboGender.Size = new System.Drawing.Size(59, 25);
            this.ComboGender.TabIndex = 6;
            this.ComboGender.ValueMember = "Gender";
            // 
            // zalverioLabel51
            // 
            this.zalverioLabel51.AutoSize = true;
            this.zalverioLabel51.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel51.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel51.Location = new System.Drawing.Point(258, 80);
            this.zalverioLabel51.Name = "zalverioLabel51";
            this.zalverioLabel51.Size = new System.Drawing.Size(72, 18);
            this.zalverioLabel51.TabIndex = 181;
            this.zalverioLabel51.Text = "Gender :";
            // 
            // btnRoomStatus
            // 
            this.btnRoomStatus.BackColor = System.Drawing.Color.Linen;
            this.btnRoomStatus.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnRoomStatus.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRoomStatus.Location = new System.Drawing.Point(195, 27);
            this.btnRoomStatus.Name = "btnRoomStatus";
            this.btnRoomStatus.Size = new System.Drawing.Size(178, 24);
            this.btnRoomStatus.TabIndex = 3;
            this.btnRoomStatus.Text = "&Select Banquet";
            this.btnRoomStatus.UseVisualStyleBackColor = false;
            this.btnRoomStatus.Click += new System.EventHandler(this.btnRoomStatus_Click);
            // 
            // zalverioLabel8
            // 
            this.zalverioLabel8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel8.AutoSize = true;
            this.zalverioLabel8.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel8.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel8.Location = new System.Drawing.Point(382, 7);
            this.zalverioLabel8.Name = "zalverioLabel8";
            this.zalverioLabel8.Size = new System.Drawing.Size(113, 16);
            this.zalverioLabel8.TabIndex = 183;
            this.zalverioLabel8.Text = "&Check In Date :";
            // 
            // txtCheckInDt
            // 
            this.txtCheckInDt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCheckInDt.BackColor = System.Drawing.Color.White;
            this.txtCheckInDt.CurrentDateTime = true;
            this.txtCheckInDt.DataType = Liabrary.enumDataType.DateTime;
            this.txtCheckInDt.DisplayFormat = "dd/MM/yyyy";
            this.txtCheckInDt.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCheckInDt.FYValidating = true;
            this.txtCheckInDt.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtCheckInDt.Location = new System.Drawing.Point(497, 4);
            this.txtCheckInDt.Mask = "00/00/0000";
            this.txtCheckInDt.Mendatory = true;
            this.txtCheckInDt.Name = "txtCheckInDt";
            this.txtCheckInDt.Size = new System.Drawing.Size(90, 24);
            this.txtCheckInDt.TabIndex = 14;
            this.txtCheckInDt.Validated += new System.EventHandler(this.txtCheckInDt_Validated);
            // 
            // zalverioLabel9
            // 
            this.zalverioLabel9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel9.AutoSize = true;
            this.zalverioLabel9.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel9.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel9.Location = new System.Drawing.Point(373, 56);
            this.zalverioLabel9.Name = "zalverioLabel9";
            this.zalverioLabel9.Size = new System.Drawing.Size(124, 16);
            this.zalverioLabel9.TabIndex = 185;
            this.zalverioLabel9.Text = "&Check Out Date :";
            // 
            // txtCheckOutDt
            // 
            this.txtCheckOutDt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCheckOutDt.BackColor = System.Drawing.Color.White;
            this.txtCheckOutDt.DataType = Liabrary.enumDataType.DateTime;
            this.txtCheckOutDt.DisplayFormat = "dd/MM/yyyy";
            this.txtCheckOutDt.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCheckOutDt.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtCheckOutDt.Location = new System.Drawing.Point(497, 53);
            this.txtCheckOutDt.Mask = "00/00/0000";
            this.txtCheckOutDt.Name = "txtCheckOutDt";
            this.txtCheckOutDt.Size = new System.Drawing.Size(90, 24);
            this.txtCheckOutDt.TabIndex = 16;
            this.txtCheckOutDt.Enter += new System.EventHandler(this.txtCheckOutDt_Enter);
            this.txtCheckOutDt.Validating += new System.ComponentModel.CancelEventHandler(this.txtCheckOutDt_Validating);
            this.txtCheckOutDt.Validated += new System.EventHandler(this.txtCheckOutDt_Validated);
            // 
            // zalverioLabel10
            // 
            this.zalverioLabel10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel10.AutoSize = true;
            this.zalverioLabel10.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel10.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel10.Location = new System.Drawing.Point(380, 33);
            this.zalverioLabel10.Name = "zalverioLabel10";
            this.zalverioLabel10.Size = new System.Drawing.Size(113, 16);
            this.zalverioLabel10.TabIndex = 187;
            this.zalverioLabel10.Text = "&Check In Time :";
            // 
            // txtNoOfPersons
            // 
            this.txtNoOfPersons.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNoOfPersons.BackColor = System.Drawing.Color.White;
            this.txtNoOfPersons.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNoOfPersons.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNoOfPersons.DataType = Liabrary.enumDataType.Numeric;
            this.txtNoOfPersons.DisplayFormat = "N0";
            this.txtNoOfPersons.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNoOfPersons.Location = new System.Drawing.Point(696, 54);
            this.txtNoOfPersons.MaxLength = 6;
            this.txtNoOfPersons.Name = "txtNoOfPersons";
            this.txtNoOfPersons.Size = new System.Drawing.Size(87, 24);
            this.txtNoOfPersons.TabIndex = 18;
            this.txtNoOfPersons.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtNoOfPersons.ToolTip = "Press Space bar to Enter Detail";
            this.txtNoOfPersons.TextChanged += new System.EventHandler(this.txtNoOfPersons_TextChanged);
            this.txtNoOfPersons.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNoOfPersons_KeyDown);
            this.txtNoOfPersons.Validated += new System.EventHandler(this.txtNoOfPersons_Validated);
            // 
            // zalverioLabel21
            // 
            this.zalverioLabel21.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel21.AutoSize = true;
            this.zalverioLabel21.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel21.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel21.Location = new System.Drawing.Point(627, 53);
            this.zalverioLabel21.Name = "zalverioLabel21";
            this.zalverioLabel21.Size = new System.Drawing.Size(70, 16);
            this.zalverioLabel21.TabIndex = 195;
            this.zalverioLabel21.Text = "Persons :";
            this.zalverioLabel21.Click += new System.EventHandler(this.aarkLabel21_Click);
            // 
            // txtBookBy
            // 
            this.txtBookBy.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtBookBy.BackColor = System.Drawing.Color.White;
            this.txtBookBy.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtBookBy.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtBookBy.DataType = Liabrary.enumDataType.Normal;
            this.txtBookBy.DisplayFormat = "";
            this.txtBookBy.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBookBy.Location = new System.Drawing.Point(497, 101);
            this.txtBookBy.Name = "txtBookBy";
            this.txtBookBy.Size = new System.Drawing.Size(445, 24);
            this.txtBookBy.TabIndex = 20;
            this.txtBookBy.ToolTip = "";
            // 
            // zalverioLabel22
            // 
            this.zalverioLabel22.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel22.AutoSize = true;
            this.zalverioLabel22.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel22.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.zalverioLabel22.Location = new System.Drawing.Point(423, 105);
            this.zalverioLabel22.Name = "zalverioLabel22";
            this.zalverioLabel22.Size = new System.Drawing.Size(71, 16);
            this.zalverioLabel22.TabIndex = 198;
            this.zalverioLabel22.Text = "Book By :";
            // 
            // txtSpIns
            // 
            this.txtSpIns.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSpIns.BackColor = System.Drawing.Color.White;
            this.txtSpIns.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSpIns.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSpIns.DataType = Liabrary.enumDataType.Normal;
            this.txtSpIns.DisplayFormat = "";
            this.txtSpIns.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSpIns.Location = new System.Drawing.Point(497, 126);
            this.txtSpIns.MaxLength = 200;
            this.txtSpIns.Multiline = true;
            this.txtSpIns.Name = "txtSpIns";
            this.txtSpIns.Size = new System.Drawing.Size(445, 44);
            this.txtSpIns.TabIndex = 21;
            this.txtSpIns.ToolTip = "";
            // 
            // zalverioLabel27
            // 
            this.zalverioLabel27.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel27.AutoSize = true;
            this.zalverioLabel27.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel27.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.zalverioLabel27.Location = new System.Drawing.Point(442, 129);
            this.zalverioLabel27.Name = "zalverioLabel27";
            this.zalverioLabel27.Size = new System.Drawing.Size(54, 16);
            this.zalverioLabel27.TabIndex = 209;
            this.zalverioLabel27.Text = "Menu :";
            // 
            // zalverioLabel13
            // 
            this.zalverioLabel13.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel13.AutoSize = true;
            this.zalverioLabel13.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel13.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel13.Location = new System.Drawing.Point(770, 434);
            this.zalverioLabel13.Name = "zalverioLabel13";
            this.zalverioLabel13.Size = new System.Drawing.Size(72, 18);
            this.zalverioLabel13.TabIndex = 149;
            this.zalverioLabel13.Text = "Advance:";
            // 
            // txtAdvance
            // 
            this.txtAdvance.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAdvance.BackColor = System.Drawing.Color.White;
            this.txtAdvance.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtAdvance.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtAdvance.DataType = Liabrary.enumDataType.Numeric;
            this.txtAdvance.DisplayFormat = "N2";
            this.txtAdvance.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAdvance.Location = new System.Drawing.Point(845, 432);
            this.txtAdvance.MaxLength = 9;
            this.txtAdvance.Name = "txtAdvance";
            this.txtAdvance.Size = new System.Drawing.Size(98, 24);
            this.txtAdvance.TabIndex = 47;
            this.txtAdvance.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAdvance.ToolTip = "";
            this.txtAdvance.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtAdvance_KeyDown);
            this.txtAdvance.Validated += new System.EventHandler(this.txtAdvance_Validated);
            // 
            // TextAccName
            // 
            this.TextAccName.BackColor = System.Drawing.Color.White;
            this.TextAccName.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextAccName.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextAccName.DataType = Liabrary.enumDataType.Normal;
            this.TextAccName.DisplayFormat = "";
            this.TextAccName.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextAccName.Location = new System.Drawing.Point(96, 54);
            this.TextAccName.MaxLength = 50;
            this.TextAccName.Name = "TextAccName";
            this.TextAccName.Size = new System.Drawing.Size(277, 24);
            this.TextAccName.TabIndex = 4;
            this.TextAccName.ToolTip = "";
            // 
            // TextMobNo
            // 
            this.TextMobNo.BackColor = System.Drawing.Color.White;
            this.TextMobNo.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextMobNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextMobNo.DataType = Liabrary.enumDataType.Normal;
            this.TextMobNo.DisplayFormat = "";
            this.TextMobNo.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextMobNo.Location = new System.Drawing.Point(96, 30);
            this.TextMobNo.MaxLength = 10;
            this.TextMobNo.Name = "TextMobNo";
            this.TextMobNo.Size = new System.Drawing.Size(95, 24);
            this.TextMobNo.TabIndex = 2;
            this.TextMobNo.ToolTip = "";
            this.TextMobNo.Validated += new System.EventHandler(this.TextMobNo_Validated);
            // 
            // cboPayType
            // 
            this.cboPayType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboPayType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboPayType.BackColor = System.Drawing.Color.White;
            this.cboPayType.ColsToDisp = 1;
            this.cboPayType.Database = Liabrary.enumDatabase.Current;
            this.cboPayType.DisplayMember = "PayType";
            this.cboPayType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboPayType.EntityName = "";
            this.cboPayType.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboPayType.FormattingEnabled = true;
            this.cboPayType.Items.AddRange(new object[] {
            "Cash",
            "Credit"});
            this.cboPayType.Location = new System.Drawing.Point(96, 360);
            this.cboPayType.Name = "cboPayType";
            this.cboPayType.Size = new System.Drawing.Size(87, 25);
            this.cboPayType.TabIndex = 26;
            this.cboPayType.ValueMember = "PayType";
            // 
            // zalverioLabel4
            // 
            this.zalverioLabel4.AutoSize = true;
            this.zalverioLabel4.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel4.Location = new System.Drawing.Point(33, 364);
            this.zalverioLabel4.Name = "zalverioLabel4";
            this.zalverioLabel4.Size = new System.Drawing.Size(64, 13);
            this.zalverioLabel4.TabIndex = 211;
            this.zalverioLabel4.Text = "PayType :";
            // 
            // cboBankId
            // 
            this.cboBankId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboBankId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboBankId.BackColor = System.Drawing.Color.White;
            this.cboBankId.ColsToDisp = 1;
            this.cboBankId.Database = Liabrary.enumDatabase.Current;
            this.cboBankId.DisplayMember = "BankName";
            this.cboBankId.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboBankId.EntityName = "AccMst";
            this.cboBankId.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboBankId.FormattingEnabled = true;
            this.cboBankId.FormName_WithDll = "Liabrary.frmAccount";
            this.cboBankId.Location = new System.Drawing.Point(96, 408);
            this.cboBankId.Name = "cboBankId";
            this.cboBankId.Size = new System.Drawing.Size(318, 25);
            this.cboBankId.SQLQuery.Add("select  isnull(AccMst.AccName,\'\') BankName,isnull(AccMst.AccId,0) BankId");
            this.cboBankId.SQLQuery.Add("from CurrDb.AccMst");
            this.cboBankId.SQLQuery.Add("where isnull(AccType,\'\') = \'BANK\'");
            this.cboBankId.SQLQuery.Add("order by isnull(AccMst.AccName,\'\')");
            this.cboBankId.TabIndex = 30;
            this.cboBankId.Tag = "BANK";
            this.cboBankId.ValueMember = "BankId";
            // 
            // zalverioLabel12
            // 
            this.zalverioLabel12.AutoSize = true;
            this.zalverioLabel12.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel12.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.zalverioLabel12.Location = new System.Drawing.Point(1, 411);
            this.zalverioLabel12.Name = "zalverioLabel12";
            this.zalverioLabel12.Size = new System.Drawing.Size(89, 16);
            this.zalverioLabel12.TabIndex = 213;
            this.zalverioLabel12.Text = "Hotel Bank :";
            // 
            // txtCreditCardNo
            // 
            this.txtCreditCardNo.BackColor = System.Drawing.Color.White;
            this.txtCreditCardNo.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCreditCardNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCreditCardNo.DataType = Liabrary.enumDataType.Normal;
            this.txtCreditCardNo.DisplayFormat = "";
            this.txtCreditCardNo.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCreditCardNo.Location = new System.Drawing.Point(270, 360);
            this.txtCreditCardNo.MaxLength = 20;
            this.txtCreditCardNo.Name = "txtCreditCardNo";
            this.txtCreditCardNo.Size = new System.Drawing.Size(144, 24);
            this.txtCreditCardNo.TabIndex = 27;
            this.txtCreditCardNo.ToolTip = "";
            // 
            // zalverioLabel14
            // 
            this.zalverioLabel14.AutoSize = true;
            this.zalverioLabel14.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel14.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.zalverioLabel14.Location = new System.Drawing.Point(205, 363);
            this.zalverioLabel14.Name = "zalverioLabel14";
            this.zalverioLabel14.Size = new System.Drawing.Size(66, 16);
            this.zalverioLabel14.TabIndex = 215;
            this.zalverioLabel14.Text = "CardNo :";
            // 
            // zalverioLabel16
            // 
            this.zalverioLabel16.AutoSize = true;
            this.zalverioLabel16.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel16.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel16.Location = new System.Drawing.Point(13, 387);
            this.zalverioLabel16.Name = "zalverioLabel16";
            this.zalverioLabel16.Size = new System.Drawing.Size(78, 16);
            this.zalverioLabel16.TabIndex = 217;
            this.zalverioLabel16.Text = "&Exp.Date :";
            // 
            // txtExpDt
            // 
            this.txtExpDt.BackColor = System.Drawing.Color.White;
            this.txtExpDt.DataType = Liabrary.enumDataType.DateTime;
            this.txtExpDt.DisplayFormat = "dd/MM/yyyy";
            this.txtExpDt.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtExpDt.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtExpDt.Location = new System.Drawing.Point(96, 385);
            this.txtExpDt.Mask = "00/00/0000";
            this.txtExpDt.Name = "txtExpDt";
            this.txtExpDt.Size = new System.Drawing.Size(87, 24);
            this.txtExpDt.TabIndex = 28;
            // 
            // cboChqBankId
            // 
            this.cboChqBankId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboChqBankId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboChqBankId.BackColor = System.Drawing.Color.White;
            this.cboChqBankId.ColsToDisp = 1;
            this.cboChqBankId.Database = Liabrary.enumDatabase.Current;
            this.cboChqBankId.DisplayMember = "ChqBankName";
            this.cboChqBankId.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboChqBankId.EntityName = "ChqBankMst";
            this.cboChqBankId.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboChqBankId.FormattingEnabled = true;
            this.cboChqBankId.FormName_WithDll = "Liabrary.frmChqBank";
            this.cboChqBankId.Location = new System.Drawing.Point(270, 385);
            this.cboChqBankId.Name = "cboChqBankId";
            this.cboChqBankId.Size = new System.Drawing.Size(144, 25);
            this.cboChqBankId.SQLQuery.Add("select  isnull(ChqBankMst.ChqBankName,\'\') ChqBankName,isnull(ChqBankMst.ChqBankId,0" +
        ") ChqBankId");
            this.cboChqBankId.SQLQuery.Add("from CurrDb.ChqBankMst");
            this.cboChqBankId.SQLQuery.Add("order by isnull(ChqBankMst.ChqBankName,\'\')");
            this.cboChqBankId.TabIndex = 29;
            this.cboChqBankId.Tag = "";
            this.cboChqBankId.ValueMember = "ChqBankId";
            this.cboChqBankId.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cboChqBankId_KeyDown);
            // 
            // zalverioLabel17
            // 
            this.zalverioLabel17.AutoSize = true;
            this.zalverioLabel17.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel17.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.zalverioLabel17.Location = new System.Drawing.Point(186, 388);
            this.zalverioLabel17.Name = "zalverioLabel17";
            this.zalverioLabel17.Size = new System.Drawing.Size(85, 16);
            this.zalverioLabel17.TabIndex = 219;
            this.zalverioLabel17.Text = "Card Bank :";
            // 
            // TexteMail
            // 
            this.TexteMail.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.TexteMail.BackColor = System.Drawing.Color.White;
            this.TexteMail.Charactercasing = System.Windows.Forms.CharacterCasing.Lower;
            this.TexteMail.CharacterCasing = System.Windows.Forms.CharacterCasing.Lower;
            this.TexteMail.DataType = Liabrary.enumDataType.Normal;
            this.TexteMail.DisplayFormat = "";
            this.TexteMail.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TexteMail.Location = new System.Drawing.Point(497, 197);
            this.TexteMail.Name = "TexteMail";
            this.TexteMail.Size = new System.Drawing.Size(201, 24);
            this.TexteMail.TabIndex = 22;
            this.TexteMail.ToolTip = "";
            // 
            // zalverioLabel18
            // 
            this.zalverioLabel18.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel18.AutoSize = true;
            this.zalverioLabel18.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel18.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.zalverioLabel18.Location = new System.Drawing.Point(443, 201);
            this.zalverioLabel18.Name = "zalverioLabel18";
            this.zalverioLabel18.Size = new System.Drawing.Size(52, 16);
            this.zalverioLabel18.TabIndex = 221;
            this.zalverioLabel18.Text = "eMail :";
            // 
            // cboIsBilled
            // 
            this.cboIsBilled.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboIsBilled.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboIsBilled.BackColor = System.Drawing.Color.White;
            this.cboIsBilled.ColsToDisp = 1;
            this.cboIsBilled.Database = Liabrary.enumDatabase.Current;
            this.cboIsBilled.DisplayMember = "IsBilled";
            this.cboIsBilled.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboIsBilled.EntityName = "";
            this.cboIsBilled.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboIsBilled.FormattingEnabled = true;
            this.cboIsBilled.Items.AddRange(new object[] {
            "N",
            "Y"});
            this.cboIsBilled.Location = new System.Drawing.Point(96, 457);
            this.cboIsBilled.Name = "cboIsBilled";
            this.cboIsBilled.Size = new System.Drawing.Size(38, 25);
            this.cboIsBilled.TabIndex = 32;
            this.cboIsBilled.ValueMember = "IsBilled";
            this.cboIsBilled.Validated += new System.EventHandler(this.cboIsBilled_Validated);
            // 
            // zalverioLabel28
            // 
            this.zalverioLabel28.AutoSize = true;
            this.zalverioLabel28.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel28.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel28.Location = new System.Drawing.Point(35, 462);
            this.zalverioLabel28.Name = "zalverioLabel28";
            this.zalverioLabel28.Size = new System.Drawing.Size(62, 13);
            this.zalverioLabel28.TabIndex = 223;
            this.zalverioLabel28.Text = "Is Billed :";
            // 
            // TextRoomName
            // 
            this.TextRoomName.BackColor = System.Drawing.Color.White;
            this.TextRoomName.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextRoomName.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextRoomName.DataType = Liabrary.enumDataType.Numeric;
            this.TextRoomName.DisplayFormat = "N0";
            this.TextRoomName.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextRoomName.Location = new System.Drawing.Point(330, 1);
            this.TextRoomName.MaxLength = 6;
            this.TextRoomName.Mendatory = true;
            this.TextRoomName.Name = "TextRoomName";
            this.TextRoomName.Size = new System.Drawing.Size(43, 24);
            this.TextRoomName.TabIndex = 225;
            this.TextRoomName.TabStop = false;
            this.TextRoomName.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TextRoomName.ToolTip = "";
            this.TextRoomName.Validated += new System.EventHandler(this.TextRoomName_Validated);
            // 
            // zalverioLabel29
            // 
            this.zalverioLabel29.AutoSize = true;
            this.zalverioLabel29.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel29.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel29.Location = new System.Drawing.Point(195, 4);
            this.zalverioLabel29.Name = "zalverioLabel29";
            this.zalverioLabel29.Size = new System.Drawing.Size(129, 16);
            this.zalverioLabel29.TabIndex = 224;
            this.zalverioLabel29.Text = "Search Banquet. :";
            // 
            // cboEType
            // 
            this.cboEType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboEType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboEType.BackColor = System.Drawing.Color.White;
            this.cboEType.ColsToDisp = 1;
            this.cboEType.Database = Liabrary.enumDatabase.Current;
            this.cboEType.DisplayMember = "EType";
            this.cboEType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboEType.EntityName = "";
            this.cboEType.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboEType.FormattingEnabled = true;
            this.cboEType.Items.AddRange(new object[] {
            "Confirm",
            "Estimate"});
            this.cboEType.Location = new System.Drawing.Point(96, 5);
            this.cboEType.Name = "cboEType";
            this.cboEType.Size = new System.Drawing.Size(95, 25);
            this.cboEType.TabIndex = 1;
            this.cboEType.ValueMember = "EType";
            // 
            // zalverioLabel30
            // 
            this.zalverioLabel30.AutoSize = true;
            this.zalverioLabel30.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel30.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel30.Location = new System.Drawing.Point(52, 9);
            this.zalverioLabel30.Name = "zalverioLabel30";
            this.zalverioLabel30.Size = new System.Drawing.Size(43, 13);
            this.zalverioLabel30.TabIndex = 227;
            this.zalverioLabel30.Text = "Type :";
            // 
            // TextInvNo
            // 
            this.TextInvNo.BackColor = System.Drawing.Color.White;
            this.TextInvNo.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextInvNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextInvNo.DataType = Liabrary.enumDataType.Numeric;
            this.TextInvNo.DisplayFormat = "N0";
            this.TextInvNo.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextInvNo.Location = new System.Drawing.Point(270, 459);
            this.TextInvNo.MaxLength = 9;
            this.TextInvNo.Mendatory = true;
            this.TextInvNo.Name = "TextInvNo";
            this.TextInvNo.Size = new System.Drawing.Size(91, 24);
            this.TextInvNo.TabIndex = 229;
            this.TextInvNo.TabStop = false;
            this.TextInvNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TextInvNo.ToolTip = "";
            // 
            // zalverioLabel31
            // 
            this.zalverioLabel31.AutoSize = true;
            this.zalverioLabel31.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel31.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel31.Location = new System.Drawing.Point(205, 462);
            this.zalverioLabel31.Name = "zalverioLabel31";
            this.zalverioLabel31.Size = new System.Drawing.Size(63, 16);
            this.zalverioLabel31.TabIndex = 228;
            this.zalverioLabel31.Text = "Bill No. :";
            // 
            // txtLessAmt
            // 
            this.txtLessAmt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtLessAmt.BackColor = System.Drawing.Color.White;
            this.txtLessAmt.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtLessAmt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtLessAmt.DataType = Liabrary.enumDataType.Numeric;
            this.txtLessAmt.DisplayFormat = "N2";
            this.txtLessAmt.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLessAmt.Location = new System.Drawing.Point(845, 385);
            this.txtLessAmt.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.txtLessAmt.MaxLength = 6;
            this.txtLessAmt.Name = "txtLessAmt";
            this.txtLessAmt.Size = new System.Drawing.Size(98, 24);
            this.txtLessAmt.TabIndex = 46;
            this.txtLessAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtLessAmt.ToolTip = "";
            this.txtLessAmt.Validated += new System.EventHandler(this.txtLessAmt_Validated);
            // 
            // txtLessPerc
            // 
            this.txtLessPerc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtLessPerc.BackColor = System.Drawing.Color.White;
            this.txtLessPerc.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtLessPerc.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtLessPerc.DataType = Liabrary.enumDataType.Numeric;
            this.txtLessPerc.DisplayFormat = "N2";
            this.txtLessPerc.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLessPerc.Location = new System.Drawing.Point(793, 385);
            this.txtLessPerc.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.txtLessPerc.MaxLength = 6;
            this.txtLessPerc.Name = "txtLessPerc";
            this.txtLessPerc.Size = new System.Drawing.Size(50, 24);
            this.txtLessPerc.TabIndex = 45;
            this.txtLessPerc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtLessPerc.ToolTip = "";
            this.txtLessPerc.Validated += new System.EventHandler(this.txtLessPerc_Validated);
            // 
            // zalverioLabel32
            // 
            this.zalverioLabel32.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel32.AutoSize = true;
            this.zalverioLabel32.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel32.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel32.Location = new System.Drawing.Point(732, 388);
            this.zalverioLabel32.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel32.Name = "zalverioLabel32";
            this.zalverioLabel32.Size = new System.Drawing.Size(62, 14);
            this.zalverioLabel32.TabIndex = 238;
            this.zalverioLabel32.Text = "Less % :";
            // 
            // txtLuxAmt
            // 
            this.txtLuxAmt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtLuxAmt.BackColor = System.Drawing.Color.White;
            this.txtLuxAmt.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtLuxAmt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtLuxAmt.DataType = Liabrary.enumDataType.Numeric;
            this.txtLuxAmt.DisplayFormat = "N2";
            this.txtLuxAmt.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLuxAmt.Location = new System.Drawing.Point(600, 385);
            this.txtLuxAmt.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.txtLuxAmt.MaxLength = 6;
            this.txtLuxAmt.Name = "txtLuxAmt";
            this.txtLuxAmt.Size = new System.Drawing.Size(100, 24);
            this.txtLuxAmt.TabIndex = 36;
            this.txtLuxAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtLuxAmt.ToolTip = "";
            this.txtLuxAmt.Validated += new System.EventHandler(this.txtLuxAmt_Validated);
            // 
            // txtLuxPerc
            // 
            this.txtLuxPerc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtLuxPerc.BackColor = System.Drawing.Color.White;
            this.txtLuxPerc.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtLuxPerc.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtLuxPerc.DataType = Liabrary.enumDataType.Numeric;
            this.txtLuxPerc.DisplayFormat = "N2";
            this.txtLuxPerc.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLuxPerc.Location = new System.Drawing.Point(548, 385);
            this.txtLuxPerc.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.txtLuxPerc.MaxLength = 6;
            this.txtLuxPerc.Name = "txtLuxPerc";
            this.txtLuxPerc.Size = new System.Drawing.Size(50, 24);
            this.txtLuxPerc.TabIndex = 35;
            this.txtLuxPerc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtLuxPerc.ToolTip = "";
            this.txtLuxPerc.Validated += new System.EventHandler(this.txtLuxPerc_Validated);
            // 
            // zalverioLabel33
            // 
            this.zalverioLabel33.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel33.AutoSize = true;
            this.zalverioLabel33.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel33.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel33.Location = new System.Drawing.Point(436, 388);
            this.zalverioLabel33.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel33.Name = "zalverioLabel33";
            this.zalverioLabel33.Size = new System.Drawing.Size(119, 14);
            this.zalverioLabel33.TabIndex = 237;
            this.zalverioLabel33.Text = "Luxurious Tax % :";
            // 
            // txtSChargeAmt
            // 
            this.txtSChargeAmt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSChargeAmt.BackColor = System.Drawing.Color.White;
            this.txtSChargeAmt.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSChargeAmt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSChargeAmt.DataType = Liabrary.enumDataType.Numeric;
            this.txtSChargeAmt.DisplayFormat = "N2";
            this.txtSChargeAmt.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSChargeAmt.Location = new System.Drawing.Point(600, 361);
            this.txtSChargeAmt.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.txtSChargeAmt.MaxLength = 6;
            this.txtSChargeAmt.Name = "txtSChargeAmt";
            this.txtSChargeAmt.Size = new System.Drawing.Size(100, 24);
            this.txtSChargeAmt.TabIndex = 34;
            this.txtSChargeAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSChargeAmt.ToolTip = "";
            this.txtSChargeAmt.Validated += new System.EventHandler(this.txtSChargeAmt_Validated);
            // 
            // txtSChargePerc
            // 
            this.txtSChargePerc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSChargePerc.BackColor = System.Drawing.Color.White;
            this.txtSChargePerc.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSChargePerc.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSChargePerc.DataType = Liabrary.enumDataType.Numeric;
            this.txtSChargePerc.DisplayFormat = "N2";
            this.txtSChargePerc.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSChargePerc.Location = new System.Drawing.Point(548, 361);
            this.txtSChargePerc.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.txtSChargePerc.MaxLength = 6;
            this.txtSChargePerc.Name = "txtSChargePerc";
            this.txtSChargePerc.Size = new System.Drawing.Size(50, 24);
            this.txtSChargePerc.TabIndex = 33;
            this.txtSChargePerc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSChargePerc.ToolTip = "";
            this.txtSChargePerc.Validated += new System.EventHandler(this.txtSChargePerc_Validated);
            // 
            // zalverioLabel34
            // 
            this.zalverioLabel34.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel34.AutoSize = true;
            this.zalverioLabel34.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel34.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel34.Location = new System.Drawing.Point(447, 364);
            this.zalverioLabel34.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel34.Name = "zalverioLabel34";
            this.zalverioLabel34.Size = new System.Drawing.Size(106, 14);
            this.zalverioLabel34.TabIndex = 236;
            this.zalverioLabel34.Text = "Srv.Charge  % :";
            // 
            // txtTotGrossAmt
            // 
            this.txtTotGrossAmt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTotGrossAmt.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtTotGrossAmt.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTotGrossAmt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTotGrossAmt.DataType = Liabrary.enumDataType.Numeric;
            this.txtTotGrossAmt.DisplayFormat = "N2";
            this.txtTotGrossAmt.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTotGrossAmt.Location = new System.Drawing.Point(845, 408);
            this.txtTotGrossAmt.MaxLength = 9;
            this.txtTotGrossAmt.Name = "txtTotGrossAmt";
            this.txtTotGrossAmt.Size = new System.Drawing.Size(98, 24);
            this.txtTotGrossAmt.TabIndex = 239;
            this.txtTotGrossAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTotGrossAmt.ToolTip = "";
            // 
            // zalverioLabel35
            // 
            this.zalverioLabel35.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel35.AutoSize = true;
            this.zalverioLabel35.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel35.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel35.Location = new System.Drawing.Point(786, 412);
            this.zalverioLabel35.Name = "zalverioLabel35";
            this.zalverioLabel35.Size = new System.Drawing.Size(52, 16);
            this.zalverioLabel35.TabIndex = 240;
            this.zalverioLabel35.Text = "Total :";
            // 
            // txtAddAmt
            // 
            this.txtAddAmt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAddAmt.BackColor = System.Drawing.Color.White;
            this.txtAddAmt.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtAddAmt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtAddAmt.DataType = Liabrary.enumDataType.Numeric;
            this.txtAddAmt.DisplayFormat = "N2";
            this.txtAddAmt.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAddAmt.Location = new System.Drawing.Point(845, 361);
            this.txtAddAmt.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.txtAddAmt.MaxLength = 6;
            this.txtAddAmt.Name = "txtAddAmt";
            this.txtAddAmt.Size = new System.Drawing.Size(98, 24);
            this.txtAddAmt.TabIndex = 44;
            this.txtAddAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAddAmt.ToolTip = "";
            this.txtAddAmt.Validated += new System.EventHandler(this.txtAddAmt_Validated);
            // 
            // txtAddPerc
            // 
            this.txtAddPerc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAddPerc.BackColor = System.Drawing.Color.White;
            this.txtAddPerc.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtAddPerc.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtAddPerc.DataType = Liabrary.enumDataType.Numeric;
            this.txtAddPerc.DisplayFormat = "N2";
            this.txtAddPerc.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAddPerc.Location = new System.Drawing.Point(793, 361);
            this.txtAddPerc.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.txtAddPerc.MaxLength = 6;
            this.txtAddPerc.Name = "txtAddPerc";
            this.txtAddPerc.Size = new System.Drawing.Size(50, 24);
            this.txtAddPerc.TabIndex = 43;
            this.txtAddPerc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAddPerc.ToolTip = "";
            this.txtAddPerc.Validated += new System.EventHandler(this.txtAddPerc_Validated);
            // 
            // zalverioLabel36
            // 
            this.zalverioLabel36.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel36.AutoSize = true;
            this.zalverioLabel36.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel36.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel36.Location = new System.Drawing.Point(736, 364);
            this.zalverioLabel36.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel36.Name = "zalverioLabel36";
            this.zalverioLabel36.Size = new System.Drawing.Size(57, 14);
            this.zalverioLabel36.TabIndex = 243;
            this.zalverioLabel36.Text = "Add % :";
            // 
            // txtSGstAmt
            // 
            this.txtSGstAmt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSGstAmt.BackColor = System.Drawing.Color.White;
            this.txtSGstAmt.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSGstAmt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSGstAmt.DataType = Liabrary.enumDataType.Numeric;
            this.txtSGstAmt.DisplayFormat = "N2";
            this.txtSGstAmt.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSGstAmt.Location = new System.Drawing.Point(600, 410);
            this.txtSGstAmt.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.txtSGstAmt.MaxLength = 6;
            this.txtSGstAmt.Name = "txtSGstAmt";
            this.txtSGstAmt.Size = new System.Drawing.Size(100, 24);
            this.txtSGstAmt.TabIndex = 38;
            this.txtSGstAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSGstAmt.ToolTip = "";
            this.txtSGstAmt.Validated += new System.EventHandler(this.txtSTaxAmt_Validated);
            // 
            // txtSGstPer
            // 
            this.txtSGstPer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSGstPer.BackColor = System.Drawing.Color.White;
            this.txtSGstPer.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSGstPer.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSGstPer.DataType = Liabrary.enumDataType.Numeric;
            this.txtSGstPer.DisplayFormat = "N2";
            this.txtSGstPer.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSGstPer.Location = new System.Drawing.Point(548, 410);
            this.txtSGstPer.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.txtSGstPer.MaxLength = 6;
            this.txtSGstPer.Name = "txtSGstPer";
            this.txtSGstPer.Size = new System.Drawing.Size(50, 24);
            this.txtSGstPer.TabIndex = 37;
            this.txtSGstPer.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSGstPer.ToolTip = "";
            this.txtSGstPer.Validated += new System.EventHandler(this.txtSTaxPerc_Validated);
            // 
            // zalverioLabel37
            // 
            this.zalverioLabel37.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel37.AutoSize = true;
            this.zalverioLabel37.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel37.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel37.Location = new System.Drawing.Point(484, 412);
            this.zalverioLabel37.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel37.Name = "zalverioLabel37";
            this.zalverioLabel37.Size = new System.Drawing.Size(65, 14);
            this.zalverioLabel37.TabIndex = 246;
            this.zalverioLabel37.Text = "SGST % :";
            // 
            // txtIGstAmt
            // 
            this.txtIGstAmt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtIGstAmt.BackColor = System.Drawing.Color.White;
            this.txtIGstAmt.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtIGstAmt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtIGstAmt.DataType = Liabrary.enumDataType.Numeric;
            this.txtIGstAmt.DisplayFormat = "N2";
            this.txtIGstAmt.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtIGstAmt.Location = new System.Drawing.Point(600, 459);
            this.txtIGstAmt.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.txtIGstAmt.MaxLength = 6;
            this.txtIGstAmt.Name = "txtIGstAmt";
            this.txtIGstAmt.Size = new System.Drawing.Size(100, 24);
            this.txtIGstAmt.TabIndex = 42;
            this.txtIGstAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtIGstAmt.ToolTip = "";
            this.txtIGstAmt.Validated += new System.EventHandler(this.txtAddVatAmt_Validated);
            // 
            // txtIGstPer
            // 
            this.txtIGstPer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtIGstPer.BackColor = System.Drawing.Color.White;
            this.txtIGstPer.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtIGstPer.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtIGstPer.DataType = Liabrary.enumDataType.Numeric;
            this.txtIGstPer.DisplayFormat = "N2";
            this.txtIGstPer.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtIGstPer.Location = new System.Drawing.Point(548, 459);
            this.txtIGstPer.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.txtIGstPer.MaxLength = 6;
            this.txtIGstPer.Name = "txtIGstPer";
            this.txtIGstPer.Size = new System.Drawing.Size(50, 24);
            this.txtIGstPer.TabIndex = 41;
            this.txtIGstPer.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtIGstPer.ToolTip = "";
            this.txtIGstPer.Validated += new System.EventHandler(this.txtAddVatPerc_Validated);
            // 
            // zalverioLabel38
            // 
            this.zalverioLabel38.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel38.AutoSize = true;
            this.zalverioLabel38.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel38.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel38.Location = new System.Drawing.Point(486, 462);
            this.zalverioLabel38.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel38.Name = "zalverioLabel38";
            this.zalverioLabel38.Size = new System.Drawing.Size(62, 14);
            this.zalverioLabel38.TabIndex = 252;
            this.zalverioLabel38.Text = "IGST % :";
            // 
            // txtCGstAmt
            // 
            this.txtCGstAmt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCGstAmt.BackColor = System.Drawing.Color.White;
            this.txtCGstAmt.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCGstAmt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCGstAmt.DataType = Liabrary.enumDataType.Numeric;
            this.txtCGstAmt.DisplayFormat = "N2";
            this.txtCGstAmt.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCGstAmt.Location = new System.Drawing.Point(600, 434);
            this.txtCGstAmt.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.txtCGstAmt.MaxLength = 6;
            this.txtCGstAmt.Name = "txtCGstAmt";
            this.txtCGstAmt.Size = new System.Drawing.Size(100, 24);
            this.txtCGstAmt.TabIndex = 40;
            this.txtCGstAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCGstAmt.ToolTip = "";
            this.txtCGstAmt.Validated += new System.EventHandler(this.txtVatAmt_Validated);
            // 
            // txtCGstPer
            // 
            this.txtCGstPer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCGstPer.BackColor = System.Drawing.Color.White;
            this.txtCGstPer.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCGstPer.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCGstPer.DataType = Liabrary.enumDataType.Numeric;
            this.txtCGstPer.DisplayFormat = "N2";
            this.txtCGstPer.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCGstPer.Location = new System.Drawing.Point(548, 434);
            this.txtCGstPer.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.txtCGstPer.MaxLength = 6;
            this.txtCGstPer.Name = "txtCGstPer";
            this.txtCGstPer.Size = new System.Drawing.Size(50, 24);
            this.txtCGstPer.TabIndex = 39;
            this.txtCGstPer.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCGstPer.ToolTip = "";
            this.txtCGstPer.Validated += new System.EventHandler(this.txtVatPerc_Validated);
            // 
            // zalverioLabel39
            // 
            this.zalverioLabel39.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel39.AutoSize = true;
            this.zalverioLabel39.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel39.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel39.Location = new System.Drawing.Point(483, 437);
            this.zalverioLabel39.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel39.Name = "zalverioLabel39";
            this.zalverioLabel39.Size = new System.Drawing.Size(66, 14);
            this.zalverioLabel39.TabIndex = 249;
            this.zalverioLabel39.Text = "CGST % :";
            // 
            // cboBookId
            // 
            this.cboBookId.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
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
            this.cboBookId.Location = new System.Drawing.Point(696, 4);
            this.cboBookId.Mendatory = true;
            this.cboBookId.Name = "cboBookId";
            this.cboBookId.Size = new System.Drawing.Size(246, 25);
            this.cboBookId.SQLQuery.Add("select  AM.AccName as BookName,AM.AccId as BookId,");
            this.cboBookId.SQLQuery.Add("isnull(AM.CurBal,0) CurBal, isnull(Am.CurCrDr,\'\') CurCrDr,isnull(AM.MobNo,\'\') MobNo,");
            this.cboBookId.SQLQuery.Add("isnull(AM.IsDnd,\'\') IsDnd,isnull(AM.BookChr,\'\') BookChr,");
            this.cboBookId.SQLQuery.Add("isnull(AM.DrLimit,0) DrLimit,isnull(AM.CrLimit,0) CrLimit,isnull(AM.BlackList,\'\') BlackLi" +
        "st");
            this.cboBookId.SQLQuery.Add("from CurrDb.AccMst AM");
            this.cboBookId.SQLQuery.Add("where AM.AccType = \'SALES BOOK\'");
            this.cboBookId.SQLQuery.Add("And isnull(AM.BookChr,\'\') = \'B\'");
            this.cboBookId.SQLQuery.Add("order by AM.AccName");
            this.cboBookId.TabIndex = 253;
            this.cboBookId.TabStop = false;
            this.cboBookId.Tag = "SALES BOOK";
            this.cboBookId.ValueMember = "BookId";
            this.cboBookId.SelectedIndexChanged += new System.EventHandler(this.cboBookId_SelectedIndexChanged);
            // 
            // zalverioLabel40
            // 
            this.zalverioLabel40.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel40.AutoSize = true;
            this.zalverioLabel40.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel40.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel40.Location = new System.Drawing.Point(642, 4);
            this.zalverioLabel40.Name = "zalverioLabel40";
            this.zalverioLabel40.Size = new System.Drawing.Size(55, 16);
            this.zalverioLabel40.TabIndex = 254;
            this.zalverioLabel40.Text = "Book  :";
            this.zalverioLabel40.Click += new System.EventHandler(this.aarkLabel40_Click);
            // 
            // txtCheckInTime
            // 
            this.txtCheckInTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCheckInTime.BackColor = System.Drawing.Color.White;
            this.txtCheckInTime.CurrentDateTime = true;
            this.txtCheckInTime.DataType = Liabrary.enumDataType.Time;
            this.txtCheckInTime.DisplayFormat = "hh:mm tt";
            this.txtCheckInTime.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCheckInTime.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtCheckInTime.Location = new System.Drawing.Point(497, 29);
            this.txtCheckInTime.Mask = "00:00 AM";
            this.txtCheckInTime.Name = "txtCheckInTime";
            this.txtCheckInTime.Size = new System.Drawing.Size(91, 24);
            this.txtCheckInTime.TabIndex = 15;
            // 
            // zalverioLabel41
            // 
            this.zalverioLabel41.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel41.AutoSize = true;
            this.zalverioLabel41.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel41.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.zalverioLabel41.Location = new System.Drawing.Point(715, 176);
            this.zalverioLabel41.Name = "zalverioLabel41";
            this.zalverioLabel41.Size = new System.Drawing.Size(66, 16);
            this.zalverioLabel41.TabIndex = 256;
            this.zalverioLabel41.Text = "IdProof :";
            // 
            // txtIdProofNo
            // 
            this.txtIdProofNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtIdProofNo.BackColor = System.Drawing.Color.White;
            this.txtIdProofNo.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtIdProofNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtIdProofNo.DataType = Liabrary.enumDataType.Normal;
            this.txtIdProofNo.DisplayFormat = "";
            this.txtIdProofNo.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtIdProofNo.Location = new System.Drawing.Point(783, 197);
            this.txtIdProofNo.MaxLength = 20;
            this.txtIdProofNo.Name = "txtIdProofNo";
            this.txtIdProofNo.Size = new System.Drawing.Size(159, 24);
            this.txtIdProofNo.TabIndex = 24;
            this.txtIdProofNo.ToolTip = "";
            // 
            // zalverioLabel42
            // 
            this.zalverioLabel42.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel42.AutoSize = true;
            this.zalverioLabel42.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel42.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.zalverioLabel42.Location = new System.Drawing.Point(698, 201);
            this.zalverioLabel42.Name = "zalverioLabel42";
            this.zalverioLabel42.Size = new System.Drawing.Size(83, 16);
            this.zalverioLabel42.TabIndex = 258;
            this.zalverioLabel42.Text = "IdProofNo :";
            // 
            // cboIdProof
            // 
            this.cboIdProof.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cboIdProof.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboIdProof.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboIdProof.BackColor = System.Drawing.Color.White;
            this.cboIdProof.ColsToDisp = 1;
            this.cboIdProof.Database = Liabrary.enumDatabase.Current;
            this.cboIdProof.DisplayMember = "IdProof";
            this.cboIdProof.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboIdProof.EntityName = "";
            this.cboIdProof.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboIdProof.FormattingEnabled = true;
            this.cboIdProof.Items.AddRange(new object[] {
            "License",
            "PanCard",
            "Vatter Card",
            "Other"});
            this.cboIdProof.Location = new System.Drawing.Point(783, 172);
            this.cboIdProof.MaxLength = 20;
            this.cboIdProof.Name = "cboIdProof";
            this.cboIdProof.Size = new System.Drawing.Size(159, 25);
            this.cboIdProof.TabIndex = 23;
            this.cboIdProof.ValueMember = "IdProof";
            // 
            // txtAmtPerPerson
            // 
            this.txtAmtPerPerson.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAmtPerPerson.BackColor = System.Drawing.Color.White;
            this.txtAmtPerPerson.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtAmtPerPerson.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtAmtPerPerson.DataType = Liabrary.enumDataType.Numeric;
            this.txtAmtPerPerson.DisplayFormat = "N0";
            this.txtAmtPerPerson.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAmtPerPerson.Location = new System.Drawing.Point(696, 78);
            this.txtAmtPerPerson.MaxLength = 9;
            this.txtAmtPerPerson.Name = "txtAmtPerPerson";
            this.txtAmtPerPerson.Size = new System.Drawing.Size(87, 24);
            this.txtAmtPerPerson.TabIndex = 19;
            this.txtAmtPerPerson.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAmtPerPerson.ToolTip = "Press Space bar to Enter Detail";
            this.txtAmtPerPerson.TextChanged += new System.EventHandler(this.txtAmtPerPerson_TextChanged);
            this.txtAmtPerPerson.Validated += new System.EventHandler(this.txtAmtPerPerson_Validated);
            // 
            // zalverioLabel11
            // 
            this.zalverioLabel11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel11.AutoSize = true;
            this.zalverioLabel11.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel11.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel11.Location = new System.Drawing.Point(595, 77);
            this.zalverioLabel11.Name = "zalverioLabel11";
            this.zalverioLabel11.Size = new System.Drawing.Size(102, 16);
            this.zalverioLabel11.TabIndex = 259;
            this.zalverioLabel11.Text = "Amt/Persons :";
            this.zalverioLabel11.Click += new System.EventHandler(this.aarkLabel11_Click);
            // 
            // txtMenuAmt
            // 
            this.txtMenuAmt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMenuAmt.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtMenuAmt.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMenuAmt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMenuAmt.DataType = Liabrary.enumDataType.Numeric;
            this.txtMenuAmt.DisplayFormat = "N0";
            this.txtMenuAmt.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMenuAmt.Location = new System.Drawing.Point(851, 78);
            this.txtMenuAmt.MaxLength = 9;
            this.txtMenuAmt.Name = "txtMenuAmt";
            this.txtMenuAmt.Size = new System.Drawing.Size(91, 24);
            this.txtMenuAmt.TabIndex = 262;
            this.txtMenuAmt.TabStop = false;
            this.txtMenuAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMenuAmt.ToolTip = "Press Space bar to Enter Detail";
            this.txtMenuAmt.TextChanged += new System.EventHandler(this.txtMenuAmt_TextChanged);
            // 
            // zalverioLabel19
            // 
            this.zalverioLabel19.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel19.AutoSize = true;
            this.zalverioLabel19.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel19.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel19.Location = new System.Drawing.Point(783, 81);
            this.zalverioLabel19.Name = "zalverioLabel19";
            this.zalverioLabel19.Size = new System.Drawing.Size(69, 16);
            this.zalverioLabel19.TabIndex = 261;
            this.zalverioLabel19.Text = "Amount :";
            this.zalverioLabel19.Click += new System.EventHandler(this.aarkLabel19_Click);
            // 
            // zalverioLabel43
            // 
            this.zalverioLabel43.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel43.AutoSize = true;
            this.zalverioLabel43.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel43.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel43.Location = new System.Drawing.Point(371, 80);
            this.zalverioLabel43.Name = "zalverioLabel43";
            this.zalverioLabel43.Size = new System.Drawing.Size(124, 16);
            this.zalverioLabel43.TabIndex = 264;
            this.zalverioLabel43.Text = "&Check Out Time :";
            // 
            // txtCheckOutTime
            // 
            this.txtCheckOutTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCheckOutTime.BackColor = System.Drawing.Color.White;
            this.txtCheckOutTime.DataType = Liabrary.enumDataType.Time;
            this.txtCheckOutTime.DisplayFormat = "hh:mm tt";
            this.txtCheckOutTime.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCheckOutTime.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtCheckOutTime.Location = new System.Drawing.Point(497, 76);
            this.txtCheckOutTime.Mask = "00:00 AM";
            this.txtCheckOutTime.Name = "txtCheckOutTime";
            this.txtCheckOutTime.Size = new System.Drawing.Size(90, 24);
            this.txtCheckOutTime.TabIndex = 17;
            // 
            // frmBanquetMst
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(946, 508);
            this.Controls.Add(this.zalverioLabel43);
            this.Controls.Add(this.txtCheckOutTime);
            this.Controls.Add(this.txtMenuAmt);
            this.Controls.Add(this.zalverioLabel19);
            this.Controls.Add(this.txtAmtPerPerson);
            this.Controls.Add(this.zalverioLabel11);
            this.Controls.Add(this.cboIdProof);
            this.Controls.Add(this.txtIdProofNo);
            this.Controls.Add(this.zalverioLabel42);
            this.Controls.Add(this.zalverioLabel41);
            this.Controls.Add(this.txtCheckInTime);
            this.Controls.Add(this.cboBookId);
            this.Controls.Add(this.zalverioLabel40);
            this.Controls.Add(this.txtIGstAmt);
            this.Controls.Add(this.txtIGstPer);
            this.Controls.Add(this.zalverioLabel38);
            this.Controls.Add(this.txtCGstAmt);
            this.Controls.Add(this.txtCGstPer);
            this.Controls.Add(this.zalverioLabel39);
            this.Controls.Add(this.txtSGstAmt);
            this.Controls.Add(this.txtSGstPer);
            this.Controls.Add(this.zalverioLabel37);
            this.Controls.Add(this.txtAddAmt);
            this.Controls.Add(this.txtAddPerc);
            this.Controls.Add(this.zalverioLabel36);
            this.Controls.Add(this.txtTotGrossAmt);
            this.Controls.Add(this.zalverioLabel35);
            this.Controls.Add(this.txtLessAmt);
            this.Controls.Add(this.txtLessPerc);
            this.Controls.Add(this.zalverioLabel32);
            this.Controls.Add(this.txtLuxAmt);
            this.Controls.Add(this.txtLuxPerc);
            this.Controls.Add(this.zalverioLabel33);
            this.Controls.Add(this.txtSChargeAmt);
            this.Controls.Add(this.txtSChargePerc);
            this.Controls.Add(this.zalverioLabel34);
            this.Controls.Add(this.TextInvNo);
            this.Controls.Add(this.zalverioLabel31);
            this.Controls.Add(this.cboEType);
            this.Controls.Add(this.zalverioLabel30);
            this.Controls.Add(this.TextRoomName);
            this.Controls.Add(this.zalverioLabel29);
            this.Controls.Add(this.cboIsBilled);
            this.Controls.Add(this.zalverioLabel28);
            this.Controls.Add(this.TexteMail);
            this.Controls.Add(this.zalverioLabel18);
            this.Controls.Add(this.cboChqBankId);
            this.Controls.Add(this.zalverioLabel17);
            this.Controls.Add(this.zalverioLabel16);
            this.Controls.Add(this.txtExpDt);
            this.Controls.Add(this.txtCreditCardNo);
            this.Controls.Add(this.zalverioLabel14);
            this.Controls.Add(this.cboBankId);
            this.Controls.Add(this.zalverioLabel12);
            this.Controls.Add(this.cboPayType);
            this.Controls.Add(this.zalverioLabel4);
            this.Controls.Add(this.TextMobNo);
            this.Controls.Add(this.TextAccName);
            this.Controls.Add(this.txtSpIns);
            this.Controls.Add(this.zalverioLabel27);
            this.Controls.Add(this.txtBookBy);
            this.Controls.Add(this.zalverioLabel22);
            this.Controls.Add(this.txtNoOfPersons);
            this.Controls.Add(this.zalverioLabel21);
            this.Controls.Add(this.zalverioLabel10);
            this.Controls.Add(this.zalverioLabel9);
            this.Controls.Add(this.txtCheckOutDt);
            this.Controls.Add(this.zalverioLabel8);
            this.Controls.Add(this.txtCheckInDt);
            this.Controls.Add(this.btnRoomStatus);
            this.Controls.Add(this.ComboGender);
            this.Controls.Add(this.zalverioLabel51);
            this.Controls.Add(this.ComboCountryId);
            this.Controls.Add(this.zalverioLabel45);
            this.Controls.Add(this.ComboStateId);
            this.Controls.Add(this.lblState);
            this.Controls.Add(this.TextPinCode);
            this.Controls.Add(this.zalverioLabel47);
            this.Controls.Add(this.ComboCityId);
            this.Controls.Add(this.ComboAreaId);
            this.Controls.Add(this.zalverioLabel7);
            this.Controls.Add(this.lblArea);
            this.Controls.Add(this.TextLandMark);
            this.Controls.Add(this.TextStreet);
            this.Controls.Add(this.lblLandMark);
            this.Controls.Add(this.zalverioLabel1);
            this.Controls.Add(this.lblMobile);
            this.Controls.Add(this.TextBlockNo);
            this.Controls.Add(this.lblBlockNo);
            this.Controls.Add(this.zalverioLabel2);
            this.Controls.Add(this.txtNetAmt);
            this.Controls.Add(this.zalverioLabel15);
            this.Controls.Add(this.txtAdvance);
            this.Controls.Add(this.zalverioLabel13);
            this.Controls.Add(this.grdPurcChln);
            this.Controls.Add(this.txtRemarks);
            this.Controls.Add(this.zalverioLabel3);
            this.Controls.Add(this.zalverioLabel6);
            this.Controls.Add(this.txtBookingDt);
            this.Controls.Add(this.txtSerialNo);
            this.Controls.Add(this.zalverioLabel5);
            this.EntityName = "ReserveMst";
            this.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.MinimumSize = new System.Drawing.Size(689, 167);
            this.Name = "frmBanquetMst";
            this.Text = "Banquet Booking";
            this.ViewBoxWidth = 400;
            this.InsertBefore_Click += new Liabrary.frmNavigation.eventDelegate(this.frmPurcChlnMst_InsertBefore_Click);
            this.InsertAfter_Click += new Liabrary.frmNavigation.eventDelegate(this.frmPurcChlnMst_InsertAfter_Click);
            this.EditBefore_Click += new Liabrary.frmNavigation.eventDelegate(this.frmReserveMst_EditBefore_Click);
            this.EditAfter_Click += new Liabrary.frmNavigation.eventDelegate(this.frmPurcChlnMst_EditAfter_Click);
            this.DeleteBefore_Click += new Liabrary.frmNavigation.eventDelegate(this.frmReserveMst_DeleteBefore_Click);
            this.DeleteAfter_Click += new Liabrary.frmNavigation.eventDelegate(this.frmReserveMst_DeleteAfter_Click);
            this.SaveBefore_Click += new Liabrary.frmNavigation.eventDelegate(this.frmPurcChlnMst_SaveBefore_Click);
            this.SaveAfter_Click += new Liabrary.frmNavigation.eventDelegate(this.frmSaleOrdMst_SaveAfter_Click);
            this.CancelAfter_Click += new Liabrary.frmNavigation.eventDelegate(this.frmReserveMst_CancelAfter_Click);
            this.Print_Click += new Liabrary.frmNavigation.eventDelegate(this.frmSaleOrdMst_Print_Click);
            this.View_Click += new Liabrary.frmNavigation.eventDelegate(this.frmPurcChlnMst_View_Click);
            this.OnLoadNav += new Liabrary.frmNavigation.LoadDelegate(this.frmPurcOrdMst_OnLoadNav);
            this.Load += new System.EventHandler(this.frmPurcChlnMst_Load);
            this.Shown += new System.EventHandler(this.frmReserveMst_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmBanquetMst_KeyDown);
            this.Controls.SetChildIndex(this.zalverioLabel5, 0);
            this.Controls.SetChildIndex(this.txtSerialNo, 0);
            this.Controls.SetChildIndex(this.txtBookingDt, 0);
            this.Controls.SetChildIndex(this.zalverioLabel6, 0);
            this.Controls.SetChildIndex(this.zalverioLabel3, 0);
            this.Controls.SetChildIndex(this.txtRemarks, 0);
            this.Controls.SetChildIndex(this.grdPurcChln, 0);
            this.Controls.SetChildIndex(this.zalverioLabel13, 0);
            this.Controls.SetChildIndex(this.txtAdvance, 0);
            this.Controls.SetChildIndex(this.zalverioLabel15, 0);
            this.Controls.SetChildIndex(this.txtNetAmt, 0);
            this.Controls.SetChildIndex(this.zalverioLabel2, 0);
            this.Controls.SetChildIndex(this.lblBlockNo, 0);
            this.Controls.SetChildIndex(this.TextBlockNo, 0);
            this.Controls.SetChildIndex(this.lblMobile, 0);
            this.Controls.SetChildIndex(this.zalverioLabel1, 0);
            this.Controls.SetChildIndex(this.lblLandMark, 0);
            this.Controls.SetChildIndex(this.TextStreet, 0);
            this.Controls.SetChildIndex(this.TextLandMark, 0);
            this.Controls.SetChildIndex(this.lblArea, 0);
            this.Controls.SetChildIndex(this.zalverioLabel7, 0);
            this.Controls.SetChildIndex(this.ComboAreaId, 0);
            this.Controls.SetChildIndex(this.ComboCityId, 0);
            this.Controls.SetChildIndex(this.zalverioLabel47, 0);
            this.Controls.SetChildIndex(this.TextPinCode, 0);
            this.Controls.SetChildIndex(this.lblState, 0);
            this.Controls.SetChildIndex(this.ComboStateId, 0);
            this.Controls.SetChildIndex(this.zalverioLabel45, 0);
            this.Controls.SetChildIndex(this.ComboCountryId, 0);
            this.Controls.SetChildIndex(this.zalverioLabel51, 0);
            this.Controls.SetChildIndex(this.ComboGender, 0);
            this.Controls.SetChildIndex(this.btnRoomStatus, 0);
            this.Controls.SetChildIndex(this.txtCheckInDt, 0);
            this.Controls.SetChildIndex(this.zalverioLabel8, 0);
            this.Controls.SetChildIndex(this.txtCheckOutDt, 0);
            this.Controls.SetChildIndex(this.zalverioLabel9, 0);
            this.Controls.SetChildIndex(this.zalverioLabel10, 0);
            this.Controls.SetChildIndex(this.zalverioLabel21, 0);
            this.Controls.SetChildIndex(this.txtNoOfPersons, 0);
            this.Controls.SetChildIndex(this.zalverioLabel22, 0);
            this.Controls.SetChildIndex(this.txtBookBy, 0);
            this.Controls.SetChildIndex(this.zalverioLabel27, 0);
            this.Controls.SetChildIndex(this.txtSpIns, 0);
            this.Controls.SetChildIndex(this.TextAccName, 0);
            this.Controls.SetChildIndex(this.TextMobNo, 0);
            this.Controls.SetChildIndex(this.zalverioLabel4, 0);
            this.Controls.SetChildIndex(this.cboPayType, 0);
            this.Controls.SetChildIndex(this.zalverioLabel12, 0);
            this.Controls.SetChildIndex(this.cboBankId, 0);
            this.Controls.SetChildIndex(this.zalverioLabel14, 0);
            this.Controls.SetChildIndex(this.txtCreditCardNo, 0);
            this.Controls.SetChildIndex(this.txtExpDt, 0);
            this.Controls.SetChildIndex(this.zalverioLabel16, 0);
            this.Controls.SetChildIndex(this.zalverioLabel17, 0);
            this.Controls.SetChildIndex(this.cboChqBankId, 0);
            this.Controls.SetChildIndex(this.zalverioLabel18, 0);
            this.Controls.SetChildIndex(this.TexteMail, 0);
            this.Controls.SetChildIndex(this.zalverioLabel28, 0);
            this.Controls.SetChildIndex(this.cboIsBilled, 0);
            this.Controls.SetChildIndex(this.zalverioLabel29, 0);
            this.Controls.SetChildIndex(this.TextRoomName, 0);
            this.Controls.SetChildIndex(this.zalverioLabel30, 0);
            this.Controls.SetChildIndex(this.cboEType, 0);
            this.Controls.SetChildIndex(this.zalverioLabel31, 0);
            this.Controls.SetChildIndex(this.TextInvNo, 0);
            this.Controls.SetChildIndex(this.zalverioLabel34, 0);
            this.Controls.SetChildIndex(this.txtSChargePerc, 0);
            this.Controls.SetChildIndex(this.txtSChargeAmt, 0);
            this.Controls.SetChildIndex(this.zalverioLabel33, 0);
            this.Controls.SetChildIndex(this.txtLuxPerc, 0);
            this.Controls.SetChildIndex(this.txtLuxAmt, 0);
            this.Controls.SetChildIndex(this.zalverioLabel32, 0);
            this.Controls.SetChildIndex(this.txtLessPerc, 0);
            this.Controls.SetChildIndex(this.txtLessAmt, 0);
            this.Controls.SetChildIndex(this.zalverioLabel35, 0);
            this.Controls.SetChildIndex(this.txtTotGrossAmt, 0);
            this.Controls.SetChildIndex(this.zalverioLabel36, 0);
            this.Controls.SetChildIndex(this.txtAddPerc, 0);
            this.Controls.SetChildIndex(this.txtAddAmt, 0);
            this.Controls.SetChildIndex(this.zalverioLabel37, 0);
            this.Controls.SetChildIndex(this.txtSGstPer, 0);
            this.Controls.SetChildIndex(this.txtSGstAmt, 0);
            this.Controls.SetChildIndex(this.zalverioLabel39, 0);
            this.Controls.SetChildIndex(this.txtCGstPer, 0);
            this.Controls.SetChildIndex(this.txtCGstAmt, 0);
            this.Controls.SetChildIndex(this.zalverioLabel38, 0);
            this.Controls.SetChildIndex(this.txtIGstPer, 0);
            this.Controls.SetChildIndex(this.txtIGstAmt, 0);
            this.Controls.SetChildIndex(this.zalverioLabel40, 0);
            this.Controls.SetChildIndex(this.cboBookId, 0);
            this.Controls.SetChildIndex(this.txtCheckInTime, 0);
            this.Controls.SetChildIndex(this.zalverioLabel41, 0);
            this.Controls.SetChildIndex(this.zalverioLabel42, 0);
            this.Controls.SetChildIndex(this.txtIdProofNo, 0);
            this.Controls.SetChildIndex(this.cboIdProof, 0);
            this.Controls.SetChildIndex(this.zalverioLabel11, 0);
            this.Controls.SetChildIndex(this.txtAmtPerPerson, 0);
            this.Controls.SetChildIndex(this.zalverioLabel19, 0);
            this.Controls.SetChildIndex(this.txtMenuAmt, 0);
            this.Controls.SetChildIndex(this.txtCheckOutTime, 0);
            this.Controls.SetChildIndex(this.zalverioLabel43, 0);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdPurcChln)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
