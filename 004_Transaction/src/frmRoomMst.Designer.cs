using Liabrary;
namespace Transaction
{
     partial class frmRoomMst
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
               this.lblRoomNo = new Liabrary.ZalverioLabel(this.components);
               this.cboRoomName = new Liabrary.ZalverioMultiCombo(this.components);
               this.cboRoomTypeId = new Liabrary.ZalverioMultiCombo(this.components);
               this.lblRoomType = new Liabrary.ZalverioLabel(this.components);
               this.txtNoOfBed = new Liabrary.ZalverioTextBox(this.components);
               this.lblNoOfBed = new Liabrary.ZalverioLabel(this.components);
               this.zalverioLabel4 = new Liabrary.ZalverioLabel(this.components);
               this.txtAmount = new Liabrary.ZalverioTextBox(this.components);
               this.lblExtraBed = new Liabrary.ZalverioLabel(this.components);
               this.txtExtraBedAmt = new Liabrary.ZalverioTextBox(this.components);
               this.lblDiscPerc = new Liabrary.ZalverioLabel(this.components);
               this.txtDiscPerc = new Liabrary.ZalverioTextBox(this.components);
               this.zalverioLabel1 = new Liabrary.ZalverioLabel(this.components);
               this.txtLimitAmount = new Liabrary.ZalverioTextBox(this.components);
               this.groupBox1 = new System.Windows.Forms.GroupBox();
               this.zalverioLabel25 = new Liabrary.ZalverioLabel(this.components);
               this.TextIGSTPer = new Liabrary.ZalverioTextBox(this.components);
               this.zalverioLabel22 = new Liabrary.ZalverioLabel(this.components);
               this.TextCGSTPer = new Liabrary.ZalverioTextBox(this.components);
               this.zalverioLabel23 = new Liabrary.ZalverioLabel(this.components);
               this.TextSGSTPer = new Liabrary.ZalverioTextBox(this.components);
               this.cboGstId = new Liabrary.ZalverioMultiCombo(this.components);
               this.zalverioLabel24 = new Liabrary.ZalverioLabel(this.components);
               this.groupBox2 = new System.Windows.Forms.GroupBox();
               this.zalverioLabel2 = new Liabrary.ZalverioLabel(this.components);
               this.TextLIGstPer = new Liabrary.ZalverioTextBox(this.components);
               this.zalverioLabel3 = new Liabrary.ZalverioLabel(this.components);
               this.TextLCGstPer = new Liabrary.ZalverioTextBox(this.components);
               this.zalverioLabel5 = new Liabrary.ZalverioLabel(this.components);
               this.TextLSGstPer = new Liabrary.ZalverioTextBox(this.components);
               this.cboLGstId = new Liabrary.ZalverioMultiCombo(this.components);
               this.zalverioLabel6 = new Liabrary.ZalverioLabel(this.components);
               this.zalverioLabel7 = new Liabrary.ZalverioLabel(this.components);
               this.TextRemarks = new Liabrary.ZalverioTextBox(this.components);
               this.zalverioLabel8 = new Liabrary.ZalverioLabel(this.components);
               this.txtHsnCode = new Liabrary.ZalverioTextBox(this.components);
               this.cboIsActive = new Liabrary.ZalverioMultiCombo(this.components);
               this.zalverioLabel9 = new Liabrary.ZalverioLabel(this.components);
               this.zalverioLabel10 = new Liabrary.ZalverioLabel(this.components);
               this.txtResevAmt = new Liabrary.ZalverioTextBox(this.components);
               this.cboIsReserved = new Liabrary.ZalverioMultiCombo(this.components);
               this.zalverioLabel11 = new Liabrary.ZalverioLabel(this.components);
               ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
               this.groupBox1.SuspendLayout();
               this.groupBox2.SuspendLayout();
               this.SuspendLayout();
               // 
               // lblRoomNo
               // 
               this.lblRoomNo.AutoSize = true;
               this.lblRoomNo.BackColor = System.Drawing.Color.Transparent;
               this.lblRoomNo.Font = new System.Drawing.Font("Verdana", 9.75F);
               this.lblRoomNo.Location = new System.Drawing.Point(19, 21);
               this.lblRoomNo.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
               this.lblRoomNo.Name = "lblRoomNo";
               this.lblRoomNo.Size = new System.Drawing.Size(107, 20);
               this.lblRoomNo.TabIndex = 4;
               this.lblRoomNo.Text = "Room No. :";
               // 
               // cboRoomName
               // 
               this.cboRoomName.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
               this.cboRoomName.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
               this.cboRoomName.BackColor = System.Drawing.Color.White;
               this.cboRoomName.ColsToDisp = 1;
               this.cboRoomName.Database = Liabrary.enumDatabase.Current;
               this.cboRoomName.DisplayMember = "RoomName";
               this.cboRoomName.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
               this.cboRoomName.EntityName = "RoomMst";
               this.cboRoomName.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
               this.cboRoomName.FormattingEnabled = true;
               this.cboRoomName.Location = new System.Drawing.Point(129, 14);
               this.cboRoomName.Margin = new System.Windows.Forms.Padding(4);
               this.cboRoomName.Name = "cboRoomName";
               this.cboRoomName.Size = new System.Drawing.Size(130, 28);
               this.cboRoomName.TabIndex = 1;
               this.cboRoomName.ValueMember = "RoomName";
               this.cboRoomName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cboScreenName_KeyDown);
               this.cboRoomName.Validating += new System.ComponentModel.CancelEventHandler(this.cboScreenName_Validating);
               this.cboRoomName.Validated += new System.EventHandler(this.cboRoomName_Validated);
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
               this.cboRoomTypeId.Location = new System.Drawing.Point(129, 54);
               this.cboRoomTypeId.Margin = new System.Windows.Forms.Padding(4);
               this.cboRoomTypeId.Name = "cboRoomTypeId";
               this.cboRoomTypeId.Size = new System.Drawing.Size(300, 28);
               this.cboRoomTypeId.SQLQuery.Add("select  isnull(RoomTypeMst.RoomTypeName,\'\') RoomTypeName,isnull(RoomTypeMst.RoomTypeId,0) RoomT" +
        "ypeId");
               this.cboRoomTypeId.SQLQuery.Add("from CurrDb.RoomTypeMst");
               this.cboRoomTypeId.SQLQuery.Add("order by isnull(RoomTypeMst.RoomTypeName,\'\')");
               this.cboRoomTypeId.TabIndex = 2;
               this.cboRoomTypeId.Tag = "";
               this.cboRoomTypeId.ValueMember = "RoomTypeId";
               // 
               // lblRoomType
               // 
               this.lblRoomType.AutoSize = true;
               this.lblRoomType.BackColor = System.Drawing.Color.Transparent;
               this.lblRoomType.Font = new System.Drawing.Font("Verdana", 9.75F);
               this.lblRoomType.Location = new System.Drawing.Point(5, 60);
               this.lblRoomType.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
               this.lblRoomType.Name = "lblRoomType";
               this.lblRoomType.Size = new System.Drawing.Size(117, 20);
               this.lblRoomType.TabIndex = 175;
               this.lblRoomType.Text = "Room Type :";
               // 
               // txtNoOfBed
               // 
               this.txtNoOfBed.BackColor = System.Drawing.Color.White;
               this.txtNoOfBed.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
               this.txtNoOfBed.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
               this.txtNoOfBed.DataType = Liabrary.enumDataType.Numeric;
               this.txtNoOfBed.DisplayFormat = "N0";
               this.txtNoOfBed.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
               this.txtNoOfBed.Location = new System.Drawing.Point(129, 92);
               this.txtNoOfBed.Margin = new System.Windows.Forms.Padding(4);
               this.txtNoOfBed.MaxLength = 3;
               this.txtNoOfBed.Name = "txtNoOfBed";
               this.txtNoOfBed.Size = new System.Drawing.Size(85, 27);
               this.txtNoOfBed.TabIndex = 3;
               this.txtNoOfBed.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
               this.txtNoOfBed.ToolTip = "";
               // 
               // lblNoOfBed
               // 
               this.lblNoOfBed.AutoSize = true;
               this.lblNoOfBed.BackColor = System.Drawing.Color.Transparent;
               this.lblNoOfBed.Font = new System.Drawing.Font("Verdana", 9.75F);
               this.lblNoOfBed.Location = new System.Drawing.Point(27, 95);
               this.lblNoOfBed.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
               this.lblNoOfBed.Name = "lblNoOfBed";
               this.lblNoOfBed.Size = new System.Drawing.Size(98, 20);
               this.lblNoOfBed.TabIndex = 177;
               this.lblNoOfBed.Text = "NoOfBed :";
               // 
               // zalverioLabel4
               // 
               this.zalverioLabel4.AutoSize = true;
               this.zalverioLabel4.BackColor = System.Drawing.Color.Transparent;
               this.zalverioLabel4.Font = new System.Drawing.Font("Verdana", 9.75F);
               this.zalverioLabel4.Location = new System.Drawing.Point(222, 98);
               this.zalverioLabel4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
               this.zalverioLabel4.Name = "zalverioLabel4";
               this.zalverioLabel4.Size = new System.Drawing.Size(91, 20);
               this.zalverioLabel4.TabIndex = 179;
               this.zalverioLabel4.Text = "Amount :";
               // 
               // txtAmount
               // 
               this.txtAmount.BackColor = System.Drawing.Color.White;
               this.txtAmount.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
               this.txtAmount.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
               this.txtAmount.DataType = Liabrary.enumDataType.Numeric;
               this.txtAmount.DisplayFormat = "N0";
               this.txtAmount.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
               this.txtAmount.Location = new System.Drawing.Point(315, 94);
               this.txtAmount.Margin = new System.Windows.Forms.Padding(4);
               this.txtAmount.MaxLength = 6;
               this.txtAmount.Name = "txtAmount";
               this.txtAmount.Size = new System.Drawing.Size(113, 27);
               this.txtAmount.TabIndex = 4;
               this.txtAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
               this.txtAmount.ToolTip = "";
               // 
               // lblExtraBed
               // 
               this.lblExtraBed.AutoSize = true;
               this.lblExtraBed.BackColor = System.Drawing.Color.Transparent;
               this.lblExtraBed.Font = new System.Drawing.Font("Verdana", 9.75F);
               this.lblExtraBed.Location = new System.Drawing.Point(99, 169);
               this.lblExtraBed.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
               this.lblExtraBed.Name = "lblExtraBed";
               this.lblExtraBed.Size = new System.Drawing.Size(214, 20);
               this.lblExtraBed.TabIndex = 181;
               this.lblExtraBed.Text = "Extra Bed/Person Amt :";
               // 
               // txtExtraBedAmt
               // 
               this.txtExtraBedAmt.BackColor = System.Drawing.Color.White;
               this.txtExtraBedAmt.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
               this.txtExtraBedAmt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
               this.txtExtraBedAmt.DataType = Liabrary.enumDataType.Numeric;
               this.txtExtraBedAmt.DisplayFormat = "N0";
               this.txtExtraBedAmt.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
               this.txtExtraBedAmt.Location = new System.Drawing.Point(315, 165);
               this.txtExtraBedAmt.Margin = new System.Windows.Forms.Padding(4);
               this.txtExtraBedAmt.MaxLength = 6;
               this.txtExtraBedAmt.Name = "txtExtraBedAmt";
               this.txtExtraBedAmt.Size = new System.Drawing.Size(113, 27);
               this.txtExtraBedAmt.TabIndex = 6;
               this.txtExtraBedAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
               this.txtExtraBedAmt.ToolTip = "";
               // 
               // lblDiscPerc
               // 
               this.lblDiscPerc.AutoSize = true;
               this.lblDiscPerc.BackColor = System.Drawing.Color.Transparent;
               this.lblDiscPerc.Font = new System.Drawing.Font("Verdana", 9.75F);
               this.lblDiscPerc.Location = new System.Drawing.Point(229, 207);
               this.lblDiscPerc.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
               this.lblDiscPerc.Name = "lblDiscPerc";
               this.lblDiscPerc.Size = new System.Drawing.Size(83, 20);
               this.lblDiscPerc.TabIndex = 183;
               this.lblDiscPerc.Text = "Disc % :";
               // 
               // txtDiscPerc
               // 
               this.txtDiscPerc.BackColor = System.Drawing.Color.White;
               this.txtDiscPerc.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
               this.txtDiscPerc.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
               this.txtDiscPerc.DataType = Liabrary.enumDataType.Numeric;
               this.txtDiscPerc.DisplayFormat = "N2";
               this.txtDiscPerc.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
               this.txtDiscPerc.Location = new System.Drawing.Point(316, 203);
               this.txtDiscPerc.Margin = new System.Windows.Forms.Padding(4);
               this.txtDiscPerc.MaxLength = 6;
               this.txtDiscPerc.Name = "txtDiscPerc";
               this.txtDiscPerc.Size = new System.Drawing.Size(112, 27);
               this.txtDiscPerc.TabIndex = 7;
               this.txtDiscPerc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
               this.txtDiscPerc.ToolTip = "";
               // 
               // zalverioLabel1
               // 
               this.zalverioLabel1.AutoSize = true;
               this.zalverioLabel1.BackColor = System.Drawing.Color.Transparent;
               this.zalverioLabel1.Font = new System.Drawing.Font("Verdana", 9.75F);
               this.zalverioLabel1.Location = new System.Drawing.Point(321, 17);
               this.zalverioLabel1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
               this.zalverioLabel1.Name = "zalverioLabel1";
               this.zalverioLabel1.Size = new System.Drawing.Size(181, 20);
               this.zalverioLabel1.TabIndex = 193;
               this.zalverioLabel1.Text = "GST Limit Amount :";
               // 
               // txtLimitAmount
               // 
               this.txtLimitAmount.BackColor = System.Drawing.Color.White;
               this.txtLimitAmount.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
               this.txtLimitAmount.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
               this.txtLimitAmount.DataType = Liabrary.enumDataType.Numeric;
               this.txtLimitAmount.DisplayFormat = "N0";
               this.txtLimitAmount.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
               this.txtLimitAmount.Location = new System.Drawing.Point(506, 13);
               this.txtLimitAmount.Margin = new System.Windows.Forms.Padding(4);
               this.txtLimitAmount.MaxLength = 6;
               this.txtLimitAmount.Name = "txtLimitAmount";
               this.txtLimitAmount.Size = new System.Drawing.Size(113, 27);
               this.txtLimitAmount.TabIndex = 9;
               this.txtLimitAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
               this.txtLimitAmount.ToolTip = "";
               // 
               // groupBox1
               // 
               this.groupBox1.BackColor = System.Drawing.Color.Transparent;
               this.groupBox1.Controls.Add(this.zalverioLabel25);
               this.groupBox1.Controls.Add(this.TextIGSTPer);
               this.groupBox1.Controls.Add(this.zalverioLabel22);
               this.groupBox1.Controls.Add(this.TextCGSTPer);
               this.groupBox1.Controls.Add(this.zalverioLabel23);
               this.groupBox1.Controls.Add(this.TextSGSTPer);
               this.groupBox1.Controls.Add(this.cboGstId);
               this.groupBox1.Controls.Add(this.zalverioLabel24);
               this.groupBox1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
               this.groupBox1.Location = new System.Drawing.Point(436, 51);
               this.groupBox1.Margin = new System.Windows.Forms.Padding(4);
               this.groupBox1.Name = "groupBox1";
               this.groupBox1.Padding = new System.Windows.Forms.Padding(4);
               this.groupBox1.Size = new System.Drawing.Size(558, 105);
               this.groupBox1.TabIndex = 10;
               this.groupBox1.TabStop = false;
               this.groupBox1.Text = "Apply Gst if Amount Is Greater or Equal to Limit Amount";
               // 
               // zalverioLabel25
               // 
               this.zalverioLabel25.AutoSize = true;
               this.zalverioLabel25.BackColor = System.Drawing.Color.Transparent;
               this.zalverioLabel25.Font = new System.Drawing.Font("Verdana", 8.25F);
               this.zalverioLabel25.Location = new System.Drawing.Point(374, 64);
               this.zalverioLabel25.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
               this.zalverioLabel25.Name = "zalverioLabel25";
               this.zalverioLabel25.Size = new System.Drawing.Size(74, 17);
               this.zalverioLabel25.TabIndex = 199;
               this.zalverioLabel25.Text = "I.GST %:";
               // 
               // TextIGSTPer
               // 
               this.TextIGSTPer.BackColor = System.Drawing.Color.White;
               this.TextIGSTPer.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
               this.TextIGSTPer.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
               this.TextIGSTPer.DataType = Liabrary.enumDataType.Numeric;
               this.TextIGSTPer.DisplayFormat = "N2";
               this.TextIGSTPer.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
               this.TextIGSTPer.Location = new System.Drawing.Point(458, 59);
               this.TextIGSTPer.Margin = new System.Windows.Forms.Padding(4);
               this.TextIGSTPer.Name = "TextIGSTPer";
               this.TextIGSTPer.Size = new System.Drawing.Size(97, 27);
               this.TextIGSTPer.TabIndex = 4;
               this.TextIGSTPer.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
               this.TextIGSTPer.ToolTip = "";
               // 
               // zalverioLabel22
               // 
               this.zalverioLabel22.AutoSize = true;
               this.zalverioLabel22.BackColor = System.Drawing.Color.Transparent;
               this.zalverioLabel22.Font = new System.Drawing.Font("Verdana", 8.25F);
               this.zalverioLabel22.Location = new System.Drawing.Point(190, 67);
               this.zalverioLabel22.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
               this.zalverioLabel22.Name = "zalverioLabel22";
               this.zalverioLabel22.Size = new System.Drawing.Size(79, 17);
               this.zalverioLabel22.TabIndex = 198;
               this.zalverioLabel22.Text = "C.GST %:";
               // 
               // TextCGSTPer
               // 
               this.TextCGSTPer.BackColor = System.Drawing.Color.White;
               this.TextCGSTPer.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
               this.TextCGSTPer.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
               this.TextCGSTPer.DataType = Liabrary.enumDataType.Numeric;
               this.TextCGSTPer.DisplayFormat = "N2";
               this.TextCGSTPer.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
               this.TextCGSTPer.Location = new System.Drawing.Point(276, 59);
               this.TextCGSTPer.Margin = new System.Windows.Forms.Padding(4);
               this.TextCGSTPer.Name = "TextCGSTPer";
               this.TextCGSTPer.Size = new System.Drawing.Size(91, 27);
               this.TextCGSTPer.TabIndex = 3;
               this.TextCGSTPer.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
               this.TextCGSTPer.ToolTip = "";
               // 
               // zalverioLabel23
               // 
               this.zalverioLabel23.AutoSize = true;
               this.zalverioLabel23.BackColor = System.Drawing.Color.Transparent;
               this.zalverioLabel23.Font = new System.Drawing.Font("Verdana", 8.25F);
               this.zalverioLabel23.Location = new System.Drawing.Point(3, 65);
               this.zalverioLabel23.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
               this.zalverioLabel23.Name = "zalverioLabel23";
               this.zalverioLabel23.Size = new System.Drawing.Size(79, 17);
               this.zalverioLabel23.TabIndex = 197;
               this.zalverioLabel23.Text = "S.GST %:";
               // 
               // TextSGSTPer
               // 
               this.TextSGSTPer.BackColor = System.Drawing.Color.White;
               this.TextSGSTPer.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
               this.TextSGSTPer.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
               this.TextSGSTPer.DataType = Liabrary.enumDataType.Numeric;
               this.TextSGSTPer.DisplayFormat = "N2";
               this.TextSGSTPer.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
               this.TextSGSTPer.Location = new System.Drawing.Point(86, 59);
               this.TextSGSTPer.Margin = new System.Windows.Forms.Padding(4);
               this.TextSGSTPer.Name = "TextSGSTPer";
               this.TextSGSTPer.Size = new System.Drawing.Size(97, 27);
               this.TextSGSTPer.TabIndex = 2;
               this.TextSGSTPer.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
               this.TextSGSTPer.ToolTip = "";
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
               this.cboGstId.Location = new System.Drawing.Point(86, 21);
               this.cboGstId.Margin = new System.Windows.Forms.Padding(4);
               this.cboGstId.Name = "cboGstId";
               this.cboGstId.Size = new System.Drawing.Size(97, 28);
               this.cboGstId.SQLQuery.Add("select isnull(GstMst.GstName,\'\') GstName,isnull(GstMst.GstId,0) GstId,");
               this.cboGstId.SQLQuery.Add("isnull(GstMst.SGstPer,0) SGstPer,isnull(GstMst.CGstPer,0) CGstPer,isnull(GstMst.IGstPer,0) " +
        "IGstPer");
               this.cboGstId.SQLQuery.Add("From CurrDb.GstMst");
               this.cboGstId.SQLQuery.Add("order by isnull(GstMst.GstName,\'\')");
               this.cboGstId.TabIndex = 1;
               this.cboGstId.ValueMember = "GstId";
               this.cboGstId.SelectedIndexChanged += new System.EventHandler(this.cboGstId_SelectedIndexChanged);
               this.cboGstId.Validated += new System.EventHandler(this.cboGstId_Validated);
               // 
               // zalverioLabel24
               // 
               this.zalverioLabel24.AutoSize = true;
               this.zalverioLabel24.BackColor = System.Drawing.Color.Transparent;
               this.zalverioLabel24.Font = new System.Drawing.Font("Verdana", 8.25F);
               this.zalverioLabel24.Location = new System.Drawing.Point(33, 27);
               this.zalverioLabel24.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
               this.zalverioLabel24.Name = "zalverioLabel24";
               this.zalverioLabel24.Size = new System.Drawing.Size(49, 17);
               this.zalverioLabel24.TabIndex = 196;
               this.zalverioLabel24.Text = "GST :";
               // 
               // groupBox2
               // 
               this.groupBox2.BackColor = System.Drawing.Color.Transparent;
               this.groupBox2.Controls.Add(this.zalverioLabel2);
               this.groupBox2.Controls.Add(this.TextLIGstPer);
               this.groupBox2.Controls.Add(this.zalverioLabel3);
               this.groupBox2.Controls.Add(this.TextLCGstPer);
               this.groupBox2.Controls.Add(this.zalverioLabel5);
               this.groupBox2.Controls.Add(this.TextLSGstPer);
               this.groupBox2.Controls.Add(this.cboLGstId);
               this.groupBox2.Controls.Add(this.zalverioLabel6);
               this.groupBox2.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
               this.groupBox2.Location = new System.Drawing.Point(441, 169);
               this.groupBox2.Margin = new System.Windows.Forms.Padding(4);
               this.groupBox2.Name = "groupBox2";
               this.groupBox2.Padding = new System.Windows.Forms.Padding(4);
               this.groupBox2.Size = new System.Drawing.Size(558, 105);
               this.groupBox2.TabIndex = 11;
               this.groupBox2.TabStop = false;
               this.groupBox2.Text = "Apply If Amount is Less than Limit Amount";
               // 
               // zalverioLabel2
               // 
               this.zalverioLabel2.AutoSize = true;
               this.zalverioLabel2.BackColor = System.Drawing.Color.Transparent;
               this.zalverioLabel2.Font = new System.Drawing.Font("Verdana", 8.25F);
               this.zalverioLabel2.Location = new System.Drawing.Point(374, 64);
               this.zalverioLabel2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
               this.zalverioLabel2.Name = "zalverioLabel2";
               this.zalverioLabel2.Size = new System.Drawing.Size(74, 17);
               this.zalverioLabel2.TabIndex = 199;
               this.zalverioLabel2.Text = "I.GST %:";
               // 
               // TextLIGstPer
               // 
               this.TextLIGstPer.BackColor = System.Drawing.Color.White;
               this.TextLIGstPer.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
               this.TextLIGstPer.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
               this.TextLIGstPer.DataType = Liabrary.enumDataType.Numeric;
               this.TextLIGstPer.DisplayFormat = "N2";
               this.TextLIGstPer.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
               this.TextLIGstPer.Location = new System.Drawing.Point(458, 59);
               this.TextLIGstPer.Margin = new System.Windows.Forms.Padding(4);
               this.TextLIGstPer.Name = "TextLIGstPer";
               this.TextLIGstPer.Size = new System.Drawing.Size(97, 27);
               this.TextLIGstPer.TabIndex = 4;
               this.TextLIGstPer.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
               this.TextLIGstPer.ToolTip = "";
               // 
               // zalverioLabel3
               // 
               this.zalverioLabel3.AutoSize = true;
               this.zalverioLabel3.BackColor = System.Drawing.Color.Transparent;
               this.zalverioLabel3.Font = new System.Drawing.Font("Verdana", 8.25F);
               this.zalverioLabel3.Location = new System.Drawing.Point(190, 67);
               this.zalverioLabel3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
               this.zalverioLabel3.Name = "zalverioLabel3";
               this.zalverioLabel3.Size = new System.Drawing.Size(79, 17);
               this.zalverioLabel3.TabIndex = 198;
               this.zalverioLabel3.Text = "C.GST %:";
               // 
               // TextLCGstPer
               // 
               this.TextLCGstPer.BackColor = System.Drawing.Color.White;
               this.TextLCGstPer.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
               this.TextLCGstPer.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
               this.TextLCGstPer.DataType = Liabrary.enumDataType.Numeric;
               this.TextLCGstPer.DisplayFormat = "N2";
               this.TextLCGstPer.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
               this.TextLCGstPer.Location = new System.Drawing.Point(276, 59);
               this.TextLCGstPer.Margin = new System.Windows.Forms.Padding(4);
               this.TextLCGstPer.Name = "TextLCGstPer";
               this.TextLCGstPer.Size = new System.Drawing.Size(91, 27);
               this.TextLCGstPer.TabIndex = 3;
               this.TextLCGstPer.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
               this.TextLCGstPer.ToolTip = "";
               // 
               // zalverioLabel5
               // 
               this.zalverioLabel5.AutoSize = true;
               this.zalverioLabel5.BackColor = System.Drawing.Color.Transparent;
               this.zalverioLabel5.Font = new System.Drawing.Font("Verdana", 8.25F);
               this.zalverioLabel5.Location = new System.Drawing.Point(3, 65);
               this.zalverioLabel5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
               this.zalverioLabel5.Name = "zalverioLabel5";
               this.zalverioLabel5.Size = new System.Drawing.Size(79, 17);
               this.zalverioLabel5.TabIndex = 197;
               this.zalverioLabel5.Text = "S.GST %:";
               // 
               // TextLSGstPer
               // 
               this.TextLSGstPer.BackColor = System.Drawing.Color.White;
               this.TextLSGstPer.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
               this.TextLSGstPer.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
               this.TextLSGstPer.DataType = Liabrary.enumDataType.Numeric;
               this.TextLSGstPer.DisplayFormat = "N2";
               this.TextLSGstPer.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
               this.TextLSGstPer.Location = new System.Drawing.Point(86, 59);
               this.TextLSGstPer.Margin = new System.Windows.Forms.Padding(4);
               this.TextLSGstPer.Name = "TextLSGstPer";
               this.TextLSGstPer.Size = new System.Drawing.Size(97, 27);
               this.TextLSGstPer.TabIndex = 2;
               this.TextLSGstPer.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
               this.TextLSGstPer.ToolTip = "";
               // 
               // cboLGstId
               // 
               this.cboLGstId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
               this.cboLGstId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
               this.cboLGstId.BackColor = System.Drawing.Color.White;
               this.cboLGstId.ColsToDisp = 1;
               this.cboLGstId.Database = Liabrary.enumDatabase.Current;
               this.cboLGstId.DisplayMember = "GstName";
               this.cboLGstId.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
               this.cboLGstId.EntityName = "GstMst";
               this.cboLGstId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
               this.cboLGstId.FormattingEnabled = true;
               this.cboLGstId.FormName_WithDll = "Liabrary.frmGstMst";
               this.cboLGstId.Location = new System.Drawing.Point(86, 21);
               this.cboLGstId.Margin = new System.Windows.Forms.Padding(4);
               this.cboLGstId.Name = "cboLGstId";
               this.cboLGstId.Size = new System.Drawing.Size(97, 28);
               this.cboLGstId.SQLQuery.Add("select isnull(GstMst.GstName,\'\') GstName,isnull(GstMst.GstId,0)  LGstId,");
               this.cboLGstId.SQLQuery.Add("isnull(GstMst.SGstPer,0) SGstPer,isnull(GstMst.CGstPer,0) CGstPer,");
               this.cboLGstId.SQLQuery.Add("isnull(GstMst.IGstPer,0) IGstPer");
               this.cboLGstId.SQLQuery.Add("From CurrDb.GstMst");
               this.cboLGstId.SQLQuery.Add("order by isnull(GstMst.GstName,\'\')");
               this.cboLGstId.TabIndex = 1;
               this.cboLGstId.ValueMember = "LGstId";
               this.cboLGstId.SelectedIndexChanged += new System.EventHandler(this.cboLGstId_SelectedIndexChanged);
               this.cboLGstId.Validated += new System.EventHandler(this.cboLGstId_Validated);
               // 
               // zalverioLabel6
               // 
               this.zalverioLabel6.AutoSize = true;
               this.zalverioLabel6.BackColor = System.Drawing.Color.Transparent;
               this.zalverioLabel6.Font = new System.Drawing.Font("Verdana", 8.25F);
               this.zalverioLabel6.Location = new System.Drawing.Point(33, 27);
               this.zalverioLabel6.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
               this.zalverioLabel6.Name = "zalverioLabel6";
               this.zalverioLabel6.Size = new System.Drawing.Size(49, 17);
               this.zalverioLabel6.TabIndex = 196;
               this.zalverioLabel6.Text = "GST :";
               // 
               // zalverioLabel7
               // 
               this.zalverioLabel7.AutoSize = true;
               this.zalverioLabel7.BackColor = System.Drawing.Color.Transparent;
               this.zalverioLabel7.Font = new System.Drawing.Font("Verdana", 9.75F);
               this.zalverioLabel7.Location = new System.Drawing.Point(28, 284);
               this.zalverioLabel7.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
               this.zalverioLabel7.Name = "zalverioLabel7";
               this.zalverioLabel7.Size = new System.Drawing.Size(98, 20);
               this.zalverioLabel7.TabIndex = 195;
               this.zalverioLabel7.Text = "Remarks :";
               // 
               // TextRemarks
               // 
               this.TextRemarks.BackColor = System.Drawing.Color.White;
               this.TextRemarks.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
               this.TextRemarks.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
               this.TextRemarks.DataType = Liabrary.enumDataType.Normal;
               this.TextRemarks.DisplayFormat = "";
               this.TextRemarks.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
               this.TextRemarks.Location = new System.Drawing.Point(127, 280);
               this.TextRemarks.Margin = new System.Windows.Forms.Padding(4);
               this.TextRemarks.MaxLength = 50;
               this.TextRemarks.Name = "TextRemarks";
               this.TextRemarks.Size = new System.Drawing.Size(865, 27);
               this.TextRemarks.TabIndex = 11;
               this.TextRemarks.ToolTip = "";
               this.TextRemarks.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TextRemarks_KeyDown);
               // 
               // zalverioLabel8
               // 
               this.zalverioLabel8.AutoSize = true;
               this.zalverioLabel8.BackColor = System.Drawing.Color.Transparent;
               this.zalverioLabel8.Font = new System.Drawing.Font("Verdana", 9.75F);
               this.zalverioLabel8.Location = new System.Drawing.Point(27, 242);
               this.zalverioLabel8.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
               this.zalverioLabel8.Name = "zalverioLabel8";
               this.zalverioLabel8.Size = new System.Drawing.Size(99, 20);
               this.zalverioLabel8.TabIndex = 197;
               this.zalverioLabel8.Text = "HsnCode :";
               // 
               // txtHsnCode
               // 
               this.txtHsnCode.BackColor = System.Drawing.Color.White;
               this.txtHsnCode.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
               this.txtHsnCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
               this.txtHsnCode.DataType = Liabrary.enumDataType.Normal;
               this.txtHsnCode.DisplayFormat = "";
               this.txtHsnCode.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
               this.txtHsnCode.Location = new System.Drawing.Point(127, 238);
               this.txtHsnCode.Margin = new System.Windows.Forms.Padding(4);
               this.txtHsnCode.MaxLength = 20;
               this.txtHsnCode.Name = "txtHsnCode";
               this.txtHsnCode.Size = new System.Drawing.Size(301, 27);
               this.txtHsnCode.TabIndex = 8;
               this.txtHsnCode.ToolTip = "";
               // 
               // cboIsActive
               // 
               this.cboIsActive.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
               this.cboIsActive.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
               this.cboIsActive.BackColor = System.Drawing.Color.White;
               this.cboIsActive.ColsToDisp = 1;
               this.cboIsActive.Database = Liabrary.enumDatabase.Current;
               this.cboIsActive.DisplayMember = "IsActive";
               this.cboIsActive.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
               this.cboIsActive.EntityName = "";
               this.cboIsActive.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
               this.cboIsActive.FormattingEnabled = true;
               this.cboIsActive.Items.AddRange(new object[] {
            "Y",
            "N"});
               this.cboIsActive.Location = new System.Drawing.Point(941, 13);
               this.cboIsActive.Margin = new System.Windows.Forms.Padding(4);
               this.cboIsActive.Name = "cboIsActive";
               this.cboIsActive.Size = new System.Drawing.Size(49, 30);
               this.cboIsActive.TabIndex = 198;
               this.cboIsActive.ValueMember = "IsActive";
               // 
               // zalverioLabel9
               // 
               this.zalverioLabel9.AutoSize = true;
               this.zalverioLabel9.BackColor = System.Drawing.Color.Transparent;
               this.zalverioLabel9.Font = new System.Drawing.Font("Verdana", 8.25F);
               this.zalverioLabel9.Location = new System.Drawing.Point(824, 20);
               this.zalverioLabel9.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
               this.zalverioLabel9.Name = "zalverioLabel9";
               this.zalverioLabel9.Size = new System.Drawing.Size(107, 17);
               this.zalverioLabel9.TabIndex = 199;
               this.zalverioLabel9.Text = "Active Room :";
               // 
               // zalverioLabel10
               // 
               this.zalverioLabel10.AutoSize = true;
               this.zalverioLabel10.BackColor = System.Drawing.Color.Transparent;
               this.zalverioLabel10.Font = new System.Drawing.Font("Verdana", 9.75F);
               this.zalverioLabel10.Location = new System.Drawing.Point(148, 135);
               this.zalverioLabel10.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
               this.zalverioLabel10.Name = "zalverioLabel10";
               this.zalverioLabel10.Size = new System.Drawing.Size(166, 20);
               this.zalverioLabel10.TabIndex = 201;
               this.zalverioLabel10.Text = "Reservation Amt :";
               // 
               // txtResevAmt
               // 
               this.txtResevAmt.BackColor = System.Drawing.Color.White;
               this.txtResevAmt.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
               this.txtResevAmt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
               this.txtResevAmt.DataType = Liabrary.enumDataType.Numeric;
               this.txtResevAmt.DisplayFormat = "N0";
               this.txtResevAmt.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
               this.txtResevAmt.Location = new System.Drawing.Point(315, 131);
               this.txtResevAmt.Margin = new System.Windows.Forms.Padding(4);
               this.txtResevAmt.MaxLength = 6;
               this.txtResevAmt.Name = "txtResevAmt";
               this.txtResevAmt.Size = new System.Drawing.Size(113, 27);
               this.txtResevAmt.TabIndex = 5;
               this.txtResevAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
               this.txtResevAmt.ToolTip = "";
               // 
               // cboIsReserved
               // 
               this.cboIsReserved.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
               this.cboIsReserved.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
               this.cboIsReserved.BackColor = System.Drawing.Color.White;
               this.cboIsReserved.ColsToDisp = 1;
               this.cboIsReserved.Database = Liabrary.enumDatabase.Current;
               this.cboIsReserved.DisplayMember = "IsActive";
               this.cboIsReserved.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
               this.cboIsReserved.EntityName = "";
               this.cboIsReserved.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
               this.cboIsReserved.FormattingEnabled = true;
               this.cboIsReserved.Items.AddRange(new object[] {
            "Y",
            "N"});
               this.cboIsReserved.Location = new System.Drawing.Point(767, 12);
               this.cboIsReserved.Margin = new System.Windows.Forms.Padding(4);
               this.cboIsReserved.Name = "cboIsReserved";
               this.cboIsReserved.Size = new System.Drawing.Size(49, 30);
               this.cboIsReserved.TabIndex = 202;
               this.cboIsReserved.ValueMember = "IsActive";
               // 
               // zalverioLabel11
               // 
               this.zalverioLabel11.AutoSize = true;
               this.zalverioLabel11.BackColor = System.Drawing.Color.Transparent;
               this.zalverioLabel11.Font = new System.Drawing.Font("Verdana", 8.25F);
               this.zalverioLabel11.Location = new System.Drawing.Point(629, 19);
               this.zalverioLabel11.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
               this.zalverioLabel11.Name = "zalverioLabel11";
               this.zalverioLabel11.Size = new System.Drawing.Size(130, 17);
               this.zalverioLabel11.TabIndex = 203;
               this.zalverioLabel11.Text = "Reserved Room :";
               // 
               // frmRoomMst
               // 
               this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 17F);
               this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
               this.ClientSize = new System.Drawing.Size(999, 347);
               this.Controls.Add(this.cboIsReserved);
               this.Controls.Add(this.zalverioLabel11);
               this.Controls.Add(this.zalverioLabel10);
               this.Controls.Add(this.txtResevAmt);
               this.Controls.Add(this.cboIsActive);
               this.Controls.Add(this.zalverioLabel9);
               this.Controls.Add(this.zalverioLabel8);
               this.Controls.Add(this.txtHsnCode);
               this.Controls.Add(this.zalverioLabel7);
               this.Controls.Add(this.TextRemarks);
               this.Controls.Add(this.groupBox2);
               this.Controls.Add(this.groupBox1);
               this.Controls.Add(this.zalverioLabel1);
               this.Controls.Add(this.txtLimitAmount);
               this.Controls.Add(this.lblDiscPerc);
               this.Controls.Add(this.txtDiscPerc);
               this.Controls.Add(this.lblExtraBed);
               this.Controls.Add(this.txtExtraBedAmt);
               this.Controls.Add(this.zalverioLabel4);
               this.Controls.Add(this.txtAmount);
               this.Controls.Add(this.lblNoOfBed);
               this.Controls.Add(this.txtNoOfBed);
               this.Controls.Add(this.cboRoomTypeId);
               this.Controls.Add(this.lblRoomType);
               this.Controls.Add(this.cboRoomName);
               this.Controls.Add(this.lblRoomNo);
               this.EntityName = "DenierMst";
               this.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
               this.MinimumSize = new System.Drawing.Size(881, 207);
               this.msgInsertAfterSave = false;
               this.Name = "frmRoomMst";
               this.Text = "Room Master";
               this.InsertAfter_Click += new Liabrary.frmNavigation.eventDelegate(this.frmScreen_InsertAfter_Click);
               this.EditAfter_Click += new Liabrary.frmNavigation.eventDelegate(this.frmRoomMst_EditAfter_Click);
               this.DeleteAfter_Click += new Liabrary.frmNavigation.eventDelegate(this.FrmRoomMst_DeleteAfter_Click);
               this.SaveBefore_Click += new Liabrary.frmNavigation.eventDelegate(this.frmRoomMst_SaveBefore_Click);
               this.SaveAfter_Click += new Liabrary.frmNavigation.eventDelegate(this.frmDenierMst_SaveAfter_Click);
               this.View_Click += new Liabrary.frmNavigation.eventDelegate(this.frmScreen_View_Click);
               this.OnLoadNav += new Liabrary.frmNavigation.LoadDelegate(this.frmDenierMst_OnLoadNav);
               this.Load += new System.EventHandler(this.frmScreen_Load);
               this.Controls.SetChildIndex(this.lblRoomNo, 0);
               this.Controls.SetChildIndex(this.cboRoomName, 0);
               this.Controls.SetChildIndex(this.lblRoomType, 0);
               this.Controls.SetChildIndex(this.cboRoomTypeId, 0);
               this.Controls.SetChildIndex(this.txtNoOfBed, 0);
               this.Controls.SetChildIndex(this.lblNoOfBed, 0);
               this.Controls.SetChildIndex(this.txtAmount, 0);
               this.Controls.SetChildIndex(this.zalverioLabel4, 0);
               this.Controls.SetChildIndex(this.txtExtraBedAmt, 0);
               this.Controls.SetChildIndex(this.lblExtraBed, 0);
               this.Controls.SetChildIndex(this.txtDiscPerc, 0);
               this.Controls.SetChildIndex(this.lblDiscPerc, 0);
               this.Controls.SetChildIndex(this.txtLimitAmount, 0);
               this.Controls.SetChildIndex(this.zalverioLabel1, 0);
               this.Controls.SetChildIndex(this.groupBox1, 0);
               this.Controls.SetChildIndex(this.groupBox2, 0);
               this.Controls.SetChildIndex(this.TextRemarks, 0);
               this.Controls.SetChildIndex(this.zalverioLabel7, 0);
               this.Controls.SetChildIndex(this.txtHsnCode, 0);
               this.Controls.SetChildIndex(this.zalverioLabel8, 0);
               this.Controls.SetChildIndex(this.zalverioLabel9, 0);
               this.Controls.SetChildIndex(this.cboIsActive, 0);
               this.Controls.SetChildIndex(this.txtResevAmt, 0);
               this.Controls.SetChildIndex(this.zalverioLabel10, 0);
               this.Controls.SetChildIndex(this.zalverioLabel11, 0);
               this.Controls.SetChildIndex(this.cboIsReserved, 0);
               ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
               this.groupBox1.ResumeLayout(false);
               this.groupBox1.PerformLayout();
               this.groupBox2.ResumeLayout(false);
               this.groupBox2.PerformLayout();
               this.ResumeLayout(false);
               this.PerformLayout();

          }

          #endregion

          private ZalverioLabel lblRoomNo;
          private ZalverioMultiCombo cboRoomName;
          private ZalverioLabel lblRoomType;
          private ZalverioTextBox txtNoOfBed;
          private ZalverioLabel lblNoOfBed;
          private ZalverioLabel zalverioLabel4;
          private ZalverioTextBox txtAmount;
          private ZalverioLabel lblExtraBed;
          private ZalverioTextBox txtExtraBedAmt;
          private ZalverioLabel lblDiscPerc;
          private ZalverioTextBox txtDiscPerc;
          private ZalverioMultiCombo cboRoomTypeId;
          private ZalverioLabel zalverioLabel1;
          private ZalverioTextBox txtLimitAmount;
          private System.Windows.Forms.GroupBox groupBox1;
          private ZalverioLabel zalverioLabel25;
          private ZalverioTextBox TextIGSTPer;
          private ZalverioLabel zalverioLabel22;
          private ZalverioTextBox TextCGSTPer;
          private ZalverioLabel zalverioLabel23;
          private ZalverioTextBox TextSGSTPer;
          private ZalverioMultiCombo cboGstId;
          private ZalverioLabel zalverioLabel24;
          private System.Windows.Forms.GroupBox groupBox2;
          private ZalverioLabel zalverioLabel2;
          private ZalverioTextBox TextLIGstPer;
          private ZalverioLabel zalverioLabel3;
          private ZalverioTextBox TextLCGstPer;
          private ZalverioLabel zalverioLabel5;
          private ZalverioTextBox TextLSGstPer;
          private ZalverioMultiCombo cboLGstId;
          private ZalverioLabel zalverioLabel6;
          private ZalverioLabel zalverioLabel7;
          private ZalverioTextBox TextRemarks;
          private ZalverioLabel zalverioLabel8;
          private ZalverioTextBox txtHsnCode;
          private ZalverioMultiCombo cboIsActive;
          private ZalverioLabel zalverioLabel9;
          private ZalverioLabel zalverioLabel10;
          private ZalverioTextBox txtResevAmt;
          private ZalverioMultiCombo cboIsReserved;
          private ZalverioLabel zalverioLabel11;
     }
}
