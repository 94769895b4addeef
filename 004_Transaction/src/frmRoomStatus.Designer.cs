using Liabrary;

namespace Transaction
{
    partial class frmRoomStatus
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRoomStatus));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            this.cboRoomTypeId = new Liabrary.ZalverioMultiCombo(this.components);
            this.lblType = new Liabrary.ZalverioLabel(this.components);
            this.grdDetail = new Liabrary.ZalverioDataGridView(this.components);
            this.Column1 = new Liabrary.ZalverioTextBoxColumn();
            this.Column2 = new Liabrary.ZalverioTextBoxColumn();
            this.Column3 = new Liabrary.ZalverioTextBoxColumn();
            this.Column4 = new Liabrary.ZalverioTextBoxColumn();
            this.Column5 = new Liabrary.ZalverioTextBoxColumn();
            this.Column6 = new Liabrary.ZalverioTextBoxColumn();
            this.Column7 = new Liabrary.ZalverioTextBoxColumn();
            this.Column8 = new Liabrary.ZalverioTextBoxColumn();
            this.Column9 = new Liabrary.ZalverioTextBoxColumn();
            this.Column10 = new Liabrary.ZalverioTextBoxColumn();
            this.zalverioLabel8 = new Liabrary.ZalverioLabel(this.components);
            this.txtFDate = new Liabrary.ZalverioMaskTextBox(this.components);
            this.btnClose = new Liabrary.ZalverioButton(this.components);
            this.txtNoOfBed = new Liabrary.ZalverioTextBox(this.components);
            this.lblNoOfBeds = new Liabrary.ZalverioLabel(this.components);
            this.txtAmount = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel1 = new Liabrary.ZalverioLabel(this.components);
            this.txtExtraBedAmt = new Liabrary.ZalverioTextBox(this.components);
            this.lblExtra = new Liabrary.ZalverioLabel(this.components);
            this.txtDiscPerc = new Liabrary.ZalverioTextBox(this.components);
            this.lblDiscPerc = new Liabrary.ZalverioLabel(this.components);
            this.btnAvailable = new Liabrary.ZalverioButton(this.components);
            this.zalverioLabel4 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel5 = new Liabrary.ZalverioLabel(this.components);
            this.btnNotAvailable = new Liabrary.ZalverioButton(this.components);
            this.zalverioLabel6 = new Liabrary.ZalverioLabel(this.components);
            this.btnUnKnownCheckOut = new Liabrary.ZalverioButton(this.components);
            this.grdRoomDet = new Liabrary.ZalverioDataGridView(this.components);
            this.ColCheckInDt = new Liabrary.ZalverioTextBoxColumn();
            this.ColCheckInTime = new Liabrary.ZalverioTextBoxColumn();
            this.ColCheckOutDt = new Liabrary.ZalverioTextBoxColumn();
            this.ColCheckOutTime = new Liabrary.ZalverioTextBoxColumn();
            this.ColAccName = new Liabrary.ZalverioTextBoxColumn();
            this.ColMobNo = new Liabrary.ZalverioTextBoxColumn();
            this.ColRoomId = new Liabrary.ZalverioTextBoxColumn();
            this.zalverioLabel7 = new Liabrary.ZalverioLabel(this.components);
            this.cboAll = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel18 = new Liabrary.ZalverioLabel(this.components);
            this.lblOpen = new Liabrary.ZalverioLabel(this.components);
            this.btnUpdateWeb = new Liabrary.ZalverioButton(this.components);
            this.btnFromWeb = new Liabrary.ZalverioButton(this.components);
            this.zalverioLabel2 = new Liabrary.ZalverioLabel(this.components);
            this.btnNotActive = new Liabrary.ZalverioButton(this.components);
            this.zalverioLabel10 = new Liabrary.ZalverioLabel(this.components);
            this.txtResevAmt = new Liabrary.ZalverioTextBox(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.grdDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdRoomDet)).BeginInit();
            this.SuspendLayout();
            // 
            // cboRoomTypeId
            // 
            this.cboRoomTypeId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboRoomTypeId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboRoomTypeId.BackColor = System.Drawing.Color.White;
            this.cboRoomTypeId.ColsToDisp = 1;
            this.cboRoomTypeId.Database = Liabrary.enumDatabase.Current;
            this.cboRoomTypeId.DisplayMember = "RoomTypeName";
            this.cboRoomTypeId.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboRoomTypeId.EntityName = "RoomTypeMst";
            this.cboRoomTypeId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboRoomTypeId.FormattingEnabled = true;
            this.cboRoomTypeId.FormName_WithDll = "Transaction.frmRoomTypeMst";
            this.cboRoomTypeId.Location = new System.Drawing.Point(100, 57);
            this.cboRoomTypeId.Name = "cboRoomTypeId";
            this.cboRoomTypeId.Size = new System.Drawing.Size(129, 24);
            this.cboRoomTypeId.SQLQuery.Add("select  isnull(RoomTypeMst.RoomTypeName,\'\') RoomTypeName,isnull(RoomTypeMst.RoomTypeId" +
        ",0) RoomTypeId");
            this.cboRoomTypeId.SQLQuery.Add("from CurrDb.RoomTypeMst");
            this.cboRoomTypeId.SQLQuery.Add("order by isnull(RoomTypeMst.RoomTypeName,\'\')");
            this.cboRoomTypeId.TabIndex = 3;
            this.cboRoomTypeId.Tag = "";
            this.cboRoomTypeId.ValueMember = "RoomTypeId";
            this.cboRoomTypeId.SelectedValueChanged += new System.EventHandler(this.cboRoomTypeId_SelectedValueChanged);
            this.cboRoomTypeId.Validated += new System.EventHandler(this.cboRoomTypeId_Validated);
            // 
            // lblType
            // 
            this.lblType.AutoSize = true;
            this.lblType.BackColor = System.Drawing.Color.Transparent;
            this.lblType.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.lblType.Location = new System.Drawing.Point(11, 60);
            this.lblType.Name = "lblType";
            this.lblType.Size = new System.Drawing.Size(86, 16);
            this.lblType.TabIndex = 175;
            this.lblType.Text = "RoomType :";
            // 
            // grdDetail
            // 
            this.grdDetail.AllowUserToAddRows = false;
            this.grdDetail.AllowUserToDeleteRows = false;
            this.grdDetail.AllowUserToResizeColumns = false;
            this.grdDetail.AllowUserToResizeRows = false;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.Gainsboro;
            this.grdDetail.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle8;
            this.grdDetail.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.LightSkyBlue;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdDetail.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.grdDetail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdDetail.ColumnHeadersVisible = false;
            this.grdDetail.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column2,
            this.Column3,
            this.Column4,
            this.Column5,
            this.Column6,
            this.Column7,
            this.Column8,
            this.Column9,
            this.Column10});
            this.grdDetail.ColumnToSkip = -1;
            this.grdDetail.EnableHeadersVisualStyles = false;
            this.grdDetail.Fields_TO_Display = ((System.Collections.Generic.List<string>)(resources.GetObject("grdDetail.Fields_TO_Display")));
            this.grdDetail.Fields_TO_SubDisplay = ((System.Collections.Generic.List<string>)(resources.GetObject("grdDetail.Fields_TO_SubDisplay")));
            this.grdDetail.Fields_TO_Update = ((System.Collections.Generic.List<string>)(resources.GetObject("grdDetail.Fields_TO_Update")));
            this.grdDetail.FooterTotal = false;
            this.grdDetail.GridColor = System.Drawing.Color.Blue;
            this.grdDetail.Location = new System.Drawing.Point(9, 88);
            this.grdDetail.Method_For_List = "";
            this.grdDetail.Method_For_SubList = "";
            this.grdDetail.Name = "grdDetail";
            this.grdDetail.ReadOnly = true;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdDetail.RowHeadersDefaultCellStyle = dataGridViewCellStyle10;
            this.grdDetail.RowHeadersVisible = false;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdDetail.RowsDefaultCellStyle = dataGridViewCellStyle11;
            this.grdDetail.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdDetail.RowTemplate.Height = 100;
            this.grdDetail.SelectionList_Width = 0;
            this.grdDetail.Size = new System.Drawing.Size(1003, 340);
            this.grdDetail.SubParameters = ((System.Collections.Generic.List<object>)(resources.GetObject("grdDetail.SubParameters")));
            this.grdDetail.TabIndex = 4;
            this.grdDetail.TabOnEnterKey = true;
            this.grdDetail.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdDetail_CellEnter);
            this.grdDetail.CellLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdDetail_CellLeave);
            this.grdDetail.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.grdDetail_KeyPress);
            // 
            // Column1
            // 
            this.Column1.DataType = enumDataType.Normal;
            this.Column1.HeaderText = "Column1";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.SumThisColumn = false;
            this.Column1.TabStop = true;
            // 
            // Column2
            // 
            this.Column2.DataType = enumDataType.Normal;
            this.Column2.HeaderText = "Column2";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            this.Column2.SumThisColumn = false;
            this.Column2.TabStop = true;
            // 
            // Column3
            // 
            this.Column3.DataType = enumDataType.Normal;
            this.Column3.HeaderText = "Column3";
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            this.Column3.SumThisColumn = false;
            this.Column3.TabStop = true;
            // 
            // Column4
            // 
            this.Column4.DataType = enumDataType.Normal;
            this.Column4.HeaderText = "Column4";
            this.Column4.Name = "Column4";
            this.Column4.ReadOnly = true;
            this.Column4.SumThisColumn = false;
            this.Column4.TabStop = true;
            // 
            // Column5
            // 
            this.Column5.DataType = enumDataType.Normal;
            this.Column5.HeaderText = "Column5";
            this.Column5.Name = "Column5";
            this.Column5.ReadOnly = true;
            this.Column5.SumThisColumn = false;
            this.Column5.TabStop = true;
            // 
            // Column6
            // 
            this.Column6.DataType = enumDataType.Normal;
            this.Column6.HeaderText = "Column6";
            this.Column6.Name = "Column6";
            this.Column6.ReadOnly = true;
            this.Column6.SumThisColumn = false;
            this.Column6.TabStop = true;
            // 
            // Column7
            // 
            this.Column7.DataType = enumDataType.Normal;
            this.Column7.HeaderText = "Column7";
            this.Column7.Name = "Column7";
            this.Column7.ReadOnly = true;
            this.Column7.SumThisColumn = false;
            this.Column7.TabStop = true;
            // 
            // Column8
            // 
            this.Column8.DataType = enumDataType.Normal;
            this.Column8.HeaderText = "Column8";
            this.Column8.Name = "Column8";
            this.Column8.ReadOnly = true;
            this.Column8.SumThisColumn = false;
            this.Column8.TabStop = true;
            // 
            // Column9
            // 
            this.Column9.DataType = enumDataType.Normal;
            this.Column9.HeaderText = "Column9";
            this.Column9.Name = "Column9";
            this.Column9.ReadOnly = true;
            this.Column9.SumThisColumn = false;
            this.Column9.TabStop = true;
            // 
            // Column10
            // 
            this.Column10.DataType = enumDataType.Normal;
            this.Column10.HeaderText = "Column10";
            this.Column10.Name = "Column10";
            this.Column10.ReadOnly = true;
            this.Column10.SumThisColumn = false;
            this.Column10.TabStop = true;
            // 
            // zalverioLabel8
            // 
            this.zalverioLabel8.AutoSize = true;
            this.zalverioLabel8.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel8.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel8.Location = new System.Drawing.Point(4, 9);
            this.zalverioLabel8.Name = "zalverioLabel8";
            this.zalverioLabel8.Size = new System.Drawing.Size(94, 16);
            this.zalverioLabel8.TabIndex = 185;
            this.zalverioLabel8.Text = "&As On Date :";
            // 
            // txtFDate
            // 
            this.txtFDate.BackColor = System.Drawing.Color.White;
            this.txtFDate.CurrentDateTime = true;
            this.txtFDate.DataType = enumDataType.DateTime;
            this.txtFDate.DisplayFormat = "dd/MM/yyyy";
            this.txtFDate.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtFDate.Location = new System.Drawing.Point(100, 6);
            this.txtFDate.Mask = "00/00/0000";
            this.txtFDate.Mendatory = true;
            this.txtFDate.Name = "txtFDate";
            this.txtFDate.Size = new System.Drawing.Size(90, 23);
            this.txtFDate.TabIndex = 1;
            this.txtFDate.Validated += new System.EventHandler(this.txtFDate_Validated);
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.Turquoise;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnClose.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClose.Location = new System.Drawing.Point(915, 4);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(97, 31);
            this.btnClose.TabIndex = 5;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // txtNoOfBed
            // 
            this.txtNoOfBed.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtNoOfBed.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNoOfBed.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNoOfBed.DataType = enumDataType.Integer;
            this.txtNoOfBed.DisplayFormat = "N0";
            this.txtNoOfBed.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNoOfBed.Location = new System.Drawing.Point(791, 61);
            this.txtNoOfBed.MaxLength = 6;
            this.txtNoOfBed.Name = "txtNoOfBed";
            this.txtNoOfBed.Size = new System.Drawing.Size(47, 23);
            this.txtNoOfBed.TabIndex = 192;
            this.txtNoOfBed.TabStop = false;
            this.txtNoOfBed.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtNoOfBed.ToolTip = "";
            // 
            // lblNoOfBeds
            // 
            this.lblNoOfBeds.AutoSize = true;
            this.lblNoOfBeds.BackColor = System.Drawing.Color.Transparent;
            this.lblNoOfBeds.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNoOfBeds.Location = new System.Drawing.Point(711, 65);
            this.lblNoOfBeds.Name = "lblNoOfBeds";
            this.lblNoOfBeds.Size = new System.Drawing.Size(82, 16);
            this.lblNoOfBeds.TabIndex = 191;
            this.lblNoOfBeds.Text = "NoOfBeds :";
            // 
            // txtAmount
            // 
            this.txtAmount.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtAmount.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtAmount.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtAmount.DataType = enumDataType.Integer;
            this.txtAmount.DisplayFormat = "N2";
            this.txtAmount.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAmount.Location = new System.Drawing.Point(434, 62);
            this.txtAmount.MaxLength = 10;
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.Size = new System.Drawing.Size(80, 23);
            this.txtAmount.TabIndex = 194;
            this.txtAmount.TabStop = false;
            this.txtAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAmount.ToolTip = "";
            // 
            // zalverioLabel1
            // 
            this.zalverioLabel1.AutoSize = true;
            this.zalverioLabel1.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel1.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel1.Location = new System.Drawing.Point(370, 65);
            this.zalverioLabel1.Name = "zalverioLabel1";
            this.zalverioLabel1.Size = new System.Drawing.Size(65, 16);
            this.zalverioLabel1.TabIndex = 193;
            this.zalverioLabel1.Text = "Charge :";
            // 
            // txtExtraBedAmt
            // 
            this.txtExtraBedAmt.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtExtraBedAmt.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtExtraBedAmt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtExtraBedAmt.DataType = enumDataType.Integer;
            this.txtExtraBedAmt.DisplayFormat = "N2";
            this.txtExtraBedAmt.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtExtraBedAmt.Location = new System.Drawing.Point(638, 62);
            this.txtExtraBedAmt.MaxLength = 10;
            this.txtExtraBedAmt.Name = "txtExtraBedAmt";
            this.txtExtraBedAmt.Size = new System.Drawing.Size(70, 23);
            this.txtExtraBedAmt.TabIndex = 196;
            this.txtExtraBedAmt.TabStop = false;
            this.txtExtraBedAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtExtraBedAmt.ToolTip = "";
            // 
            // lblExtra
            // 
            this.lblExtra.BackColor = System.Drawing.Color.Transparent;
            this.lblExtra.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblExtra.Location = new System.Drawing.Point(517, 50);
            this.lblExtra.Name = "lblExtra";
            this.lblExtra.Size = new System.Drawing.Size(123, 35);
            this.lblExtra.TabIndex = 195;
            this.lblExtra.Text = "Extra Bed/Person Charge :";
            // 
            // txtDiscPerc
            // 
            this.txtDiscPerc.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtDiscPerc.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDiscPerc.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDiscPerc.DataType = enumDataType.Integer;
            this.txtDiscPerc.DisplayFormat = "N0";
            this.txtDiscPerc.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDiscPerc.Location = new System.Drawing.Point(297, 61);
            this.txtDiscPerc.MaxLength = 6;
            this.txtDiscPerc.Name = "txtDiscPerc";
            this.txtDiscPerc.Size = new System.Drawing.Size(71, 23);
            this.txtDiscPerc.TabIndex = 198;
            this.txtDiscPerc.TabStop = false;
            this.txtDiscPerc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDiscPerc.ToolTip = "";
            // 
            // lblDiscPerc
            // 
            this.lblDiscPerc.AutoSize = true;
            this.lblDiscPerc.BackColor = System.Drawing.Color.Transparent;
            this.lblDiscPerc.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDiscPerc.Location = new System.Drawing.Point(235, 64);
            this.lblDiscPerc.Name = "lblDiscPerc";
            this.lblDiscPerc.Size = new System.Drawing.Size(59, 16);
            this.lblDiscPerc.TabIndex = 197;
            this.lblDiscPerc.Text = "Disc% :";
            // 
            // btnAvailable
            // 
            this.btnAvailable.BackColor = System.Drawing.Color.Lime;
            this.btnAvailable.Location = new System.Drawing.Point(245, 5);
            this.btnAvailable.Name = "btnAvailable";
            this.btnAvailable.Size = new System.Drawing.Size(23, 23);
            this.btnAvailable.TabIndex = 199;
            this.btnAvailable.TabStop = false;
            this.btnAvailable.UseVisualStyleBackColor = false;
            // 
            // zalverioLabel4
            // 
            this.zalverioLabel4.AutoSize = true;
            this.zalverioLabel4.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel4.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.zalverioLabel4.Location = new System.Drawing.Point(268, 9);
            this.zalverioLabel4.Name = "zalverioLabel4";
            this.zalverioLabel4.Size = new System.Drawing.Size(66, 16);
            this.zalverioLabel4.TabIndex = 200;
            this.zalverioLabel4.Text = "Available";
            // 
            // zalverioLabel5
            // 
            this.zalverioLabel5.AutoSize = true;
            this.zalverioLabel5.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel5.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.zalverioLabel5.Location = new System.Drawing.Point(374, 11);
            this.zalverioLabel5.Name = "zalverioLabel5";
            this.zalverioLabel5.Size = new System.Drawing.Size(94, 16);
            this.zalverioLabel5.TabIndex = 202;
            this.zalverioLabel5.Text = "Not Available";
            // 
            // btnNotAvailable
            // 
            this.btnNotAvailable.BackColor = System.Drawing.Color.Red;
            this.btnNotAvailable.Location = new System.Drawing.Point(348, 6);
            this.btnNotAvailable.Name = "btnNotAvailable";
            this.btnNotAvailable.Size = new System.Drawing.Size(23, 23);
            this.btnNotAvailable.TabIndex = 201;
            this.btnNotAvailable.TabStop = false;
            this.btnNotAvailable.UseVisualStyleBackColor = false;
            // 
            // zalverioLabel6
            // 
            this.zalverioLabel6.AutoSize = true;
            this.zalverioLabel6.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel6.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.zalverioLabel6.Location = new System.Drawing.Point(499, 11);
            this.zalverioLabel6.Name = "zalverioLabel6";
            this.zalverioLabel6.Size = new System.Drawing.Size(60, 16);
            this.zalverioLabel6.TabIndex = 204;
            this.zalverioLabel6.Text = "Reserve";
            // 
            // btnUnKnownCheckOut
            // 
            this.btnUnKnownCheckOut.BackColor = System.Drawing.Color.Orange;
            this.btnUnKnownCheckOut.Location = new System.Drawing.Point(473, 6);
            this.btnUnKnownCheckOut.Name = "btnUnKnownCheckOut";
            this.btnUnKnownCheckOut.Size = new System.Drawing.Size(23, 23);
            this.btnUnKnownCheckOut.TabIndex = 203;
            this.btnUnKnownCheckOut.TabStop = false;
            this.btnUnKnownCheckOut.UseVisualStyleBackColor = false;
            // 
            // grdRoomDet
            // 
            this.grdRoomDet.AllowUserToAddRows = false;
            this.grdRoomDet.AllowUserToDeleteRows = false;
            this.grdRoomDet.AllowUserToResizeColumns = false;
            this.grdRoomDet.AllowUserToResizeRows = false;
            dataGridViewCellStyle12.BackColor = System.Drawing.Color.Gainsboro;
            this.grdRoomDet.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle12;
            this.grdRoomDet.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle13.BackColor = System.Drawing.Color.LightSkyBlue;
            dataGridViewCellStyle13.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle13.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle13.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle13.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle13.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdRoomDet.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle13;
            this.grdRoomDet.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdRoomDet.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColCheckInDt,
            this.ColCheckInTime,
            this.ColCheckOutDt,
            this.ColCheckOutTime,
            this.ColAccName,
            this.ColMobNo,
            this.ColRoomId});
            this.grdRoomDet.ColumnToSkip = -1;
            this.grdRoomDet.EnableHeadersVisualStyles = false;
            this.grdRoomDet.Fields_TO_Display = ((System.Collections.Generic.List<string>)(resources.GetObject("grdRoomDet.Fields_TO_Display")));
            this.grdRoomDet.Fields_TO_SubDisplay = ((System.Collections.Generic.List<string>)(resources.GetObject("grdRoomDet.Fields_TO_SubDisplay")));
            this.grdRoomDet.Fields_TO_Update = ((System.Collections.Generic.List<string>)(resources.GetObject("grdRoomDet.Fields_TO_Update")));
            this.grdRoomDet.FooterTotal = false;
            this.grdRoomDet.GridColor = System.Drawing.Color.Blue;
            this.grdRoomDet.Location = new System.Drawing.Point(9, 434);
            this.grdRoomDet.Method_For_List = "";
            this.grdRoomDet.Method_For_SubList = "";
            this.grdRoomDet.Name = "grdRoomDet";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle14.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle14.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle14.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle14.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle14.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle14.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdRoomDet.RowHeadersDefaultCellStyle = dataGridViewCellStyle14;
            this.grdRoomDet.RowHeadersVisible = false;
            dataGridViewCellStyle15.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdRoomDet.RowsDefaultCellStyle = dataGridViewCellStyle15;
            this.grdRoomDet.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdRoomDet.SelectionList_Width = 0;
            this.grdRoomDet.Size = new System.Drawing.Size(1001, 81);
            this.grdRoomDet.SubParameters = ((System.Collections.Generic.List<object>)(resources.GetObject("grdRoomDet.SubParameters")));
            this.grdRoomDet.TabIndex = 205;
            this.grdRoomDet.TabOnEnterKey = true;
            this.grdRoomDet.TabStop = false;
            // 
            // ColCheckInDt
            // 
            this.ColCheckInDt.DataPropertyName = "CheckInDt";
            this.ColCheckInDt.DataType = enumDataType.DateTime;
            dataGridViewCellStyle16.Format = "dd\'/\'MM\'/\'yyyy";
            this.ColCheckInDt.DefaultCellStyle = dataGridViewCellStyle16;
            this.ColCheckInDt.HeaderText = "CheckIn";
            this.ColCheckInDt.Name = "ColCheckInDt";
            this.ColCheckInDt.ReadOnly = true;
            this.ColCheckInDt.SumThisColumn = false;
            this.ColCheckInDt.TabStop = true;
            // 
            // ColCheckInTime
            // 
            this.ColCheckInTime.DataPropertyName = "CheckInTime";
            this.ColCheckInTime.DataType = enumDataType.Normal;
            this.ColCheckInTime.HeaderText = "CheckInTime";
            this.ColCheckInTime.Name = "ColCheckInTime";
            this.ColCheckInTime.SumThisColumn = false;
            this.ColCheckInTime.TabStop = true;
            // 
            // ColCheckOutDt
            // 
            this.ColCheckOutDt.DataPropertyName = "CheckOutDt";
            this.ColCheckOutDt.DataType = enumDataType.DateTime;
            dataGridViewCellStyle17.Format = "dd\'/\'MM\'/\'yyyy";
            this.ColCheckOutDt.DefaultCellStyle = dataGridViewCellStyle17;
            this.ColCheckOutDt.HeaderText = "CheckOut";
            this.ColCheckOutDt.Name = "ColCheckOutDt";
            this.ColCheckOutDt.SumThisColumn = false;
            this.ColCheckOutDt.TabStop = true;
            // 
            // ColCheckOutTime
            // 
            this.ColCheckOutTime.DataPropertyName = "CheckOutTime";
            this.ColCheckOutTime.DataType = enumDataType.Normal;
            this.ColCheckOutTime.HeaderText = "CheckOutTime";
            this.ColCheckOutTime.Name = "ColCheckOutTime";
            this.ColCheckOutTime.SumThisColumn = false;
            this.ColCheckOutTime.TabStop = true;
            // 
            // ColAccName
            // 
            this.ColAccName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ColAccName.DataPropertyName = "AccName";
            this.ColAccName.DataType = enumDataType.Normal;
            this.ColAccName.HeaderText = "AccName";
            this.ColAccName.Name = "ColAccName";
            this.ColAccName.ReadOnly = true;
            this.ColAccName.SumThisColumn = false;
            this.ColAccName.TabStop = true;
            // 
            // ColMobNo
            // 
            this.ColMobNo.DataPropertyName = "MobNo";
            this.ColMobNo.DataType = enumDataType.Normal;
            this.ColMobNo.HeaderText = "MobNo";
            this.ColMobNo.Name = "ColMobNo";
            this.ColMobNo.ReadOnly = true;
            this.ColMobNo.SumThisColumn = false;
            this.ColMobNo.TabStop = true;
            // 
            // ColRoomId
            // 
            this.ColRoomId.DataPropertyName = "RoomId";
            this.ColRoomId.DataType = enumDataType.Integer;
            this.ColRoomId.HeaderText = "RoomId";
            this.ColRoomId.Name = "ColRoomId";
            this.ColRoomId.ReadOnly = true;
            this.ColRoomId.SumThisColumn = false;
            this.ColRoomId.TabStop = true;
            this.ColRoomId.Visible = false;
            // 
            // zalverioLabel7
            // 
            this.zalverioLabel7.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel7.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            this.zalverioLabel7.ForeColor = System.Drawing.Color.Red;
            this.zalverioLabel7.Location = new System.Drawing.Point(755, 5);
            this.zalverioLabel7.Name = "zalverioLabel7";
            this.zalverioLabel7.Size = new System.Drawing.Size(154, 38);
            this.zalverioLabel7.TabIndex = 206;
            this.zalverioLabel7.Text = "Use PGUP To Close with Selection";
            // 
            // cboAll
            // 
            this.cboAll.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboAll.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboAll.BackColor = System.Drawing.Color.White;
            this.cboAll.ColsToDisp = 1;
            this.cboAll.Database = Liabrary.enumDatabase.Current;
            this.cboAll.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboAll.EntityName = "";
            this.cboAll.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboAll.FormattingEnabled = true;
            this.cboAll.Items.AddRange(new object[] {
            "Y",
            "N"});
            this.cboAll.Location = new System.Drawing.Point(100, 31);
            this.cboAll.Name = "cboAll";
            this.cboAll.Size = new System.Drawing.Size(58, 24);
            this.cboAll.TabIndex = 2;
            // 
            // zalverioLabel18
            // 
            this.zalverioLabel18.AutoSize = true;
            this.zalverioLabel18.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel18.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel18.Location = new System.Drawing.Point(64, 34);
            this.zalverioLabel18.Name = "zalverioLabel18";
            this.zalverioLabel18.Size = new System.Drawing.Size(34, 16);
            this.zalverioLabel18.TabIndex = 208;
            this.zalverioLabel18.Text = "All :";
            // 
            // lblOpen
            // 
            this.lblOpen.BackColor = System.Drawing.Color.Transparent;
            this.lblOpen.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblOpen.ForeColor = System.Drawing.Color.Red;
            this.lblOpen.Location = new System.Drawing.Point(575, 5);
            this.lblOpen.Name = "lblOpen";
            this.lblOpen.Size = new System.Drawing.Size(154, 38);
            this.lblOpen.TabIndex = 209;
            this.lblOpen.Text = "Use SpaceBar To Open Room Booking";
            // 
            // btnUpdateWeb
            // 
            this.btnUpdateWeb.BackColor = System.Drawing.Color.Turquoise;
            this.btnUpdateWeb.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnUpdateWeb.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnUpdateWeb.Location = new System.Drawing.Point(882, 37);
            this.btnUpdateWeb.Name = "btnUpdateWeb";
            this.btnUpdateWeb.Size = new System.Drawing.Size(130, 22);
            this.btnUpdateWeb.TabIndex = 210;
            this.btnUpdateWeb.Text = "Update To Web";
            this.btnUpdateWeb.UseVisualStyleBackColor = false;
            this.btnUpdateWeb.Click += new System.EventHandler(this.btnUpdateWeb_Click);
            // 
            // btnFromWeb
            // 
            this.btnFromWeb.BackColor = System.Drawing.Color.Turquoise;
            this.btnFromWeb.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnFromWeb.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFromWeb.Location = new System.Drawing.Point(881, 62);
            this.btnFromWeb.Name = "btnFromWeb";
            this.btnFromWeb.Size = new System.Drawing.Size(131, 23);
            this.btnFromWeb.TabIndex = 211;
            this.btnFromWeb.Text = "Update From Web";
            this.btnFromWeb.UseVisualStyleBackColor = false;
            this.btnFromWeb.Click += new System.EventHandler(this.btnFromWeb_Click);
            // 
            // zalverioLabel2
            // 
            this.zalverioLabel2.AutoSize = true;
            this.zalverioLabel2.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel2.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.zalverioLabel2.Location = new System.Drawing.Point(271, 33);
            this.zalverioLabel2.Name = "zalverioLabel2";
            this.zalverioLabel2.Size = new System.Drawing.Size(78, 16);
            this.zalverioLabel2.TabIndex = 213;
            this.zalverioLabel2.Text = "Not Active";
            // 
            // btnNotActive
            // 
            this.btnNotActive.BackColor = System.Drawing.Color.Magenta;
            this.btnNotActive.Location = new System.Drawing.Point(245, 28);
            this.btnNotActive.Name = "btnNotActive";
            this.btnNotActive.Size = new System.Drawing.Size(23, 23);
            this.btnNotActive.TabIndex = 212;
            this.btnNotActive.TabStop = false;
            this.btnNotActive.UseVisualStyleBackColor = false;
            // 
            // zalverioLabel10
            // 
            this.zalverioLabel10.AutoSize = true;
            this.zalverioLabel10.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel10.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.zalverioLabel10.Location = new System.Drawing.Point(374, 32);
            this.zalverioLabel10.Name = "zalverioLabel10";
            this.zalverioLabel10.Size = new System.Drawing.Size(94, 16);
            this.zalverioLabel10.TabIndex = 215;
            this.zalverioLabel10.Text = "Reserv Amt :";
            // 
            // txtResevAmt
            // 
            this.txtResevAmt.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtResevAmt.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtResevAmt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtResevAmt.DataType = enumDataType.Integer;
            this.txtResevAmt.DisplayFormat = "N0";
            this.txtResevAmt.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtResevAmt.Location = new System.Drawing.Point(475, 30);
            this.txtResevAmt.MaxLength = 6;
            this.txtResevAmt.Name = "txtResevAmt";
            this.txtResevAmt.Size = new System.Drawing.Size(89, 23);
            this.txtResevAmt.TabIndex = 214;
            this.txtResevAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtResevAmt.ToolTip = "";
            // 
            // frmRoomStatus
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1022, 518);
            this.Controls.Add(this.zalverioLabel10);
            this.Controls.Add(this.txtResevAmt);
            this.Controls.Add(this.zalverioLabel2);
            this.Controls.Add(this.btnNotActive);
            this.Controls.Add(this.btnFromWeb);
            this.Controls.Add(this.btnUpdateWeb);
            this.Controls.Add(this.lblOpen);
            this.Controls.Add(this.cboAll);
            this.Controls.Add(this.zalverioLabel18);
            this.Controls.Add(this.zalverioLabel7);
            this.Controls.Add(this.grdRoomDet);
            this.Controls.Add(this.zalverioLabel6);
            this.Controls.Add(this.btnUnKnownCheckOut);
            this.Controls.Add(this.zalverioLabel5);
            this.Controls.Add(this.btnNotAvailable);
            this.Controls.Add(this.zalverioLabel4);
            this.Controls.Add(this.btnAvailable);
            this.Controls.Add(this.txtDiscPerc);
            this.Controls.Add(this.lblDiscPerc);
            this.Controls.Add(this.txtExtraBedAmt);
            this.Controls.Add(this.lblExtra);
            this.Controls.Add(this.txtAmount);
            this.Controls.Add(this.zalverioLabel1);
            this.Controls.Add(this.txtNoOfBed);
            this.Controls.Add(this.lblNoOfBeds);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.zalverioLabel8);
            this.Controls.Add(this.txtFDate);
            this.Controls.Add(this.grdDetail);
            this.Controls.Add(this.cboRoomTypeId);
            this.Controls.Add(this.lblType);
            this.Name = "frmRoomStatus";
            this.Text = "Room Status";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmRoomStatus_FormClosing);
            this.Load += new System.EventHandler(this.frmRoomStatus_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmRoomStatus_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.grdDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdRoomDet)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private ZalverioMultiCombo cboRoomTypeId;
        private ZalverioLabel lblType;
        private ZalverioDataGridView grdDetail;
        private ZalverioLabel zalverioLabel8;
        private ZalverioMaskTextBox txtFDate;
        private ZalverioButton btnClose;
        private ZalverioTextBox txtNoOfBed;
        private ZalverioLabel lblNoOfBeds;
        private ZalverioTextBox txtAmount;
        private ZalverioLabel zalverioLabel1;
        private ZalverioTextBox txtExtraBedAmt;
        private ZalverioLabel lblExtra;
        private ZalverioTextBox txtDiscPerc;
        private ZalverioLabel lblDiscPerc;
        private ZalverioButton btnAvailable;
        private ZalverioLabel zalverioLabel4;
        private ZalverioLabel zalverioLabel5;
        private ZalverioButton btnNotAvailable;
        private ZalverioLabel zalverioLabel6;
        private ZalverioButton btnUnKnownCheckOut;
        private ZalverioDataGridView grdRoomDet;
        private ZalverioLabel zalverioLabel7;
        private ZalverioMultiCombo cboAll;
        private ZalverioLabel zalverioLabel18;
        private ZalverioTextBoxColumn Column1;
        private ZalverioTextBoxColumn Column2;
        private ZalverioTextBoxColumn Column3;
        private ZalverioTextBoxColumn Column4;
        private ZalverioTextBoxColumn Column5;
        private ZalverioTextBoxColumn Column6;
        private ZalverioTextBoxColumn Column7;
        private ZalverioTextBoxColumn Column8;
        private ZalverioTextBoxColumn Column9;
        private ZalverioTextBoxColumn Column10;
        private ZalverioLabel lblOpen;
        private ZalverioTextBoxColumn ColCheckInDt;
        private ZalverioTextBoxColumn ColCheckInTime;
        private ZalverioTextBoxColumn ColCheckOutDt;
        private ZalverioTextBoxColumn ColCheckOutTime;
        private ZalverioTextBoxColumn ColAccName;
        private ZalverioTextBoxColumn ColMobNo;
        private ZalverioTextBoxColumn ColRoomId;
        private ZalverioButton btnUpdateWeb;
        private ZalverioButton btnFromWeb;
        private ZalverioLabel zalverioLabel2;
        private ZalverioButton btnNotActive;
        private ZalverioLabel zalverioLabel10;
        private ZalverioTextBox txtResevAmt;
    }
}
