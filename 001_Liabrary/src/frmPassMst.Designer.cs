namespace Liabrary
{
    partial class frmPassMst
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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.zalverioLabel7 = new ZalverioLabel(this.components);
            this.txtSerialDt = new ZalverioMaskTextBox(this.components);
            this.txtSerialNo = new ZalverioTextBox(this.components);
            this.zalverioLabel8 = new ZalverioLabel(this.components);
            this.txtNetAmt = new ZalverioTextBox(this.components);
            this.zalverioLabel16 = new ZalverioLabel(this.components);
            this.cboTithiId = new ZalverioMultiCombo(this.components);
            this.zalverioLabel6 = new ZalverioLabel(this.components);
            this.cboSamvatId = new ZalverioMultiCombo(this.components);
            this.zalverioLabel5 = new ZalverioLabel(this.components);
            this.cboRecTypeId = new ZalverioMultiCombo(this.components);
            this.zalverioLabel1 = new ZalverioLabel(this.components);
            this.txtPerson = new ZalverioTextBox(this.components);
            this.zalverioLabel2 = new ZalverioLabel(this.components);
            this.txtRate = new ZalverioTextBox(this.components);
            this.zalverioLabel3 = new ZalverioLabel(this.components);
            this.txtAddRate = new ZalverioTextBox(this.components);
            this.zalverioLabel4 = new ZalverioLabel(this.components);
            this.txtRemarks = new ZalverioTextBox(this.components);
            this.zalverioLabel9 = new ZalverioLabel(this.components);
            this.zalverioLabel10 = new ZalverioLabel(this.components);
            this.cboSinglePrint = new ZalverioMultiCombo(this.components);
            this.zalverioLabel11 = new ZalverioLabel(this.components);
            this.cboAccId = new ZalverioMultiCombo(this.components);
            this.cboMode = new ZalverioMultiCombo(this.components);
            this.zalverioLabel12 = new ZalverioLabel(this.components);
            this.cboCashId = new ZalverioMultiCombo(this.components);
            this.zalverioLabel13 = new ZalverioLabel(this.components);
            this.cboStatus = new ZalverioMultiCombo(this.components);
            this.zalverioLabel21 = new ZalverioLabel(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // zalverioLabel7
            // 
            this.zalverioLabel7.AutoSize = true;
            this.zalverioLabel7.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel7.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.zalverioLabel7.Location = new System.Drawing.Point(202, 29);
            this.zalverioLabel7.Name = "zalverioLabel7";
            this.zalverioLabel7.Size = new System.Drawing.Size(47, 13);
            this.zalverioLabel7.TabIndex = 8;
            this.zalverioLabel7.Text = "& Date :";
            // 
            // txtSerialDt
            // 
            this.txtSerialDt.BackColor = System.Drawing.Color.White;
            this.txtSerialDt.CurrentDateTime = true;
            this.txtSerialDt.DataType = Liabrary.enumDataType.Date;
            this.txtSerialDt.DisplayFormat = "dd/MM/yyyy";
            this.txtSerialDt.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtSerialDt.FYValidating = true;
            this.txtSerialDt.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtSerialDt.Location = new System.Drawing.Point(255, 24);
            this.txtSerialDt.Mask = "00/00/0000";
            this.txtSerialDt.Mendatory = true;
            this.txtSerialDt.Name = "txtSerialDt";
            this.txtSerialDt.Size = new System.Drawing.Size(95, 23);
            this.txtSerialDt.TabIndex = 2;
            this.txtSerialDt.Validated += new System.EventHandler(this.txtSerialDt_Validated);
            // 
            // txtSerialNo
            // 
            this.txtSerialNo.BackColor = System.Drawing.Color.White;
            this.txtSerialNo.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSerialNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSerialNo.DataType = Liabrary.enumDataType.NumericOnly;
            this.txtSerialNo.DisplayFormat = "N0";
            this.txtSerialNo.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtSerialNo.Location = new System.Drawing.Point(89, 24);
            this.txtSerialNo.MaxLength = 6;
            this.txtSerialNo.Name = "txtSerialNo";
            this.txtSerialNo.Size = new System.Drawing.Size(103, 25);
            this.txtSerialNo.TabIndex = 1;
            this.txtSerialNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSerialNo.ToolTip = "";
            this.txtSerialNo.Enter += new System.EventHandler(this.txtInvNo_Enter);
            this.txtSerialNo.Validated += new System.EventHandler(this.txtSerialNo_Validated);
            // 
            // zalverioLabel8
            // 
            this.zalverioLabel8.AutoSize = true;
            this.zalverioLabel8.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel8.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.zalverioLabel8.Location = new System.Drawing.Point(10, 29);
            this.zalverioLabel8.Name = "zalverioLabel8";
            this.zalverioLabel8.Size = new System.Drawing.Size(76, 13);
            this.zalverioLabel8.TabIndex = 5;
            this.zalverioLabel8.Text = "Serial. No. :";
            // 
            // txtNetAmt
            // 
            this.txtNetAmt.BackColor = System.Drawing.Color.White;
            this.txtNetAmt.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNetAmt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNetAmt.DataType = Liabrary.enumDataType.NumericOnly;
            this.txtNetAmt.DisplayFormat = "N2";
            this.txtNetAmt.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtNetAmt.Location = new System.Drawing.Point(89, 273);
            this.txtNetAmt.MaxLength = 6;
            this.txtNetAmt.Name = "txtNetAmt";
            this.txtNetAmt.Size = new System.Drawing.Size(103, 25);
            this.txtNetAmt.TabIndex = 10;
            this.txtNetAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtNetAmt.ToolTip = "";
            // 
            // zalverioLabel16
            // 
            this.zalverioLabel16.AutoSize = true;
            this.zalverioLabel16.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel16.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.zalverioLabel16.Location = new System.Drawing.Point(23, 277);
            this.zalverioLabel16.Name = "zalverioLabel16";
            this.zalverioLabel16.Size = new System.Drawing.Size(64, 13);
            this.zalverioLabel16.TabIndex = 31;
            this.zalverioLabel16.Text = "Amount. :";
            // 
            // cboTithiId
            // 
            this.cboTithiId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboTithiId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboTithiId.BackColor = System.Drawing.Color.White;
            this.cboTithiId.ColsToDisp = 1;
            this.cboTithiId.Database = Liabrary.enumDatabase.Current;
            this.cboTithiId.DisplayMember = "TithiName";
            this.cboTithiId.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboTithiId.EntityName = "TithiMst";
            this.cboTithiId.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.cboTithiId.FormattingEnabled = true;
            this.cboTithiId.FormName_WithDll = "Liabrary.frmTithiMst";
            this.cboTithiId.Location = new System.Drawing.Point(89, 136);
            this.cboTithiId.Name = "cboTithiId";
            this.cboTithiId.Size = new System.Drawing.Size(317, 26);
            this.cboTithiId.SQLQuery.Add("select TithiMst.TithiName,TithiMst.TithiId ");
            this.cboTithiId.SQLQuery.Add("from CurrDb.TithiMst");
            this.cboTithiId.SQLQuery.Add("order by TithiMst.TithiId");
            this.cboTithiId.TabIndex = 7;
            this.cboTithiId.Tag = "";
            this.cboTithiId.ValueMember = "TithiId";
            // 
            // zalverioLabel6
            // 
            this.zalverioLabel6.AutoSize = true;
            this.zalverioLabel6.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.zalverioLabel6.Location = new System.Drawing.Point(42, 142);
            this.zalverioLabel6.Name = "zalverioLabel6";
            this.zalverioLabel6.Size = new System.Drawing.Size(44, 13);
            this.zalverioLabel6.TabIndex = 63;
            this.zalverioLabel6.Text = "Tithi  :";
            // 
            // cboSamvatId
            // 
            this.cboSamvatId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboSamvatId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboSamvatId.BackColor = System.Drawing.Color.White;
            this.cboSamvatId.ColsToDisp = 1;
            this.cboSamvatId.Database = Liabrary.enumDatabase.Current;
            this.cboSamvatId.DisplayMember = "Samvat";
            this.cboSamvatId.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboSamvatId.EntityName = "SamvatMst";
            this.cboSamvatId.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.cboSamvatId.FormattingEnabled = true;
            this.cboSamvatId.FormName_WithDll = "Liabrary.frmSamvatMst";
            this.cboSamvatId.Location = new System.Drawing.Point(89, 108);
            this.cboSamvatId.Name = "cboSamvatId";
            this.cboSamvatId.Size = new System.Drawing.Size(103, 26);
            this.cboSamvatId.SQLQuery.Add("select SamvatMst.Samvat,SamvatMst.SamvatId from CurrDb.SamvatMst");
            this.cboSamvatId.TabIndex = 6;
            this.cboSamvatId.Tag = "";
            this.cboSamvatId.ValueMember = "SamvatId";
            // 
            // zalverioLabel5
            // 
            this.zalverioLabel5.AutoSize = true;
            this.zalverioLabel5.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel5.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.zalverioLabel5.Location = new System.Drawing.Point(22, 114);
            this.zalverioLabel5.Name = "zalverioLabel5";
            this.zalverioLabel5.Size = new System.Drawing.Size(64, 13);
            this.zalverioLabel5.TabIndex = 62;
            this.zalverioLabel5.Text = "Samvat  :";
            // 
            // cboRecTypeId
            // 
            this.cboRecTypeId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboRecTypeId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboRecTypeId.BackColor = System.Drawing.Color.White;
            this.cboRecTypeId.ColsToDisp = 1;
            this.cboRecTypeId.Database = Liabrary.enumDatabase.Current;
            this.cboRecTypeId.DisplayMember = "RecTypeName";
            this.cboRecTypeId.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboRecTypeId.EntityName = "RecTypeMst";
            this.cboRecTypeId.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.cboRecTypeId.FormattingEnabled = true;
            this.cboRecTypeId.FormName_WithDll = "Liabrary.frmRecTypeMst";
            this.cboRecTypeId.Location = new System.Drawing.Point(89, 164);
            this.cboRecTypeId.Name = "cboRecTypeId";
            this.cboRecTypeId.Size = new System.Drawing.Size(317, 26);
            this.cboRecTypeId.SQLQuery.Add("select RecTypeMst.RecTypeName,RecTypeMst.RecTypeId,isnull(RecTypeMst.Rate,0) Rate ");
            this.cboRecTypeId.SQLQuery.Add("from CurrDb.RecTypeMst");
            this.cboRecTypeId.SQLQuery.Add("order by RecTypeMst.RecTypeId");
            this.cboRecTypeId.TabIndex = 8;
            this.cboRecTypeId.Tag = "";
            this.cboRecTypeId.ValueMember = "RecTypeId";
            this.cboRecTypeId.SelectedIndexChanged += new System.EventHandler(this.cboRecTypeId_SelectedIndexChanged);
            this.cboRecTypeId.Validated += new System.EventHandler(this.cboRecTypeId_Validated);
            // 
            // zalverioLabel1
            // 
            this.zalverioLabel1.AutoSize = true;
            this.zalverioLabel1.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.zalverioLabel1.Location = new System.Drawing.Point(38, 170);
            this.zalverioLabel1.Name = "zalverioLabel1";
            this.zalverioLabel1.Size = new System.Drawing.Size(47, 13);
            this.zalverioLabel1.TabIndex = 65;
            this.zalverioLabel1.Text = "Type  :";
            // 
            // txtPerson
            // 
            this.txtPerson.BackColor = System.Drawing.Color.White;
            this.txtPerson.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPerson.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPerson.DataType = Liabrary.enumDataType.NumericOnly;
            this.txtPerson.DisplayFormat = "N0";
            this.txtPerson.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtPerson.Location = new System.Drawing.Point(89, 192);
            this.txtPerson.MaxLength = 6;
            this.txtPerson.Name = "txtPerson";
            this.txtPerson.Size = new System.Drawing.Size(103, 25);
            this.txtPerson.TabIndex = 9;
            this.txtPerson.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPerson.ToolTip = "";
            this.txtPerson.Validated += new System.EventHandler(this.txtPerson_Validated);
            // 
            // zalverioLabel2
            // 
            this.zalverioLabel2.AutoSize = true;
            this.zalverioLabel2.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.zalverioLabel2.Location = new System.Drawing.Point(32, 197);
            this.zalverioLabel2.Name = "zalverioLabel2";
            this.zalverioLabel2.Size = new System.Drawing.Size(55, 13);
            this.zalverioLabel2.TabIndex = 67;
            this.zalverioLabel2.Text = "Person :";
            // 
            // txtRate
            // 
            this.txtRate.BackColor = System.Drawing.Color.White;
            this.txtRate.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtRate.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtRate.DataType = Liabrary.enumDataType.NumericOnly;
            this.txtRate.DisplayFormat = "N2";
            this.txtRate.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtRate.Location = new System.Drawing.Point(89, 219);
            this.txtRate.MaxLength = 10;
            this.txtRate.Name = "txtRate";
            this.txtRate.Size = new System.Drawing.Size(103, 25);
            this.txtRate.TabIndex = 10;
            this.txtRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtRate.ToolTip = "";
            this.txtRate.Validated += new System.EventHandler(this.txtRate_Validated);
            // 
            // zalverioLabel3
            // 
            this.zalverioLabel3.AutoSize = true;
            this.zalverioLabel3.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.zalverioLabel3.Location = new System.Drawing.Point(45, 224);
            this.zalverioLabel3.Name = "zalverioLabel3";
            this.zalverioLabel3.Size = new System.Drawing.Size(42, 13);
            this.zalverioLabel3.TabIndex = 69;
            this.zalverioLabel3.Text = "Rate :";
            // 
            // txtAddRate
            // 
            this.txtAddRate.BackColor = System.Drawing.Color.White;
            this.txtAddRate.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtAddRate.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtAddRate.DataType = Liabrary.enumDataType.NumericOnly;
            this.txtAddRate.DisplayFormat = "N2";
            this.txtAddRate.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtAddRate.Location = new System.Drawing.Point(89, 246);
            this.txtAddRate.MaxLength = 10;
            this.txtAddRate.Name = "txtAddRate";
            this.txtAddRate.Size = new System.Drawing.Size(103, 25);
            this.txtAddRate.TabIndex = 11;
            this.txtAddRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAddRate.ToolTip = "";
            this.txtAddRate.Validated += new System.EventHandler(this.txtAddRate_Validated);
            // 
            // zalverioLabel4
            // 
            this.zalverioLabel4.AutoSize = true;
            this.zalverioLabel4.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.zalverioLabel4.Location = new System.Drawing.Point(19, 251);
            this.zalverioLabel4.Name = "zalverioLabel4";
            this.zalverioLabel4.Size = new System.Drawing.Size(68, 13);
            this.zalverioLabel4.TabIndex = 71;
            this.zalverioLabel4.Text = "Add.Rate :";
            // 
            // txtRemarks
            // 
            this.txtRemarks.BackColor = System.Drawing.Color.White;
            this.txtRemarks.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtRemarks.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtRemarks.DataType = Liabrary.enumDataType.Normal;
            this.txtRemarks.DisplayFormat = "";
            this.txtRemarks.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtRemarks.Location = new System.Drawing.Point(89, 300);
            this.txtRemarks.MaxLength = 50;
            this.txtRemarks.Multiline = true;
            this.txtRemarks.Name = "txtRemarks";
            this.txtRemarks.Size = new System.Drawing.Size(317, 42);
            this.txtRemarks.TabIndex = 12;
            this.txtRemarks.ToolTip = "";
            // 
            // zalverioLabel9
            // 
            this.zalverioLabel9.AutoSize = true;
            this.zalverioLabel9.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel9.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.zalverioLabel9.Location = new System.Drawing.Point(16, 303);
            this.zalverioLabel9.Name = "zalverioLabel9";
            this.zalverioLabel9.Size = new System.Drawing.Size(71, 13);
            this.zalverioLabel9.TabIndex = 73;
            this.zalverioLabel9.Text = "Remarks  :";
            // 
            // zalverioLabel10
            // 
            this.zalverioLabel10.AutoSize = true;
            this.zalverioLabel10.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel10.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.zalverioLabel10.Location = new System.Drawing.Point(135, 350);
            this.zalverioLabel10.Name = "zalverioLabel10";
            this.zalverioLabel10.Size = new System.Drawing.Size(81, 13);
            this.zalverioLabel10.TabIndex = 75;
            this.zalverioLabel10.Text = "SinglePrint  :";
            // 
            // cboSinglePrint
            // 
            this.cboSinglePrint.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))));
            this.cboSinglePrint.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboSinglePrint.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboSinglePrint.BackColor = System.Drawing.Color.White;
            this.cboSinglePrint.ColsToDisp = 1;
            this.cboSinglePrint.Database = Liabrary.enumDatabase.Current;
            this.cboSinglePrint.DisplayMember = "SinglePrint";
            this.cboSinglePrint.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboSinglePrint.EntityName = "";
            this.cboSinglePrint.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.cboSinglePrint.FormattingEnabled = true;
            this.cboSinglePrint.Items.AddRange(new object[] {
            "Y",
            "N"});
            this.cboSinglePrint.Location = new System.Drawing.Point(218, 344);
            this.cboSinglePrint.Name = "cboSinglePrint";
            this.cboSinglePrint.Size = new System.Drawing.Size(39, 26);
            this.cboSinglePrint.TabIndex = 14;
            this.cboSinglePrint.ValueMember = "SinglePrint";
            this.cboSinglePrint.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cboSinglePrint_KeyDown);
            // 
            // zalverioLabel11
            // 
            this.zalverioLabel11.AutoSize = true;
            this.zalverioLabel11.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel11.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.zalverioLabel11.Location = new System.Drawing.Point(25, 85);
            this.zalverioLabel11.Name = "zalverioLabel11";
            this.zalverioLabel11.Size = new System.Drawing.Size(61, 13);
            this.zalverioLabel11.TabIndex = 77;
            this.zalverioLabel11.Text = "Account :";
            // 
            // cboAccId
            // 
            this.cboAccId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboAccId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboAccId.BackColor = System.Drawing.Color.White;
            this.cboAccId.ColsToDisp = 1;
            this.cboAccId.Database = Liabrary.enumDatabase.Current;
            this.cboAccId.DisplayMember = "AccName";
            this.cboAccId.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboAccId.EntityName = "AccMst";
            this.cboAccId.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.cboAccId.FormattingEnabled = true;
            this.cboAccId.FormName_WithDll = "Liabrary.frmAccount";
            this.cboAccId.Location = new System.Drawing.Point(89, 79);
            this.cboAccId.Name = "cboAccId";
            this.cboAccId.Size = new System.Drawing.Size(317, 26);
            this.cboAccId.SQLQuery.Add("select  AM.AccName,  AM.BlockNo,AM.Street,AM.LandMark,CM.CityName,AM.AccId,");
            this.cboAccId.SQLQuery.Add("isnull(AM.CurBal,0) CurBal, isnull(Am.CurCrDr,'') CurCrDr,isnull(AM.MobNo,'') MobNo,");
            this.cboAccId.SQLQuery.Add("isnull(AM.IsDnd,'') IsDnd,");
            this.cboAccId.SQLQuery.Add("isnull(AM.DrLimit,0) DrLimit,isnull(AM.CrLimit,0) CrLimit,isnull(AM.BlackList,'') BlackList");
            this.cboAccId.SQLQuery.Add("from CurrDb.AccMst AM");
            this.cboAccId.SQLQuery.Add("left join CurrDb.CityMst CM on AM.CityId = CM.CityId");
            this.cboAccId.SQLQuery.Add("where AM.AccType = 'Income'");
            this.cboAccId.SQLQuery.Add("order by AM.AccName");
            this.cboAccId.TabIndex = 5;
            this.cboAccId.Tag = "INCOME";
            this.cboAccId.ValueMember = "AccId";
            this.cboAccId.Validating += new System.ComponentModel.CancelEventHandler(this.cboAccId_Validating);
            // 
            // cboMode
            // 
            this.cboMode.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboMode.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboMode.BackColor = System.Drawing.Color.White;
            this.cboMode.ColsToDisp = 1;
            this.cboMode.Database = Liabrary.enumDatabase.Current;
            this.cboMode.DisplayMember = "Mode";
            this.cboMode.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboMode.EntityName = "";
            this.cboMode.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.cboMode.FormattingEnabled = true;
            this.cboMode.Items.AddRange(new object[] {
            "Cash",
            "Credit",
            "Card"});
            this.cboMode.Location = new System.Drawing.Point(419, 23);
            this.cboMode.Name = "cboMode";
            this.cboMode.Size = new System.Drawing.Size(88, 26);
            this.cboMode.TabIndex = 3;
            this.cboMode.ValueMember = "Mode";
            this.cboMode.Validating += new System.ComponentModel.CancelEventHandler(this.cboMode_Validating);
            this.cboMode.Validated += new System.EventHandler(this.cboMode_Validated);
            // 
            // zalverioLabel12
            // 
            this.zalverioLabel12.AutoSize = true;
            this.zalverioLabel12.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel12.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.zalverioLabel12.Location = new System.Drawing.Point(363, 29);
            this.zalverioLabel12.Name = "zalverioLabel12";
            this.zalverioLabel12.Size = new System.Drawing.Size(50, 13);
            this.zalverioLabel12.TabIndex = 79;
            this.zalverioLabel12.Text = "Mode  :";
            // 
            // cboCashId
            // 
            this.cboCashId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboCashId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboCashId.BackColor = System.Drawing.Color.White;
            this.cboCashId.ColsToDisp = 1;
            this.cboCashId.Database = Liabrary.enumDatabase.Current;
            this.cboCashId.DisplayMember = "CashName";
            this.cboCashId.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboCashId.EntityName = "AccMst";
            this.cboCashId.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.cboCashId.FormattingEnabled = true;
            this.cboCashId.FormName_WithDll = "Liabrary.frmAccount";
            this.cboCashId.Location = new System.Drawing.Point(89, 51);
            this.cboCashId.Name = "cboCashId";
            this.cboCashId.Size = new System.Drawing.Size(317, 26);
            this.cboCashId.SQLQuery.Add("select  AM.AccName as CashName,AM.AccId as CashId,isnull(AM.BlockNo,'') BlockNo,");
            this.cboCashId.SQLQuery.Add("isnull(AM.Street,'') Street,isnull(AM.LandMark,'') LandMark,isnull(CityMst.CityName,'') CityName,");
            this.cboCashId.SQLQuery.Add("isnull(AM.CurBal,0) CurBal, isnull(Am.CurCrDr,'') CurCrDr,isnull(AM.MobNo,'') MobNo,");
            this.cboCashId.SQLQuery.Add("isnull(AM.IsDnd,'') IsDnd,");
            this.cboCashId.SQLQuery.Add("isnull(AM.DrLimit,0) DrLimit,isnull(AM.CrLimit,0) CrLimit,isnull(AM.BlackList,'') BlackList");
            this.cboCashId.SQLQuery.Add("from CurrDb.AccMst AM");
            this.cboCashId.SQLQuery.Add("left join CurrDb.CityMst on CityMst.CityId = AM.CityId");
            this.cboCashId.SQLQuery.Add("order by AM.AccName");
            this.cboCashId.TabIndex = 4;
            this.cboCashId.Tag = "CASH";
            this.cboCashId.ValueMember = "CashId";
            // 
            // zalverioLabel13
            // 
            this.zalverioLabel13.AutoSize = true;
            this.zalverioLabel13.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel13.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.zalverioLabel13.Location = new System.Drawing.Point(36, 57);
            this.zalverioLabel13.Name = "zalverioLabel13";
            this.zalverioLabel13.Size = new System.Drawing.Size(49, 13);
            this.zalverioLabel13.TabIndex = 80;
            this.zalverioLabel13.Text = "Book  :";
            // 
            // cboStatus
            // 
            this.cboStatus.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboStatus.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboStatus.BackColor = System.Drawing.Color.White;
            this.cboStatus.ColsToDisp = 1;
            this.cboStatus.Database = Liabrary.enumDatabase.Current;
            this.cboStatus.DisplayMember = "Status";
            this.cboStatus.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboStatus.EntityName = "";
            this.cboStatus.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.cboStatus.FormattingEnabled = true;
            this.cboStatus.Items.AddRange(new object[] {
            "P",
            "C"});
            this.cboStatus.Location = new System.Drawing.Point(90, 346);
            this.cboStatus.Name = "cboStatus";
            this.cboStatus.Size = new System.Drawing.Size(33, 26);
            this.cboStatus.TabIndex = 13;
            this.cboStatus.ValueMember = "Status";
            // 
            // zalverioLabel21
            // 
            this.zalverioLabel21.AutoSize = true;
            this.zalverioLabel21.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel21.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.zalverioLabel21.Location = new System.Drawing.Point(32, 350);
            this.zalverioLabel21.Name = "zalverioLabel21";
            this.zalverioLabel21.Size = new System.Drawing.Size(52, 13);
            this.zalverioLabel21.TabIndex = 82;
            this.zalverioLabel21.Text = "Status :";
            // 
            // frmPassMst
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(818, 408);
            this.Controls.Add(this.cboStatus);
            this.Controls.Add(this.zalverioLabel21);
            this.Controls.Add(this.cboCashId);
            this.Controls.Add(this.zalverioLabel13);
            this.Controls.Add(this.cboMode);
            this.Controls.Add(this.zalverioLabel12);
            this.Controls.Add(this.cboAccId);
            this.Controls.Add(this.zalverioLabel11);
            this.Controls.Add(this.cboSinglePrint);
            this.Controls.Add(this.zalverioLabel10);
            this.Controls.Add(this.txtRemarks);
            this.Controls.Add(this.zalverioLabel9);
            this.Controls.Add(this.txtAddRate);
            this.Controls.Add(this.zalverioLabel4);
            this.Controls.Add(this.txtRate);
            this.Controls.Add(this.zalverioLabel3);
            this.Controls.Add(this.txtPerson);
            this.Controls.Add(this.zalverioLabel2);
            this.Controls.Add(this.cboRecTypeId);
            this.Controls.Add(this.zalverioLabel1);
            this.Controls.Add(this.cboTithiId);
            this.Controls.Add(this.zalverioLabel6);
            this.Controls.Add(this.cboSamvatId);
            this.Controls.Add(this.zalverioLabel5);
            this.Controls.Add(this.txtNetAmt);
            this.Controls.Add(this.zalverioLabel16);
            this.Controls.Add(this.zalverioLabel7);
            this.Controls.Add(this.txtSerialDt);
            this.Controls.Add(this.txtSerialNo);
            this.Controls.Add(this.zalverioLabel8);
            this.EntityName = "PassMst";
            this.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.MinimumSize = new System.Drawing.Size(834, 179);
            this.Name = "frmPassMst";
            this.Text = "Bhojan Pass Module";
            this.ViewBoxWidth = 400;
            this.InsertBefore_Click += new Liabrary.frmNavigation.eventDelegate(this.frmPurcMst_InsertBefore_Click);
            this.InsertAfter_Click += new Liabrary.frmNavigation.eventDelegate(this.frmPurcChlnMst_InsertAfter_Click);
            this.EditAfter_Click += new Liabrary.frmNavigation.eventDelegate(this.frmPurcChlnMst_EditAfter_Click);
            this.DeleteAfter_Click += new Liabrary.frmNavigation.eventDelegate(this.FrmPassMst_DeleteAfter_Click);
            this.SaveBefore_Click += new Liabrary.frmNavigation.eventDelegate(this.frmPurcChlnMst_SaveBefore_Click);
            this.SaveAfter_Click += new Liabrary.frmNavigation.eventDelegate(this.frmPassMst_SaveAfter_Click);
            this.Print_Click += new Liabrary.frmNavigation.eventDelegate(this.frmPassMst_Print_Click);
            this.View_Click += new Liabrary.frmNavigation.eventDelegate(this.frmPurcMst_View_Click);
            this.OnLoadNav += new Liabrary.frmNavigation.LoadDelegate(this.frmPurcOrdMst_OnLoadNav);
            this.Load += new System.EventHandler(this.frmPurcChlnMst_Load);
            this.Controls.SetChildIndex(this.zalverioLabel8, 0);
            this.Controls.SetChildIndex(this.txtSerialNo, 0);
            this.Controls.SetChildIndex(this.txtSerialDt, 0);
            this.Controls.SetChildIndex(this.zalverioLabel7, 0);
            this.Controls.SetChildIndex(this.zalverioLabel16, 0);
            this.Controls.SetChildIndex(this.txtNetAmt, 0);
            this.Controls.SetChildIndex(this.zalverioLabel5, 0);
            this.Controls.SetChildIndex(this.cboSamvatId, 0);
            this.Controls.SetChildIndex(this.zalverioLabel6, 0);
            this.Controls.SetChildIndex(this.cboTithiId, 0);
            this.Controls.SetChildIndex(this.zalverioLabel1, 0);
            this.Controls.SetChildIndex(this.cboRecTypeId, 0);
            this.Controls.SetChildIndex(this.zalverioLabel2, 0);
            this.Controls.SetChildIndex(this.txtPerson, 0);
            this.Controls.SetChildIndex(this.zalverioLabel3, 0);
            this.Controls.SetChildIndex(this.txtRate, 0);
            this.Controls.SetChildIndex(this.zalverioLabel4, 0);
            this.Controls.SetChildIndex(this.txtAddRate, 0);
            this.Controls.SetChildIndex(this.zalverioLabel9, 0);
            this.Controls.SetChildIndex(this.txtRemarks, 0);
            this.Controls.SetChildIndex(this.zalverioLabel10, 0);
            this.Controls.SetChildIndex(this.cboSinglePrint, 0);
            this.Controls.SetChildIndex(this.zalverioLabel11, 0);
            this.Controls.SetChildIndex(this.cboAccId, 0);
            this.Controls.SetChildIndex(this.zalverioLabel12, 0);
            this.Controls.SetChildIndex(this.cboMode, 0);
            this.Controls.SetChildIndex(this.zalverioLabel13, 0);
            this.Controls.SetChildIndex(this.cboCashId, 0);
            this.Controls.SetChildIndex(this.zalverioLabel21, 0);
            this.Controls.SetChildIndex(this.cboStatus, 0);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        ZalverioLabel zalverioLabel7;
        ZalverioMaskTextBox txtSerialDt;
        ZalverioTextBox txtSerialNo;
        ZalverioLabel zalverioLabel8;
        private ZalverioTextBox txtNetAmt;
        ZalverioLabel zalverioLabel16;
        ZalverioMultiCombo cboTithiId;
        ZalverioLabel zalverioLabel6;
        ZalverioMultiCombo cboSamvatId;
        ZalverioLabel zalverioLabel5;
        ZalverioMultiCombo cboRecTypeId;
        ZalverioLabel zalverioLabel1;
        private ZalverioTextBox txtPerson;
        ZalverioLabel zalverioLabel2;
        private ZalverioTextBox txtRate;
        ZalverioLabel zalverioLabel3;
        private ZalverioTextBox txtAddRate;
        ZalverioLabel zalverioLabel4;
        private ZalverioTextBox txtRemarks;
        ZalverioLabel zalverioLabel9;
        ZalverioLabel zalverioLabel10;
        ZalverioMultiCombo cboSinglePrint;
        ZalverioLabel zalverioLabel11;
        ZalverioMultiCombo cboAccId;
        ZalverioMultiCombo cboMode;
        ZalverioLabel zalverioLabel12;
        ZalverioMultiCombo cboCashId;
        ZalverioLabel zalverioLabel13;
        ZalverioMultiCombo cboStatus;
        ZalverioLabel zalverioLabel21;
    }
}
