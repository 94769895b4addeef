namespace Transaction
{
    public partial class frmGreyPurcMst : Liabrary.frmNavigation
    {
        /// <summary>
        /// Designer variable used to keep track of non-visual components.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        
        #region Windows Form Designer generated code

        
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmGreyPurcMst));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            this.zalverioLabel1 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel2 = new Liabrary.ZalverioLabel(this.components);
            this.cboAccId = new Liabrary.ZalverioMultiCombo(this.components);
            this.txtSerialChr = new Liabrary.ZalverioTextBox(this.components);
            this.txtSerialNo = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel5 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel6 = new Liabrary.ZalverioLabel(this.components);
            this.txtSerialDt = new Liabrary.ZalverioMaskTextBox(this.components);
            this.txtRemarks = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel3 = new Liabrary.ZalverioLabel(this.components);
            this.grdPurc = new Liabrary.ZalverioDataGridView(this.components);
            this.ColMtr = new Liabrary.ZalverioTextBoxColumn();
            this.ColWt = new Liabrary.ZalverioTextBoxColumn();
            this.ColTakaNo = new Liabrary.ZalverioTextBoxColumn();
            this.ColTakaChr = new Liabrary.ZalverioTextBoxColumn();
            this.ColSrNo = new Liabrary.ZalverioTextBoxColumn();
            this.ColTakaDetId = new Liabrary.ZalverioTextBoxColumn();
            this.cboAgentId = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel4 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel7 = new Liabrary.ZalverioLabel(this.components);
            this.txtInvDt = new Liabrary.ZalverioMaskTextBox(this.components);
            this.txtInvNo = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel8 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel9 = new Liabrary.ZalverioLabel(this.components);
            this.cboFromOrdChl = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboBookId = new Liabrary.ZalverioMultiCombo(this.components);
            this.txtTGAmt = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel13 = new Liabrary.ZalverioLabel(this.components);
            this.txtLessPer = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel14 = new Liabrary.ZalverioLabel(this.components);
            this.txtLessAmt = new Liabrary.ZalverioTextBox(this.components);
            this.txtAddAmt = new Liabrary.ZalverioTextBox(this.components);
            this.txtAddPer = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel15 = new Liabrary.ZalverioLabel(this.components);
            this.txtNetAmt = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel16 = new Liabrary.ZalverioLabel(this.components);
            this.cboLocalOgs = new Liabrary.ZalverioCombo(this.components);
            this.txtLrNo = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel10 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel11 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel17 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel12 = new Liabrary.ZalverioLabel(this.components);
            this.TextAddress = new Liabrary.ZalverioTextBox(this.components);
            this.textOrdNo = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel18 = new Liabrary.ZalverioLabel(this.components);
            this.cboItemId = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel19 = new Liabrary.ZalverioLabel(this.components);
            this.txtFormNo = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel20 = new Liabrary.ZalverioLabel(this.components);
            this.cboStatus = new Liabrary.ZalverioCombo(this.components);
            this.zalverioLabel21 = new Liabrary.ZalverioLabel(this.components);
            this.txtVatavAmt = new Liabrary.ZalverioTextBox(this.components);
            this.txtVatavPer = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel22 = new Liabrary.ZalverioLabel(this.components);
            this.txtTPcs = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel23 = new Liabrary.ZalverioLabel(this.components);
            this.txtTMtr = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel24 = new Liabrary.ZalverioLabel(this.components);
            this.txtTwt = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel25 = new Liabrary.ZalverioLabel(this.components);
            this.cboRateApp = new Liabrary.ZalverioCombo(this.components);
            this.zalverioLabel26 = new Liabrary.ZalverioLabel(this.components);
            this.txtRate = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel27 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel28 = new Liabrary.ZalverioLabel(this.components);
            this.txtLrDt = new Liabrary.ZalverioMaskTextBox(this.components);
            this.zalverioLabel40 = new Liabrary.ZalverioLabel(this.components);
            this.TextCurBal = new Liabrary.ZalverioTextBox(this.components);
            this.cboTransportId = new Liabrary.ZalverioMultiCombo(this.components);
            this.ComboTakaDet = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel29 = new Liabrary.ZalverioLabel(this.components);
            this.btnDetail = new Liabrary.ZalverioButton(this.components);
            this.txteBillNo = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel33 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel32 = new Liabrary.ZalverioLabel(this.components);
            this.txteBillDt = new Liabrary.ZalverioMaskTextBox(this.components);
            this.cboIsBilled = new Liabrary.ZalverioCombo(this.components);
            this.zalverioLabel30 = new Liabrary.ZalverioLabel(this.components);
            this.cboCreditAccId = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel31 = new Liabrary.ZalverioLabel(this.components);
            this.txtTCSAmt = new Liabrary.ZalverioTextBox(this.components);
            this.txtTCSPer = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel48 = new Liabrary.ZalverioLabel(this.components);
            this.txtFinalAmt = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel34 = new Liabrary.ZalverioLabel(this.components);
            this.txtTDSAmt = new Liabrary.ZalverioTextBox(this.components);
            this.txtTDSPer = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel35 = new Liabrary.ZalverioLabel(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdPurc)).BeginInit();
            this.SuspendLayout();
            // 
            // zalverioLabel1
            // 
            this.zalverioLabel1.AutoSize = true;
            this.zalverioLabel1.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel1.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel1.Location = new System.Drawing.Point(28, 7);
            this.zalverioLabel1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel1.Name = "zalverioLabel1";
            this.zalverioLabel1.Size = new System.Drawing.Size(71, 20);
            this.zalverioLabel1.TabIndex = 5;
            this.zalverioLabel1.Text = "Book  :";
            // 
            // zalverioLabel2
            // 
            this.zalverioLabel2.AutoSize = true;
            this.zalverioLabel2.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel2.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel2.Location = new System.Drawing.Point(8, 39);
            this.zalverioLabel2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel2.Name = "zalverioLabel2";
            this.zalverioLabel2.Size = new System.Drawing.Size(95, 20);
            this.zalverioLabel2.TabIndex = 7;
            this.zalverioLabel2.Text = "Supplier :";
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
            this.cboAccId.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboAccId.FormattingEnabled = true;
            this.cboAccId.FormName_WithDll = "Liabrary.frmAccount";
            this.cboAccId.Location = new System.Drawing.Point(100, 37);
            this.cboAccId.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cboAccId.Mendatory = true;
            this.cboAccId.Name = "cboAccId";
            this.cboAccId.Size = new System.Drawing.Size(385, 30);
            this.cboAccId.SQLQuery.Add("select  AM.AccName,  AM.BlockNo,AM.Street,AM.LandMark,CM.CityName,");
            this.cboAccId.SQLQuery.Add("isnull(AM.NewGstNo,\'\') NewGstNo, AM.AccId, AM.AgentID,");
            this.cboAccId.SQLQuery.Add("isnull(AM.CurBal,0) CurBal, isnull(Am.CurCrDr,\'\') CurCrDr,isnull(AM.MobNo,\'\') MobNo,");
            this.cboAccId.SQLQuery.Add("isnull(AM.IsDnd,\'\') IsDnd,isnull(TdsTypeMst.TdsTypeName,\'\') TdsTypeName,");
            this.cboAccId.SQLQuery.Add("isnull(AM.DrLimit,0) DrLimit,isnull(AM.CrLimit,0) CrLimit,isnull(AM.BlackList,\'\') BlackList,");
            this.cboAccId.SQLQuery.Add("isnull(StateMst.StateName,\'\') StateName,isnull(AM.Range,\'\') Range");
            this.cboAccId.SQLQuery.Add("from CurrDb.AccMst AM");
            this.cboAccId.SQLQuery.Add("left join CurrDb.CityMst CM on AM.CityId = CM.CityId");
            this.cboAccId.SQLQuery.Add("left join CurrDb.StateMst on StateMst.StateId = AM.StateId");
            this.cboAccId.SQLQuery.Add("left join CurrDb.TdsTypeMst on TdsTypeMst.TdsTypeId = AM.TdsTypeId");
            this.cboAccId.SQLQuery.Add("where AM.AccType In( \'WEAVER\',\'PURCHASE\',\'SUPPLIER\',\'COMMON\')");
            this.cboAccId.SQLQuery.Add("order by AM.AccName");
            this.cboAccId.TabIndex = 5;
            this.cboAccId.Tag = "WEAVER";
            this.cboAccId.ValueMember = "AccId";
            this.cboAccId.SelectedIndexChanged += new System.EventHandler(this.cboAccId_SelectedIndexChanged);
            this.cboAccId.Enter += new System.EventHandler(this.cboAccId_Enter);
            this.cboAccId.Validating += new System.ComponentModel.CancelEventHandler(this.cboAccId_Validating);
            this.cboAccId.Validated += new System.EventHandler(this.cboAccId_Validated);
            // 
            // txtSerialChr
            // 
            this.txtSerialChr.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSerialChr.BackColor = System.Drawing.Color.White;
            this.txtSerialChr.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSerialChr.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSerialChr.DataType = Liabrary.enumDataType.Normal;
            this.txtSerialChr.DisplayFormat = "";
            this.txtSerialChr.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSerialChr.Location = new System.Drawing.Point(885, 5);
            this.txtSerialChr.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtSerialChr.MaxLength = 3;
            this.txtSerialChr.Name = "txtSerialChr";
            this.txtSerialChr.Size = new System.Drawing.Size(45, 29);
            this.txtSerialChr.TabIndex = 3;
            this.txtSerialChr.ToolTip = "";
            this.txtSerialChr.Validating += new System.ComponentModel.CancelEventHandler(this.txtSerialChr_Validating);
            // 
            // txtSerialNo
            // 
            this.txtSerialNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSerialNo.BackColor = System.Drawing.Color.White;
            this.txtSerialNo.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSerialNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSerialNo.DataType = Liabrary.enumDataType.Integer;
            this.txtSerialNo.DisplayFormat = "N0";
            this.txtSerialNo.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSerialNo.Location = new System.Drawing.Point(774, 5);
            this.txtSerialNo.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtSerialNo.MaxLength = 6;
            this.txtSerialNo.Name = "txtSerialNo";
            this.txtSerialNo.Size = new System.Drawing.Size(102, 29);
            this.txtSerialNo.TabIndex = 2;
            this.txtSerialNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSerialNo.ToolTip = "";
            this.txtSerialNo.Enter += new System.EventHandler(this.txtSerialNo_Enter);
            // 
            // zalverioLabel5
            // 
            this.zalverioLabel5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel5.AutoSize = true;
            this.zalverioLabel5.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel5.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel5.Location = new System.Drawing.Point(667, 9);
            this.zalverioLabel5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel5.Name = "zalverioLabel5";
            this.zalverioLabel5.Size = new System.Drawing.Size(107, 20);
            this.zalverioLabel5.TabIndex = 0;
            this.zalverioLabel5.Text = "Serial No. :";
            // 
            // zalverioLabel6
            // 
            this.zalverioLabel6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel6.AutoSize = true;
            this.zalverioLabel6.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel6.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel6.Location = new System.Drawing.Point(945, 13);
            this.zalverioLabel6.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel6.Name = "zalverioLabel6";
            this.zalverioLabel6.Size = new System.Drawing.Size(63, 20);
            this.zalverioLabel6.TabIndex = 3;
            this.zalverioLabel6.Text = "&Date :";
            // 
            // txtSerialDt
            // 
            this.txtSerialDt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSerialDt.BackColor = System.Drawing.Color.White;
            this.txtSerialDt.CurrentDateTime = true;
            this.txtSerialDt.DataType = Liabrary.enumDataType.Date;
            this.txtSerialDt.DisplayFormat = "dd/MM/yyyy";
            this.txtSerialDt.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSerialDt.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtSerialDt.Location = new System.Drawing.Point(1011, 8);
            this.txtSerialDt.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtSerialDt.Mask = "00/00/0000";
            this.txtSerialDt.Mendatory = true;
            this.txtSerialDt.Name = "txtSerialDt";
            this.txtSerialDt.Size = new System.Drawing.Size(116, 29);
            this.txtSerialDt.TabIndex = 4;
            this.txtSerialDt.Validated += new System.EventHandler(this.txtSerialDt_Validated);
            // 
            // txtRemarks
            // 
            this.txtRemarks.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtRemarks.BackColor = System.Drawing.Color.White;
            this.txtRemarks.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtRemarks.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtRemarks.DataType = Liabrary.enumDataType.Normal;
            this.txtRemarks.DisplayFormat = "";
            this.txtRemarks.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRemarks.Location = new System.Drawing.Point(671, 581);
            this.txtRemarks.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtRemarks.MaxLength = 50;
            this.txtRemarks.Name = "txtRemarks";
            this.txtRemarks.Size = new System.Drawing.Size(244, 29);
            this.txtRemarks.TabIndex = 40;
            this.txtRemarks.ToolTip = "";
            this.txtRemarks.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtRemarks_KeyDown);
            // 
            // zalverioLabel3
            // 
            this.zalverioLabel3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.zalverioLabel3.AutoSize = true;
            this.zalverioLabel3.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel3.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel3.Location = new System.Drawing.Point(591, 586);
            this.zalverioLabel3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel3.Name = "zalverioLabel3";
            this.zalverioLabel3.Size = new System.Drawing.Size(92, 20);
            this.zalverioLabel3.TabIndex = 11;
            this.zalverioLabel3.Text = "Remarks:";
            // 
            // grdPurc
            // 
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.Gainsboro;
            this.grdPurc.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
            this.grdPurc.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grdPurc.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.LightSkyBlue;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdPurc.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.grdPurc.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdPurc.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColMtr,
            this.ColWt,
            this.ColTakaNo,
            this.ColTakaChr,
            this.ColSrNo,
            this.ColTakaDetId});
            this.grdPurc.ColumnToSkip = -1;
            this.grdPurc.EnableHeadersVisualStyles = false;
            this.grdPurc.Fields_TO_Display = ((System.Collections.Generic.List<string>)(resources.GetObject("grdPurc.Fields_TO_Display")));
            this.grdPurc.Fields_TO_SubDisplay = ((System.Collections.Generic.List<string>)(resources.GetObject("grdPurc.Fields_TO_SubDisplay")));
            this.grdPurc.Fields_TO_Update = ((System.Collections.Generic.List<string>)(resources.GetObject("grdPurc.Fields_TO_Update")));
            this.grdPurc.FooterTotal = false;
            this.grdPurc.GridColor = System.Drawing.Color.Blue;
            this.grdPurc.Location = new System.Drawing.Point(12, 157);
            this.grdPurc.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.grdPurc.Method_For_List = "";
            this.grdPurc.Method_For_SubList = "";
            this.grdPurc.Name = "grdPurc";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdPurc.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.grdPurc.RowHeadersWidth = 51;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdPurc.RowsDefaultCellStyle = dataGridViewCellStyle7;
            this.grdPurc.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdPurc.SelectionList_Width = 0;
            this.grdPurc.Size = new System.Drawing.Size(1153, 191);
            this.grdPurc.SubParameters = ((System.Collections.Generic.List<object>)(resources.GetObject("grdPurc.SubParameters")));
            this.grdPurc.TabIndex = 14;
            this.grdPurc.TabOnEnterKey = true;
            this.grdPurc.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdPurc_CellValidated);
            this.grdPurc.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.grdPurcChln_RowsAdded);
            this.grdPurc.UserDeletingRow += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.grdPurc_UserDeletingRow);
            this.grdPurc.Enter += new System.EventHandler(this.grdPurc_Enter);
            this.grdPurc.Validated += new System.EventHandler(this.grdPurc_Validated);
            // 
            // ColMtr
            // 
            this.ColMtr.DataPropertyName = "Mtr";
            this.ColMtr.DataType = Liabrary.enumDataType.Integer;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Format = "N3";
            dataGridViewCellStyle8.NullValue = "0";
            this.ColMtr.DefaultCellStyle = dataGridViewCellStyle8;
            this.ColMtr.HeaderText = "Meter";
            this.ColMtr.MaxInputLength = 7;
            this.ColMtr.MinimumWidth = 6;
            this.ColMtr.Name = "ColMtr";
            this.ColMtr.SumThisColumn = true;
            this.ColMtr.TabStop = true;
            this.ColMtr.Width = 80;
            // 
            // ColWt
            // 
            this.ColWt.DataPropertyName = "Wt";
            this.ColWt.DataType = Liabrary.enumDataType.Integer;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Format = "N3";
            dataGridViewCellStyle9.NullValue = "0";
            this.ColWt.DefaultCellStyle = dataGridViewCellStyle9;
            this.ColWt.HeaderText = "Weight";
            this.ColWt.MaxInputLength = 8;
            this.ColWt.MinimumWidth = 6;
            this.ColWt.Name = "ColWt";
            this.ColWt.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColWt.SumThisColumn = true;
            this.ColWt.TabStop = true;
            this.ColWt.Width = 125;
            // 
            // ColTakaNo
            // 
            this.ColTakaNo.DataPropertyName = "TakaNo";
            this.ColTakaNo.DataType = Liabrary.enumDataType.Integer;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.Format = "N0";
            this.ColTakaNo.DefaultCellStyle = dataGridViewCellStyle10;
            this.ColTakaNo.HeaderText = "TakaNo";
            this.ColTakaNo.MaxInputLength = 5;
            this.ColTakaNo.MinimumWidth = 6;
            this.ColTakaNo.Name = "ColTakaNo";
            this.ColTakaNo.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColTakaNo.SumThisColumn = false;
            this.ColTakaNo.TabStop = false;
            this.ColTakaNo.Width = 125;
            // 
            // ColTakaChr
            // 
            this.ColTakaChr.DataPropertyName = "TakaChr";
            this.ColTakaChr.DataType = Liabrary.enumDataType.Normal;
            this.ColTakaChr.HeaderText = "Chr";
            this.ColTakaChr.MaxInputLength = 2;
            this.ColTakaChr.MinimumWidth = 6;
            this.ColTakaChr.Name = "ColTakaChr";
            this.ColTakaChr.SumThisColumn = false;
            this.ColTakaChr.TabStop = false;
            this.ColTakaChr.Width = 50;
            // 
            // ColSrNo
            // 
            this.ColSrNo.DataPropertyName = "SrNo";
            this.ColSrNo.DataType = Liabrary.enumDataType.Integer;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.Format = "N0";
            this.ColSrNo.DefaultCellStyle = dataGridViewCellStyle11;
            this.ColSrNo.HeaderText = "SrNo";
            this.ColSrNo.MinimumWidth = 6;
            this.ColSrNo.Name = "ColSrNo";
            this.ColSrNo.ReadOnly = true;
            this.ColSrNo.SumThisColumn = false;
            this.ColSrNo.TabStop = false;
            this.ColSrNo.Width = 50;
            // 
            // ColTakaDetId
            // 
            this.ColTakaDetId.DataPropertyName = "TakaDetId";
            this.ColTakaDetId.DataType = Liabrary.enumDataType.Integer;
            this.ColTakaDetId.HeaderText = "TakaDetId";
            this.ColTakaDetId.MinimumWidth = 6;
            this.ColTakaDetId.Name = "ColTakaDetId";
            this.ColTakaDetId.SumThisColumn = false;
            this.ColTakaDetId.TabStop = true;
            this.ColTakaDetId.Visible = false;
            this.ColTakaDetId.Width = 125;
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
            this.cboAgentId.Location = new System.Drawing.Point(100, 118);
            this.cboAgentId.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cboAgentId.Name = "cboAgentId";
            this.cboAgentId.Size = new System.Drawing.Size(385, 30);
            this.cboAgentId.SQLQuery.Add("select  AccName as AgentName,  AccId AgentId");
            this.cboAgentId.SQLQuery.Add("from CurrDb.AccMst");
            this.cboAgentId.SQLQuery.Add("where AccType = \'AGENT\'");
            this.cboAgentId.SQLQuery.Add("order by AccName");
            this.cboAgentId.TabIndex = 12;
            this.cboAgentId.ValueMember = "AgentId";
            // 
            // zalverioLabel4
            // 
            this.zalverioLabel4.AutoSize = true;
            this.zalverioLabel4.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel4.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel4.Location = new System.Drawing.Point(23, 123);
            this.zalverioLabel4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel4.Name = "zalverioLabel4";
            this.zalverioLabel4.Size = new System.Drawing.Size(74, 20);
            this.zalverioLabel4.TabIndex = 14;
            this.zalverioLabel4.Text = "Agent :";
            // 
            // zalverioLabel7
            // 
            this.zalverioLabel7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel7.AutoSize = true;
            this.zalverioLabel7.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel7.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel7.Location = new System.Drawing.Point(945, 47);
            this.zalverioLabel7.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel7.Name = "zalverioLabel7";
            this.zalverioLabel7.Size = new System.Drawing.Size(63, 20);
            this.zalverioLabel7.TabIndex = 7;
            this.zalverioLabel7.Text = "&Date :";
            // 
            // txtInvDt
            // 
            this.txtInvDt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtInvDt.BackColor = System.Drawing.Color.White;
            this.txtInvDt.DataType = Liabrary.enumDataType.Date;
            this.txtInvDt.DisplayFormat = "dd/MM/yyyy";
            this.txtInvDt.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtInvDt.FYValidating = true;
            this.txtInvDt.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtInvDt.Location = new System.Drawing.Point(1011, 42);
            this.txtInvDt.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtInvDt.Mask = "00/00/0000";
            this.txtInvDt.Mendatory = true;
            this.txtInvDt.Name = "txtInvDt";
            this.txtInvDt.Size = new System.Drawing.Size(116, 29);
            this.txtInvDt.TabIndex = 7;
            this.txtInvDt.Validating += new System.ComponentModel.CancelEventHandler(this.txtInvDt_Validating);
            this.txtInvDt.Validated += new System.EventHandler(this.txtInvDt_Validated);
            // 
            // txtInvNo
            // 
            this.txtInvNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtInvNo.BackColor = System.Drawing.Color.White;
            this.txtInvNo.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtInvNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtInvNo.DataType = Liabrary.enumDataType.Normal;
            this.txtInvNo.DisplayFormat = "";
            this.txtInvNo.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtInvNo.Location = new System.Drawing.Point(774, 42);
            this.txtInvNo.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtInvNo.MaxLength = 20;
            this.txtInvNo.Name = "txtInvNo";
            this.txtInvNo.Size = new System.Drawing.Size(156, 29);
            this.txtInvNo.TabIndex = 6;
            this.txtInvNo.ToolTip = "";
            this.txtInvNo.Validating += new System.ComponentModel.CancelEventHandler(this.txtInvNo_Validating);
            // 
            // zalverioLabel8
            // 
            this.zalverioLabel8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel8.AutoSize = true;
            this.zalverioLabel8.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel8.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel8.Location = new System.Drawing.Point(652, 46);
            this.zalverioLabel8.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel8.Name = "zalverioLabel8";
            this.zalverioLabel8.Size = new System.Drawing.Size(121, 20);
            this.zalverioLabel8.TabIndex = 5;
            this.zalverioLabel8.Text = "Invoice No. :";
            // 
            // zalverioLabel9
            // 
            this.zalverioLabel9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel9.AutoSize = true;
            this.zalverioLabel9.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel9.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel9.Location = new System.Drawing.Point(701, 81);
            this.zalverioLabel9.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel9.Name = "zalverioLabel9";
            this.zalverioLabel9.Size = new System.Drawing.Size(73, 20);
            this.zalverioLabel9.TabIndex = 16;
            this.zalverioLabel9.Text = "From  :";
            // 
            // cboFromOrdChl
            // 
            this.cboFromOrdChl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cboFromOrdChl.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboFromOrdChl.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboFromOrdChl.BackColor = System.Drawing.Color.White;
            this.cboFromOrdChl.ColsToDisp = 1;
            this.cboFromOrdChl.Database = Liabrary.enumDatabase.Current;
            this.cboFromOrdChl.DisplayMember = "FromOrdChl";
            this.cboFromOrdChl.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboFromOrdChl.EntityName = "";
            this.cboFromOrdChl.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboFromOrdChl.FormattingEnabled = true;
            this.cboFromOrdChl.Items.AddRange(new object[] {
            "Direct",
            "Order"});
            this.cboFromOrdChl.Location = new System.Drawing.Point(774, 76);
            this.cboFromOrdChl.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cboFromOrdChl.Name = "cboFromOrdChl";
            this.cboFromOrdChl.Size = new System.Drawing.Size(116, 30);
            this.cboFromOrdChl.TabIndex = 8;
            this.cboFromOrdChl.ValueMember = "FromOrder";
            this.cboFromOrdChl.Enter += new System.EventHandler(this.cboAccId_Enter);
            this.cboFromOrdChl.Leave += new System.EventHandler(this.cboFromOrdChl_Leave);
            this.cboFromOrdChl.Validating += new System.ComponentModel.CancelEventHandler(this.cboFromOrder_Validating);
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
            this.cboBookId.Location = new System.Drawing.Point(100, 3);
            this.cboBookId.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cboBookId.Mendatory = true;
            this.cboBookId.Name = "cboBookId";
            this.cboBookId.Size = new System.Drawing.Size(385, 30);
            this.cboBookId.SQLQuery.Add("select  AM.AccName as BookName,AM.AccId as BookId,");
            this.cboBookId.SQLQuery.Add("isnull(AM.CurBal,0) CurBal, isnull(Am.CurCrDr,\'\') CurCrDr,isnull(AM.MobNo,\'\') MobNo,");
            this.cboBookId.SQLQuery.Add("isnull(AM.IsDnd,\'\') IsDnd,");
            this.cboBookId.SQLQuery.Add("isnull(AM.DrLimit,0) DrLimit,isnull(AM.CrLimit,0) CrLimit,isnull(AM.BlackList,\'\') BlackList,");
            this.cboBookId.SQLQuery.Add("AM.ApplyTcs as ApplyTcs");
            this.cboBookId.SQLQuery.Add("from CurrDb.AccMst AM");
            this.cboBookId.SQLQuery.Add("where AM.AccType = \'PURCHASE BOOK\'");
            this.cboBookId.SQLQuery.Add("order by AM.AccName");
            this.cboBookId.TabIndex = 1;
            this.cboBookId.Tag = "PURCHASE BOOK";
            this.cboBookId.ValueMember = "BookId";
            this.cboBookId.Validated += new System.EventHandler(this.cboBookId_Validated);
            // 
            // txtTGAmt
            // 
            this.txtTGAmt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTGAmt.BackColor = System.Drawing.Color.White;
            this.txtTGAmt.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTGAmt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTGAmt.DataType = Liabrary.enumDataType.Integer;
            this.txtTGAmt.DisplayFormat = "N2";
            this.txtTGAmt.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTGAmt.Location = new System.Drawing.Point(575, 413);
            this.txtTGAmt.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtTGAmt.MaxLength = 6;
            this.txtTGAmt.Name = "txtTGAmt";
            this.txtTGAmt.Size = new System.Drawing.Size(122, 29);
            this.txtTGAmt.TabIndex = 28;
            this.txtTGAmt.TabStop = false;
            this.txtTGAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTGAmt.ToolTip = "";
            // 
            // zalverioLabel13
            // 
            this.zalverioLabel13.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel13.AutoSize = true;
            this.zalverioLabel13.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel13.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel13.Location = new System.Drawing.Point(460, 417);
            this.zalverioLabel13.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel13.Name = "zalverioLabel13";
            this.zalverioLabel13.Size = new System.Drawing.Size(113, 20);
            this.zalverioLabel13.TabIndex = 23;
            this.zalverioLabel13.Text = "GrossAmt. :";
            // 
            // txtLessPer
            // 
            this.txtLessPer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtLessPer.BackColor = System.Drawing.Color.White;
            this.txtLessPer.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtLessPer.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtLessPer.DataType = Liabrary.enumDataType.Integer;
            this.txtLessPer.DisplayFormat = "N2";
            this.txtLessPer.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLessPer.Location = new System.Drawing.Point(575, 479);
            this.txtLessPer.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtLessPer.MaxLength = 6;
            this.txtLessPer.Name = "txtLessPer";
            this.txtLessPer.Size = new System.Drawing.Size(59, 29);
            this.txtLessPer.TabIndex = 31;
            this.txtLessPer.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtLessPer.ToolTip = "";
            this.txtLessPer.Validated += new System.EventHandler(this.txtLessPer_Validated);
            // 
            // zalverioLabel14
            // 
            this.zalverioLabel14.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel14.AutoSize = true;
            this.zalverioLabel14.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel14.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel14.Location = new System.Drawing.Point(486, 485);
            this.zalverioLabel14.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel14.Name = "zalverioLabel14";
            this.zalverioLabel14.Size = new System.Drawing.Size(84, 20);
            this.zalverioLabel14.TabIndex = 25;
            this.zalverioLabel14.Text = "Less % :";
            // 
            // txtLessAmt
            // 
            this.txtLessAmt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtLessAmt.BackColor = System.Drawing.Color.White;
            this.txtLessAmt.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtLessAmt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtLessAmt.DataType = Liabrary.enumDataType.Integer;
            this.txtLessAmt.DisplayFormat = "N2";
            this.txtLessAmt.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLessAmt.Location = new System.Drawing.Point(642, 479);
            this.txtLessAmt.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtLessAmt.MaxLength = 6;
            this.txtLessAmt.Name = "txtLessAmt";
            this.txtLessAmt.Size = new System.Drawing.Size(102, 29);
            this.txtLessAmt.TabIndex = 32;
            this.txtLessAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtLessAmt.ToolTip = "";
            this.txtLessAmt.Validated += new System.EventHandler(this.txtLessAmt_Validated);
            // 
            // txtAddAmt
            // 
            this.txtAddAmt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAddAmt.BackColor = System.Drawing.Color.White;
            this.txtAddAmt.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtAddAmt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtAddAmt.DataType = Liabrary.enumDataType.Integer;
            this.txtAddAmt.DisplayFormat = "N2";
            this.txtAddAmt.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAddAmt.Location = new System.Drawing.Point(642, 511);
            this.txtAddAmt.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtAddAmt.MaxLength = 6;
            this.txtAddAmt.Name = "txtAddAmt";
            this.txtAddAmt.Size = new System.Drawing.Size(102, 29);
            this.txtAddAmt.TabIndex = 34;
            this.txtAddAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAddAmt.ToolTip = "";
            this.txtAddAmt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtAddAmt_KeyDown);
            this.txtAddAmt.Validated += new System.EventHandler(this.txtAddAmt_Validated);
            // 
            // txtAddPer
            // 
            this.txtAddPer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAddPer.BackColor = System.Drawing.Color.White;
            this.txtAddPer.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtAddPer.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtAddPer.DataType = Liabrary.enumDataType.Integer;
            this.txtAddPer.DisplayFormat = "N2";
            this.txtAddPer.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAddPer.Location = new System.Drawing.Point(575, 511);
            this.txtAddPer.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtAddPer.MaxLength = 6;
            this.txtAddPer.Name = "txtAddPer";
            this.txtAddPer.Size = new System.Drawing.Size(59, 29);
            this.txtAddPer.TabIndex = 33;
            this.txtAddPer.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAddPer.ToolTip = "";
            this.txtAddPer.Validated += new System.EventHandler(this.txtAddPer_Validated);
            // 
            // zalverioLabel15
            // 
            this.zalverioLabel15.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel15.AutoSize = true;
            this.zalverioLabel15.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel15.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel15.Location = new System.Drawing.Point(491, 515);
            this.zalverioLabel15.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel15.Name = "zalverioLabel15";
            this.zalverioLabel15.Size = new System.Drawing.Size(81, 20);
            this.zalverioLabel15.TabIndex = 28;
            this.zalverioLabel15.Text = "Add % :";
            // 
            // txtNetAmt
            // 
            this.txtNetAmt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNetAmt.BackColor = System.Drawing.Color.White;
            this.txtNetAmt.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNetAmt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNetAmt.DataType = Liabrary.enumDataType.Integer;
            this.txtNetAmt.DisplayFormat = "N2";
            this.txtNetAmt.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNetAmt.Location = new System.Drawing.Point(575, 546);
            this.txtNetAmt.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtNetAmt.MaxLength = 6;
            this.txtNetAmt.Name = "txtNetAmt";
            this.txtNetAmt.Size = new System.Drawing.Size(115, 29);
            this.txtNetAmt.TabIndex = 41;
            this.txtNetAmt.TabStop = false;
            this.txtNetAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtNetAmt.ToolTip = "";
            this.txtNetAmt.TextChanged += new System.EventHandler(this.txtNetAmt_TextChanged);
            // 
            // zalverioLabel16
            // 
            this.zalverioLabel16.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel16.AutoSize = true;
            this.zalverioLabel16.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel16.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel16.Location = new System.Drawing.Point(487, 550);
            this.zalverioLabel16.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel16.Name = "zalverioLabel16";
            this.zalverioLabel16.Size = new System.Drawing.Size(89, 20);
            this.zalverioLabel16.TabIndex = 31;
            this.zalverioLabel16.Text = "Net Amt:";
            // 
            // cboLocalOgs
            // 
            this.cboLocalOgs.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cboLocalOgs.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboLocalOgs.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboLocalOgs.BackColor = System.Drawing.Color.Turquoise;
            this.cboLocalOgs.Database = Liabrary.enumDatabase.Current;
            this.cboLocalOgs.DisplayMember = "LocalOgs";
            this.cboLocalOgs.EntityName = "";
            this.cboLocalOgs.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cboLocalOgs.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboLocalOgs.FormattingEnabled = true;
            this.cboLocalOgs.Items.AddRange(new object[] {
            "Local",
            "Ogs",
            "Export",
            "Import"});
            this.cboLocalOgs.Location = new System.Drawing.Point(351, 579);
            this.cboLocalOgs.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cboLocalOgs.Name = "cboLocalOgs";
            this.cboLocalOgs.Size = new System.Drawing.Size(115, 30);
            this.cboLocalOgs.TabIndex = 28;
            this.cboLocalOgs.ValueMember = "LocalOgs";
            this.cboLocalOgs.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cboLocalOgs_KeyDown);
            // 
            // txtLrNo
            // 
            this.txtLrNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtLrNo.BackColor = System.Drawing.Color.White;
            this.txtLrNo.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtLrNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtLrNo.DataType = Liabrary.enumDataType.Normal;
            this.txtLrNo.DisplayFormat = "";
            this.txtLrNo.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLrNo.Location = new System.Drawing.Point(121, 483);
            this.txtLrNo.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtLrNo.MaxLength = 50;
            this.txtLrNo.Name = "txtLrNo";
            this.txtLrNo.Size = new System.Drawing.Size(162, 29);
            this.txtLrNo.TabIndex = 21;
            this.txtLrNo.ToolTip = "";
            // 
            // zalverioLabel10
            // 
            this.zalverioLabel10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.zalverioLabel10.AutoSize = true;
            this.zalverioLabel10.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel10.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel10.Location = new System.Drawing.Point(46, 486);
            this.zalverioLabel10.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel10.Name = "zalverioLabel10";
            this.zalverioLabel10.Size = new System.Drawing.Size(72, 20);
            this.zalverioLabel10.TabIndex = 38;
            this.zalverioLabel10.Text = "Lr.No. :";
            // 
            // zalverioLabel11
            // 
            this.zalverioLabel11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.zalverioLabel11.AutoSize = true;
            this.zalverioLabel11.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel11.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel11.Location = new System.Drawing.Point(243, 585);
            this.zalverioLabel11.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel11.Name = "zalverioLabel11";
            this.zalverioLabel11.Size = new System.Drawing.Size(107, 20);
            this.zalverioLabel11.TabIndex = 37;
            this.zalverioLabel11.Text = "Local/Ogs :";
            // 
            // zalverioLabel17
            // 
            this.zalverioLabel17.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.zalverioLabel17.AutoSize = true;
            this.zalverioLabel17.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel17.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel17.Location = new System.Drawing.Point(13, 452);
            this.zalverioLabel17.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel17.Name = "zalverioLabel17";
            this.zalverioLabel17.Size = new System.Drawing.Size(103, 20);
            this.zalverioLabel17.TabIndex = 36;
            this.zalverioLabel17.Text = "Transport :";
            // 
            // zalverioLabel12
            // 
            this.zalverioLabel12.AutoSize = true;
            this.zalverioLabel12.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel12.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel12.Location = new System.Drawing.Point(8, 72);
            this.zalverioLabel12.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel12.Name = "zalverioLabel12";
            this.zalverioLabel12.Size = new System.Drawing.Size(92, 20);
            this.zalverioLabel12.TabIndex = 39;
            this.zalverioLabel12.Text = "Address :";
            // 
            // TextAddress
            // 
            this.TextAddress.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.TextAddress.BackColor = System.Drawing.Color.White;
            this.TextAddress.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextAddress.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextAddress.DataType = Liabrary.enumDataType.Normal;
            this.TextAddress.DisplayFormat = "";
            this.TextAddress.Enabled = false;
            this.TextAddress.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextAddress.Location = new System.Drawing.Point(100, 71);
            this.TextAddress.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.TextAddress.MaxLength = 10;
            this.TextAddress.Multiline = true;
            this.TextAddress.Name = "TextAddress";
            this.TextAddress.Size = new System.Drawing.Size(385, 43);
            this.TextAddress.TabIndex = 11;
            this.TextAddress.TabStop = false;
            this.TextAddress.ToolTip = "";
            // 
            // textOrdNo
            // 
            this.textOrdNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textOrdNo.BackColor = System.Drawing.Color.White;
            this.textOrdNo.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textOrdNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textOrdNo.DataType = Liabrary.enumDataType.Integer;
            this.textOrdNo.DisplayFormat = "N0";
            this.textOrdNo.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textOrdNo.Location = new System.Drawing.Point(1011, 77);
            this.textOrdNo.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.textOrdNo.MaxLength = 6;
            this.textOrdNo.Name = "textOrdNo";
            this.textOrdNo.Size = new System.Drawing.Size(115, 29);
            this.textOrdNo.TabIndex = 9;
            this.textOrdNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textOrdNo.ToolTip = "";
            // 
            // zalverioLabel18
            // 
            this.zalverioLabel18.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel18.AutoSize = true;
            this.zalverioLabel18.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel18.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel18.Location = new System.Drawing.Point(904, 81);
            this.zalverioLabel18.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel18.Name = "zalverioLabel18";
            this.zalverioLabel18.Size = new System.Drawing.Size(106, 20);
            this.zalverioLabel18.TabIndex = 42;
            this.zalverioLabel18.Text = "Order No. :";
            // 
            // cboItemId
            // 
            this.cboItemId.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cboItemId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboItemId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboItemId.BackColor = System.Drawing.Color.White;
            this.cboItemId.ColsToDisp = 1;
            this.cboItemId.Database = Liabrary.enumDatabase.Current;
            this.cboItemId.DisplayMember = "ItemName";
            this.cboItemId.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboItemId.EntityName = "ItemMst";
            this.cboItemId.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboItemId.FormattingEnabled = true;
            this.cboItemId.FormName_WithDll = "Liabrary.frmItemMstCloth";
            this.cboItemId.Location = new System.Drawing.Point(774, 118);
            this.cboItemId.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cboItemId.Name = "cboItemId";
            this.cboItemId.Size = new System.Drawing.Size(352, 30);
            this.cboItemId.SQLQuery.Add("select  isnull(itemmst.ItemName,\'\') ItemName,  ");
            this.cboItemId.SQLQuery.Add("isnull(GstMst.SGstPer,0) SGstPer,isnull(GstMst.CGstPer,0) CGstPer,isnull(GstMst.IGstPer,0) IGstPer,");
            this.cboItemId.SQLQuery.Add("isnull(itemmst.ItemId,0) ItemId ");
            this.cboItemId.SQLQuery.Add("from CurrDb.ItemMst");
            this.cboItemId.SQLQuery.Add("left join CurrDb.GstMst on GstMst.GstId = ItemMst.GstId");
            this.cboItemId.SQLQuery.Add("left join CurrDb.ItemGrpMst on ItemGrpMst.ItemgrpId= itemmst.itemgrpId");
            this.cboItemId.SQLQuery.Add("where itemgrpmst.itemgrpname like \'%GREY%\' ");
            this.cboItemId.SQLQuery.Add("order by itemmst.ItemName");
            this.cboItemId.TabIndex = 10;
            this.cboItemId.ValueMember = "ItemId";
            this.cboItemId.SelectedIndexChanged += new System.EventHandler(this.cboItemId_SelectedIndexChanged);
            this.cboItemId.Validating += new System.ComponentModel.CancelEventHandler(this.cboItemId_Validating);
            this.cboItemId.Validated += new System.EventHandler(this.CboItemId_Validated);
            // 
            // zalverioLabel19
            // 
            this.zalverioLabel19.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel19.AutoSize = true;
            this.zalverioLabel19.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel19.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel19.Location = new System.Drawing.Point(710, 123);
            this.zalverioLabel19.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel19.Name = "zalverioLabel19";
            this.zalverioLabel19.Size = new System.Drawing.Size(65, 20);
            this.zalverioLabel19.TabIndex = 45;
            this.zalverioLabel19.Text = "Item :";
            // 
            // txtFormNo
            // 
            this.txtFormNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtFormNo.BackColor = System.Drawing.Color.White;
            this.txtFormNo.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtFormNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtFormNo.DataType = Liabrary.enumDataType.Normal;
            this.txtFormNo.DisplayFormat = "";
            this.txtFormNo.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFormNo.Location = new System.Drawing.Point(121, 582);
            this.txtFormNo.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtFormNo.MaxLength = 20;
            this.txtFormNo.Name = "txtFormNo";
            this.txtFormNo.Size = new System.Drawing.Size(122, 29);
            this.txtFormNo.TabIndex = 27;
            this.txtFormNo.ToolTip = "";
            // 
            // zalverioLabel20
            // 
            this.zalverioLabel20.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.zalverioLabel20.AutoSize = true;
            this.zalverioLabel20.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel20.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel20.Location = new System.Drawing.Point(24, 587);
            this.zalverioLabel20.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel20.Name = "zalverioLabel20";
            this.zalverioLabel20.Size = new System.Drawing.Size(96, 20);
            this.zalverioLabel20.TabIndex = 46;
            this.zalverioLabel20.Text = "Form No :";
            // 
            // cboStatus
            // 
            this.cboStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cboStatus.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboStatus.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboStatus.BackColor = System.Drawing.Color.White;
            this.cboStatus.Database = Liabrary.enumDatabase.Current;
            this.cboStatus.DisplayMember = "Status";
            this.cboStatus.EntityName = "";
            this.cboStatus.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cboStatus.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboStatus.FormattingEnabled = true;
            this.cboStatus.Items.AddRange(new object[] {
            "P",
            "C"});
            this.cboStatus.Location = new System.Drawing.Point(544, 579);
            this.cboStatus.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cboStatus.MaxLength = 1;
            this.cboStatus.Name = "cboStatus";
            this.cboStatus.Size = new System.Drawing.Size(44, 30);
            this.cboStatus.TabIndex = 35;
            this.cboStatus.ValueMember = "Status";
            this.cboStatus.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cboStatus_KeyDown);
            // 
            // zalverioLabel21
            // 
            this.zalverioLabel21.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.zalverioLabel21.AutoSize = true;
            this.zalverioLabel21.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel21.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel21.Location = new System.Drawing.Point(468, 585);
            this.zalverioLabel21.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel21.Name = "zalverioLabel21";
            this.zalverioLabel21.Size = new System.Drawing.Size(79, 20);
            this.zalverioLabel21.TabIndex = 49;
            this.zalverioLabel21.Text = "Status :";
            // 
            // txtVatavAmt
            // 
            this.txtVatavAmt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtVatavAmt.BackColor = System.Drawing.Color.White;
            this.txtVatavAmt.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtVatavAmt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtVatavAmt.DataType = Liabrary.enumDataType.Integer;
            this.txtVatavAmt.DisplayFormat = "N2";
            this.txtVatavAmt.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtVatavAmt.Location = new System.Drawing.Point(642, 446);
            this.txtVatavAmt.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtVatavAmt.MaxLength = 6;
            this.txtVatavAmt.Name = "txtVatavAmt";
            this.txtVatavAmt.Size = new System.Drawing.Size(102, 29);
            this.txtVatavAmt.TabIndex = 30;
            this.txtVatavAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtVatavAmt.ToolTip = "";
            this.txtVatavAmt.Validated += new System.EventHandler(this.txtVatavAmt_Validated);
            // 
            // txtVatavPer
            // 
            this.txtVatavPer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtVatavPer.BackColor = System.Drawing.Color.White;
            this.txtVatavPer.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtVatavPer.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtVatavPer.DataType = Liabrary.enumDataType.Integer;
            this.txtVatavPer.DisplayFormat = "N2";
            this.txtVatavPer.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtVatavPer.Location = new System.Drawing.Point(575, 446);
            this.txtVatavPer.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtVatavPer.MaxLength = 6;
            this.txtVatavPer.Name = "txtVatavPer";
            this.txtVatavPer.Size = new System.Drawing.Size(59, 29);
            this.txtVatavPer.TabIndex = 29;
            this.txtVatavPer.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtVatavPer.ToolTip = "";
            this.txtVatavPer.Validated += new System.EventHandler(this.txtVatavPer_Validated);
            // 
            // zalverioLabel22
            // 
            this.zalverioLabel22.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel22.AutoSize = true;
            this.zalverioLabel22.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel22.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel22.Location = new System.Drawing.Point(474, 451);
            this.zalverioLabel22.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel22.Name = "zalverioLabel22";
            this.zalverioLabel22.Size = new System.Drawing.Size(95, 20);
            this.zalverioLabel22.TabIndex = 52;
            this.zalverioLabel22.Text = "Vatav % :";
            // 
            // txtTPcs
            // 
            this.txtTPcs.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtTPcs.BackColor = System.Drawing.Color.White;
            this.txtTPcs.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTPcs.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTPcs.DataType = Liabrary.enumDataType.Integer;
            this.txtTPcs.DisplayFormat = "N0";
            this.txtTPcs.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTPcs.Location = new System.Drawing.Point(121, 379);
            this.txtTPcs.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtTPcs.MaxLength = 6;
            this.txtTPcs.Name = "txtTPcs";
            this.txtTPcs.Size = new System.Drawing.Size(102, 29);
            this.txtTPcs.TabIndex = 15;
            this.txtTPcs.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTPcs.ToolTip = "";
            this.txtTPcs.Validating += new System.ComponentModel.CancelEventHandler(this.txtTPcs_Validating);
            this.txtTPcs.Validated += new System.EventHandler(this.txtTPcs_Validated);
            // 
            // zalverioLabel23
            // 
            this.zalverioLabel23.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.zalverioLabel23.AutoSize = true;
            this.zalverioLabel23.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel23.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel23.Location = new System.Drawing.Point(64, 384);
            this.zalverioLabel23.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel23.Name = "zalverioLabel23";
            this.zalverioLabel23.Size = new System.Drawing.Size(51, 20);
            this.zalverioLabel23.TabIndex = 53;
            this.zalverioLabel23.Text = "Pcs :";
            // 
            // txtTMtr
            // 
            this.txtTMtr.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtTMtr.BackColor = System.Drawing.Color.White;
            this.txtTMtr.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTMtr.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTMtr.DataType = Liabrary.enumDataType.Integer;
            this.txtTMtr.DisplayFormat = "N2";
            this.txtTMtr.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTMtr.Location = new System.Drawing.Point(324, 379);
            this.txtTMtr.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtTMtr.MaxLength = 8;
            this.txtTMtr.Name = "txtTMtr";
            this.txtTMtr.Size = new System.Drawing.Size(102, 29);
            this.txtTMtr.TabIndex = 16;
            this.txtTMtr.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTMtr.ToolTip = "";
            this.txtTMtr.Validating += new System.ComponentModel.CancelEventHandler(this.txtTMtr_Validating);
            this.txtTMtr.Validated += new System.EventHandler(this.txtTMtr_Validated);
            // 
            // zalverioLabel24
            // 
            this.zalverioLabel24.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.zalverioLabel24.AutoSize = true;
            this.zalverioLabel24.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel24.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel24.Location = new System.Drawing.Point(253, 383);
            this.zalverioLabel24.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel24.Name = "zalverioLabel24";
            this.zalverioLabel24.Size = new System.Drawing.Size(71, 20);
            this.zalverioLabel24.TabIndex = 55;
            this.zalverioLabel24.Text = "Meter :";
            // 
            // txtTwt
            // 
            this.txtTwt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtTwt.BackColor = System.Drawing.Color.White;
            this.txtTwt.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTwt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTwt.DataType = Liabrary.enumDataType.Integer;
            this.txtTwt.DisplayFormat = "N3";
            this.txtTwt.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTwt.Location = new System.Drawing.Point(575, 379);
            this.txtTwt.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtTwt.MaxLength = 10;
            this.txtTwt.Name = "txtTwt";
            this.txtTwt.Size = new System.Drawing.Size(122, 29);
            this.txtTwt.TabIndex = 17;
            this.txtTwt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTwt.ToolTip = "";
            this.txtTwt.Validating += new System.ComponentModel.CancelEventHandler(this.txtTwt_Validating);
            this.txtTwt.Validated += new System.EventHandler(this.txtTwt_Validated);
            // 
            // zalverioLabel25
            // 
            this.zalverioLabel25.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.zalverioLabel25.AutoSize = true;
            this.zalverioLabel25.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel25.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel25.Location = new System.Drawing.Point(489, 383);
            this.zalverioLabel25.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel25.Name = "zalverioLabel25";
            this.zalverioLabel25.Size = new System.Drawing.Size(83, 20);
            this.zalverioLabel25.TabIndex = 57;
            this.zalverioLabel25.Text = "Weight :";
            // 
            // cboRateApp
            // 
            this.cboRateApp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cboRateApp.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboRateApp.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboRateApp.BackColor = System.Drawing.Color.Turquoise;
            this.cboRateApp.Database = Liabrary.enumDatabase.Current;
            this.cboRateApp.DisplayMember = "RateApp";
            this.cboRateApp.EntityName = "";
            this.cboRateApp.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cboRateApp.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboRateApp.FormattingEnabled = true;
            this.cboRateApp.Items.AddRange(new object[] {
            "M",
            "W",
            "P"});
            this.cboRateApp.Location = new System.Drawing.Point(324, 413);
            this.cboRateApp.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cboRateApp.MaxLength = 1;
            this.cboRateApp.Name = "cboRateApp";
            this.cboRateApp.Size = new System.Drawing.Size(53, 30);
            this.cboRateApp.TabIndex = 19;
            this.cboRateApp.ValueMember = "RateApp";
            this.cboRateApp.Validated += new System.EventHandler(this.cboRateApp_Validated);
            // 
            // zalverioLabel26
            // 
            this.zalverioLabel26.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.zalverioLabel26.AutoSize = true;
            this.zalverioLabel26.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel26.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel26.Location = new System.Drawing.Point(230, 418);
            this.zalverioLabel26.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel26.Name = "zalverioLabel26";
            this.zalverioLabel26.Size = new System.Drawing.Size(95, 20);
            this.zalverioLabel26.TabIndex = 60;
            this.zalverioLabel26.Text = "Rate Per :";
            // 
            // txtRate
            // 
            this.txtRate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtRate.BackColor = System.Drawing.Color.White;
            this.txtRate.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtRate.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtRate.DataType = Liabrary.enumDataType.Integer;
            this.txtRate.DisplayFormat = "N2";
            this.txtRate.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRate.Location = new System.Drawing.Point(121, 413);
            this.txtRate.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtRate.MaxLength = 6;
            this.txtRate.Name = "txtRate";
            this.txtRate.Size = new System.Drawing.Size(102, 29);
            this.txtRate.TabIndex = 18;
            this.txtRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtRate.ToolTip = "";
            this.txtRate.Enter += new System.EventHandler(this.txtRate_Enter);
            this.txtRate.Validated += new System.EventHandler(this.txtRate_Validated);
            // 
            // zalverioLabel27
            // 
            this.zalverioLabel27.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.zalverioLabel27.AutoSize = true;
            this.zalverioLabel27.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel27.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel27.Location = new System.Drawing.Point(55, 416);
            this.zalverioLabel27.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel27.Name = "zalverioLabel27";
            this.zalverioLabel27.Size = new System.Drawing.Size(62, 20);
            this.zalverioLabel27.TabIndex = 61;
            this.zalverioLabel27.Text = "Rate :";
            // 
            // zalverioLabel28
            // 
            this.zalverioLabel28.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.zalverioLabel28.AutoSize = true;
            this.zalverioLabel28.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel28.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel28.Location = new System.Drawing.Point(287, 490);
            this.zalverioLabel28.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel28.Name = "zalverioLabel28";
            this.zalverioLabel28.Size = new System.Drawing.Size(63, 20);
            this.zalverioLabel28.TabIndex = 63;
            this.zalverioLabel28.Text = "&Date :";
            // 
            // txtLrDt
            // 
            this.txtLrDt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtLrDt.BackColor = System.Drawing.Color.White;
            this.txtLrDt.DataType = Liabrary.enumDataType.Date;
            this.txtLrDt.DisplayFormat = "dd/MM/yyyy";
            this.txtLrDt.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLrDt.FYValidating = true;
            this.txtLrDt.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtLrDt.Location = new System.Drawing.Point(351, 481);
            this.txtLrDt.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtLrDt.Mask = "00/00/0000";
            this.txtLrDt.Mendatory = true;
            this.txtLrDt.Name = "txtLrDt";
            this.txtLrDt.Size = new System.Drawing.Size(116, 29);
            this.txtLrDt.TabIndex = 22;
            // 
            // zalverioLabel40
            // 
            this.zalverioLabel40.AutoSize = true;
            this.zalverioLabel40.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel40.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel40.Location = new System.Drawing.Point(487, 16);
            this.zalverioLabel40.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel40.Name = "zalverioLabel40";
            this.zalverioLabel40.Size = new System.Drawing.Size(62, 17);
            this.zalverioLabel40.TabIndex = 108;
            this.zalverioLabel40.Text = "Cur.Bal.";
            // 
            // TextCurBal
            // 
            this.TextCurBal.BackColor = System.Drawing.Color.White;
            this.TextCurBal.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextCurBal.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextCurBal.DataType = Liabrary.enumDataType.Normal;
            this.TextCurBal.DisplayFormat = "";
            this.TextCurBal.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextCurBal.Location = new System.Drawing.Point(490, 38);
            this.TextCurBal.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.TextCurBal.MaxLength = 6;
            this.TextCurBal.Name = "TextCurBal";
            this.TextCurBal.Size = new System.Drawing.Size(122, 29);
            this.TextCurBal.TabIndex = 107;
            this.TextCurBal.ToolTip = "";
            // 
            // cboTransportId
            // 
            this.cboTransportId.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cboTransportId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboTransportId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboTransportId.BackColor = System.Drawing.Color.White;
            this.cboTransportId.ColsToDisp = 1;
            this.cboTransportId.Database = Liabrary.enumDatabase.Current;
            this.cboTransportId.DisplayMember = "TransportName";
            this.cboTransportId.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboTransportId.EntityName = "TransportMst";
            this.cboTransportId.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboTransportId.FormattingEnabled = true;
            this.cboTransportId.FormName_WithDll = "Liabrary.frmTransport";
            this.cboTransportId.Location = new System.Drawing.Point(121, 447);
            this.cboTransportId.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cboTransportId.Name = "cboTransportId";
            this.cboTransportId.Size = new System.Drawing.Size(345, 30);
            this.cboTransportId.SQLQuery.Add("select  TransportName,  TransportId ");
            this.cboTransportId.SQLQuery.Add("from CurrDb.TransportMst");
            this.cboTransportId.SQLQuery.Add("order by TransportName");
            this.cboTransportId.TabIndex = 20;
            this.cboTransportId.ValueMember = "TransportId";
            // 
            // ComboTakaDet
            // 
            this.ComboTakaDet.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.ComboTakaDet.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.ComboTakaDet.BackColor = System.Drawing.Color.White;
            this.ComboTakaDet.ColsToDisp = 1;
            this.ComboTakaDet.Database = Liabrary.enumDatabase.Current;
            this.ComboTakaDet.DisplayMember = "FromOrdChl";
            this.ComboTakaDet.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.ComboTakaDet.EntityName = "";
            this.ComboTakaDet.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ComboTakaDet.FormattingEnabled = true;
            this.ComboTakaDet.Items.AddRange(new object[] {
            "N",
            "Y"});
            this.ComboTakaDet.Location = new System.Drawing.Point(640, 118);
            this.ComboTakaDet.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.ComboTakaDet.Name = "ComboTakaDet";
            this.ComboTakaDet.Size = new System.Drawing.Size(66, 30);
            this.ComboTakaDet.TabIndex = 13;
            this.ComboTakaDet.ValueMember = "FromOrder";
            this.ComboTakaDet.Validated += new System.EventHandler(this.cboTakaDet_Validated);
            // 
            // zalverioLabel29
            // 
            this.zalverioLabel29.AutoSize = true;
            this.zalverioLabel29.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel29.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel29.Location = new System.Drawing.Point(491, 123);
            this.zalverioLabel29.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel29.Name = "zalverioLabel29";
            this.zalverioLabel29.Size = new System.Drawing.Size(138, 20);
            this.zalverioLabel29.TabIndex = 110;
            this.zalverioLabel29.Text = "Taka Detail ?  :";
            // 
            // btnDetail
            // 
            this.btnDetail.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDetail.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDetail.Location = new System.Drawing.Point(1135, 8);
            this.btnDetail.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnDetail.Name = "btnDetail";
            this.btnDetail.Size = new System.Drawing.Size(30, 30);
            this.btnDetail.TabIndex = 137;
            this.btnDetail.TabStop = false;
            this.btnDetail.Text = "..";
            this.btnDetail.UseVisualStyleBackColor = true;
            this.btnDetail.Click += new System.EventHandler(this.btnDetail_Click);
            // 
            // txteBillNo
            // 
            this.txteBillNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txteBillNo.BackColor = System.Drawing.Color.White;
            this.txteBillNo.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txteBillNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txteBillNo.DataType = Liabrary.enumDataType.Normal;
            this.txteBillNo.DisplayFormat = "";
            this.txteBillNo.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txteBillNo.Location = new System.Drawing.Point(121, 518);
            this.txteBillNo.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txteBillNo.MaxLength = 20;
            this.txteBillNo.Name = "txteBillNo";
            this.txteBillNo.Size = new System.Drawing.Size(122, 27);
            this.txteBillNo.TabIndex = 23;
            this.txteBillNo.ToolTip = "";
            // 
            // zalverioLabel33
            // 
            this.zalverioLabel33.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.zalverioLabel33.AutoSize = true;
            this.zalverioLabel33.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel33.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel33.Location = new System.Drawing.Point(39, 523);
            this.zalverioLabel33.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel33.Name = "zalverioLabel33";
            this.zalverioLabel33.Size = new System.Drawing.Size(74, 17);
            this.zalverioLabel33.TabIndex = 204;
            this.zalverioLabel33.Text = "eBill_No :";
            // 
            // zalverioLabel32
            // 
            this.zalverioLabel32.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.zalverioLabel32.AutoSize = true;
            this.zalverioLabel32.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel32.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel32.Location = new System.Drawing.Point(244, 526);
            this.zalverioLabel32.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel32.Name = "zalverioLabel32";
            this.zalverioLabel32.Size = new System.Drawing.Size(84, 17);
            this.zalverioLabel32.TabIndex = 203;
            this.zalverioLabel32.Text = "eBill.Date :";
            // 
            // txteBillDt
            // 
            this.txteBillDt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txteBillDt.BackColor = System.Drawing.Color.White;
            this.txteBillDt.DataType = Liabrary.enumDataType.Date;
            this.txteBillDt.DisplayFormat = "dd/MM/yyyy";
            this.txteBillDt.Enabled = false;
            this.txteBillDt.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txteBillDt.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txteBillDt.Location = new System.Drawing.Point(351, 515);
            this.txteBillDt.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txteBillDt.Mask = "00/00/0000";
            this.txteBillDt.Name = "txteBillDt";
            this.txteBillDt.Size = new System.Drawing.Size(116, 29);
            this.txteBillDt.TabIndex = 24;
            // 
            // cboIsBilled
            // 
            this.cboIsBilled.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cboIsBilled.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboIsBilled.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboIsBilled.BackColor = System.Drawing.Color.Turquoise;
            this.cboIsBilled.Database = Liabrary.enumDatabase.Current;
            this.cboIsBilled.DisplayMember = "IsBilled";
            this.cboIsBilled.EntityName = "";
            this.cboIsBilled.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cboIsBilled.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboIsBilled.FormattingEnabled = true;
            this.cboIsBilled.Items.AddRange(new object[] {
            "N",
            "Y"});
            this.cboIsBilled.Location = new System.Drawing.Point(121, 548);
            this.cboIsBilled.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cboIsBilled.MaxLength = 1;
            this.cboIsBilled.Name = "cboIsBilled";
            this.cboIsBilled.Size = new System.Drawing.Size(53, 30);
            this.cboIsBilled.TabIndex = 25;
            this.cboIsBilled.ValueMember = "IsBilled";
            // 
            // zalverioLabel30
            // 
            this.zalverioLabel30.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.zalverioLabel30.AutoSize = true;
            this.zalverioLabel30.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel30.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel30.Location = new System.Drawing.Point(17, 554);
            this.zalverioLabel30.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel30.Name = "zalverioLabel30";
            this.zalverioLabel30.Size = new System.Drawing.Size(105, 20);
            this.zalverioLabel30.TabIndex = 206;
            this.zalverioLabel30.Text = "Mill Issue :";
            // 
            // cboCreditAccId
            // 
            this.cboCreditAccId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboCreditAccId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboCreditAccId.BackColor = System.Drawing.Color.White;
            this.cboCreditAccId.ColsToDisp = 1;
            this.cboCreditAccId.Database = Liabrary.enumDatabase.Current;
            this.cboCreditAccId.DisplayMember = "AccName";
            this.cboCreditAccId.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboCreditAccId.EntityName = "AccMst";
            this.cboCreditAccId.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboCreditAccId.FormattingEnabled = true;
            this.cboCreditAccId.FormName_WithDll = "Liabrary.frmAccount";
            this.cboCreditAccId.Location = new System.Drawing.Point(231, 548);
            this.cboCreditAccId.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cboCreditAccId.Name = "cboCreditAccId";
            this.cboCreditAccId.Size = new System.Drawing.Size(236, 30);
            this.cboCreditAccId.SQLQuery.Add("select  AM.AccName,  AM.BlockNo,AM.Street,AM.LandMark,CM.CityName,AM.AccId CreditAccId,");
            this.cboCreditAccId.SQLQuery.Add("isnull(AM.AgentId,0) AgentId,");
            this.cboCreditAccId.SQLQuery.Add("isnull(AM.CurBal,0) CurBal, isnull(Am.CurCrDr,\'\') CurCrDr,isnull(AM.MobNo,\'\') MobNo,");
            this.cboCreditAccId.SQLQuery.Add("isnull(AM.IsDnd,\'\') IsDnd,isnull(StateMst.StateName,\'\') StateName,isnull(AM.Range,\'\') Range,");
            this.cboCreditAccId.SQLQuery.Add("isnull(AM.DrLimit,0) DrLimit,isnull(AM.CrLimit,0) CrLimit,isnull(AM.BlackList,\'\') BlackList");
            this.cboCreditAccId.SQLQuery.Add("from CurrDb.AccMst AM");
            this.cboCreditAccId.SQLQuery.Add("left join CurrDb.CityMst CM on AM.CityId = CM.CityId");
            this.cboCreditAccId.SQLQuery.Add("left join CurrDb.StateMst on StateMst.StateId = AM.StateId");
            this.cboCreditAccId.SQLQuery.Add("where AM.AccType in (\'MILL\',\'JOBBER\',\'WEAVER\')");
            this.cboCreditAccId.SQLQuery.Add("order by AM.AccName");
            this.cboCreditAccId.TabIndex = 26;
            this.cboCreditAccId.Tag = "MILL";
            this.cboCreditAccId.ValueMember = "CreditAccId";
            // 
            // zalverioLabel31
            // 
            this.zalverioLabel31.AutoSize = true;
            this.zalverioLabel31.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel31.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel31.Location = new System.Drawing.Point(179, 552);
            this.zalverioLabel31.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel31.Name = "zalverioLabel31";
            this.zalverioLabel31.Size = new System.Drawing.Size(52, 20);
            this.zalverioLabel31.TabIndex = 208;
            this.zalverioLabel31.Text = "Mill :";
            // 
            // txtTCSAmt
            // 
            this.txtTCSAmt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTCSAmt.BackColor = System.Drawing.Color.White;
            this.txtTCSAmt.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTCSAmt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTCSAmt.DataType = Liabrary.enumDataType.Integer;
            this.txtTCSAmt.DisplayFormat = "N2";
            this.txtTCSAmt.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTCSAmt.Location = new System.Drawing.Point(1032, 545);
            this.txtTCSAmt.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtTCSAmt.MaxLength = 6;
            this.txtTCSAmt.Name = "txtTCSAmt";
            this.txtTCSAmt.Size = new System.Drawing.Size(134, 29);
            this.txtTCSAmt.TabIndex = 39;
            this.txtTCSAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTCSAmt.ToolTip = "";
            this.txtTCSAmt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtTCSAmt_KeyDown);
            // 
            // txtTCSPer
            // 
            this.txtTCSPer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTCSPer.BackColor = System.Drawing.Color.White;
            this.txtTCSPer.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTCSPer.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTCSPer.DataType = Liabrary.enumDataType.Integer;
            this.txtTCSPer.DisplayFormat = "N3";
            this.txtTCSPer.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTCSPer.Location = new System.Drawing.Point(968, 546);
            this.txtTCSPer.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtTCSPer.MaxLength = 6;
            this.txtTCSPer.Name = "txtTCSPer";
            this.txtTCSPer.Size = new System.Drawing.Size(60, 29);
            this.txtTCSPer.TabIndex = 38;
            this.txtTCSPer.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTCSPer.ToolTip = "";
            this.txtTCSPer.Validated += new System.EventHandler(this.txtTCSPer_Validated);
            // 
            // zalverioLabel48
            // 
            this.zalverioLabel48.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel48.AutoSize = true;
            this.zalverioLabel48.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel48.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel48.Location = new System.Drawing.Point(914, 549);
            this.zalverioLabel48.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel48.Name = "zalverioLabel48";
            this.zalverioLabel48.Size = new System.Drawing.Size(51, 20);
            this.zalverioLabel48.TabIndex = 242;
            this.zalverioLabel48.Text = "TCS:";
            // 
            // txtFinalAmt
            // 
            this.txtFinalAmt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtFinalAmt.BackColor = System.Drawing.Color.White;
            this.txtFinalAmt.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtFinalAmt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtFinalAmt.DataType = Liabrary.enumDataType.Integer;
            this.txtFinalAmt.DisplayFormat = "N2";
            this.txtFinalAmt.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFinalAmt.Location = new System.Drawing.Point(1031, 579);
            this.txtFinalAmt.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtFinalAmt.MaxLength = 6;
            this.txtFinalAmt.Name = "txtFinalAmt";
            this.txtFinalAmt.Size = new System.Drawing.Size(135, 29);
            this.txtFinalAmt.TabIndex = 42;
            this.txtFinalAmt.TabStop = false;
            this.txtFinalAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtFinalAmt.ToolTip = "";
            // 
            // zalverioLabel34
            // 
            this.zalverioLabel34.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.zalverioLabel34.AutoSize = true;
            this.zalverioLabel34.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel34.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel34.Location = new System.Drawing.Point(917, 585);
            this.zalverioLabel34.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel34.Name = "zalverioLabel34";
            this.zalverioLabel34.Size = new System.Drawing.Size(100, 20);
            this.zalverioLabel34.TabIndex = 243;
            this.zalverioLabel34.Text = "Final Amt:";
            // 
            // txtTDSAmt
            // 
            this.txtTDSAmt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtTDSAmt.BackColor = System.Drawing.Color.White;
            this.txtTDSAmt.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTDSAmt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTDSAmt.DataType = Liabrary.enumDataType.Integer;
            this.txtTDSAmt.DisplayFormat = "N2";
            this.txtTDSAmt.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTDSAmt.Location = new System.Drawing.Point(807, 544);
            this.txtTDSAmt.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtTDSAmt.MaxLength = 8;
            this.txtTDSAmt.Name = "txtTDSAmt";
            this.txtTDSAmt.Size = new System.Drawing.Size(106, 29);
            this.txtTDSAmt.TabIndex = 37;
            this.txtTDSAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTDSAmt.ToolTip = "";
            this.txtTDSAmt.Visible = false;
            // 
            // txtTDSPer
            // 
            this.txtTDSPer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtTDSPer.BackColor = System.Drawing.Color.White;
            this.txtTDSPer.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTDSPer.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTDSPer.DataType = Liabrary.enumDataType.Integer;
            this.txtTDSPer.DisplayFormat = "N2";
            this.txtTDSPer.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTDSPer.Location = new System.Drawing.Point(754, 545);
            this.txtTDSPer.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtTDSPer.MaxLength = 6;
            this.txtTDSPer.Name = "txtTDSPer";
            this.txtTDSPer.Size = new System.Drawing.Size(47, 29);
            this.txtTDSPer.TabIndex = 36;
            this.txtTDSPer.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTDSPer.ToolTip = "";
            this.txtTDSPer.Visible = false;
            // 
            // zalverioLabel35
            // 
            this.zalverioLabel35.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.zalverioLabel35.AutoSize = true;
            this.zalverioLabel35.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel35.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel35.Location = new System.Drawing.Point(694, 551);
            this.zalverioLabel35.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel35.Name = "zalverioLabel35";
            this.zalverioLabel35.Size = new System.Drawing.Size(62, 20);
            this.zalverioLabel35.TabIndex = 246;
            this.zalverioLabel35.Text = "TDS%";
            this.zalverioLabel35.Visible = false;
            // 
            // frmGreyPurcMst
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1176, 647);
            this.Controls.Add(this.txtTDSAmt);
            this.Controls.Add(this.txtTDSPer);
            this.Controls.Add(this.zalverioLabel35);
            this.Controls.Add(this.txtFinalAmt);
            this.Controls.Add(this.zalverioLabel34);
            this.Controls.Add(this.txtTCSAmt);
            this.Controls.Add(this.txtTCSPer);
            this.Controls.Add(this.zalverioLabel48);
            this.Controls.Add(this.cboCreditAccId);
            this.Controls.Add(this.zalverioLabel31);
            this.Controls.Add(this.cboIsBilled);
            this.Controls.Add(this.zalverioLabel30);
            this.Controls.Add(this.txteBillNo);
            this.Controls.Add(this.zalverioLabel33);
            this.Controls.Add(this.zalverioLabel32);
            this.Controls.Add(this.txteBillDt);
            this.Controls.Add(this.btnDetail);
            this.Controls.Add(this.ComboTakaDet);
            this.Controls.Add(this.zalverioLabel29);
            this.Controls.Add(this.cboTransportId);
            this.Controls.Add(this.zalverioLabel40);
            this.Controls.Add(this.TextCurBal);
            this.Controls.Add(this.zalverioLabel28);
            this.Controls.Add(this.txtLrDt);
            this.Controls.Add(this.txtRate);
            this.Controls.Add(this.zalverioLabel27);
            this.Controls.Add(this.cboRateApp);
            this.Controls.Add(this.zalverioLabel26);
            this.Controls.Add(this.txtTwt);
            this.Controls.Add(this.zalverioLabel25);
            this.Controls.Add(this.txtTMtr);
            this.Controls.Add(this.zalverioLabel24);
            this.Controls.Add(this.txtTPcs);
            this.Controls.Add(this.zalverioLabel23);
            this.Controls.Add(this.txtVatavAmt);
            this.Controls.Add(this.txtVatavPer);
            this.Controls.Add(this.zalverioLabel22);
            this.Controls.Add(this.cboStatus);
            this.Controls.Add(this.zalverioLabel21);
            this.Controls.Add(this.txtFormNo);
            this.Controls.Add(this.zalverioLabel20);
            this.Controls.Add(this.cboItemId);
            this.Controls.Add(this.zalverioLabel19);
            this.Controls.Add(this.textOrdNo);
            this.Controls.Add(this.zalverioLabel18);
            this.Controls.Add(this.TextAddress);
            this.Controls.Add(this.zalverioLabel12);
            this.Controls.Add(this.cboLocalOgs);
            this.Controls.Add(this.txtLrNo);
            this.Controls.Add(this.zalverioLabel10);
            this.Controls.Add(this.zalverioLabel11);
            this.Controls.Add(this.zalverioLabel17);
            this.Controls.Add(this.txtNetAmt);
            this.Controls.Add(this.zalverioLabel16);
            this.Controls.Add(this.txtAddAmt);
            this.Controls.Add(this.txtAddPer);
            this.Controls.Add(this.zalverioLabel15);
            this.Controls.Add(this.txtLessAmt);
            this.Controls.Add(this.txtLessPer);
            this.Controls.Add(this.zalverioLabel14);
            this.Controls.Add(this.txtTGAmt);
            this.Controls.Add(this.zalverioLabel13);
            this.Controls.Add(this.cboBookId);
            this.Controls.Add(this.cboFromOrdChl);
            this.Controls.Add(this.zalverioLabel9);
            this.Controls.Add(this.zalverioLabel7);
            this.Controls.Add(this.txtInvDt);
            this.Controls.Add(this.txtInvNo);
            this.Controls.Add(this.zalverioLabel8);
            this.Controls.Add(this.cboAgentId);
            this.Controls.Add(this.zalverioLabel4);
            this.Controls.Add(this.grdPurc);
            this.Controls.Add(this.txtRemarks);
            this.Controls.Add(this.zalverioLabel3);
            this.Controls.Add(this.zalverioLabel6);
            this.Controls.Add(this.txtSerialDt);
            this.Controls.Add(this.txtSerialChr);
            this.Controls.Add(this.txtSerialNo);
            this.Controls.Add(this.zalverioLabel5);
            this.Controls.Add(this.cboAccId);
            this.Controls.Add(this.zalverioLabel2);
            this.Controls.Add(this.zalverioLabel1);
            this.EntityName = "PurcMst";
            this.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.MinimumSize = new System.Drawing.Size(881, 204);
            this.Name = "frmGreyPurcMst";
            this.Text = "Grey Purchase Module";
            this.ViewBoxWidth = 400;
            this.InsertBefore_Click += new Liabrary.frmNavigation.eventDelegate(this.frmPurcMst_InsertBefore_Click);
            this.InsertAfter_Click += new Liabrary.frmNavigation.eventDelegate(this.frmPurcChlnMst_InsertAfter_Click);
            this.EditBefore_Click += new Liabrary.frmNavigation.eventDelegate(this.frmGreyPurcMst_EditBefore_Click);
            this.EditAfter_Click += new Liabrary.frmNavigation.eventDelegate(this.frmPurcChlnMst_EditAfter_Click);
            this.DeleteBefore_Click += new Liabrary.frmNavigation.eventDelegate(this.frmGreyPurcMst_DeleteBefore_Click);
            this.DeleteAfter_Click += new Liabrary.frmNavigation.eventDelegate(this.frmGreyPurcMst_DeleteAfter_Click);
            this.SaveBefore_Click += new Liabrary.frmNavigation.eventDelegate(this.frmPurcChlnMst_SaveBefore_Click);
            this.SaveAfter_Click += new Liabrary.frmNavigation.eventDelegate(this.frmPurcMst_SaveAfter_Click);
            this.View_Click += new Liabrary.frmNavigation.eventDelegate(this.frmPurcMst_View_Click);
            this.Detail_Click += new Liabrary.frmNavigation.eventDelegate(this.frmGreyPurcMst_Detail_Click);
            this.OnLoadNav += new Liabrary.frmNavigation.LoadDelegate(this.frmPurcOrdMst_OnLoadNav);
            this.Load += new System.EventHandler(this.frmPurcChlnMst_Load);
            this.Controls.SetChildIndex(this.zalverioLabel1, 0);
            this.Controls.SetChildIndex(this.zalverioLabel2, 0);
            this.Controls.SetChildIndex(this.cboAccId, 0);
            this.Controls.SetChildIndex(this.zalverioLabel5, 0);
            this.Controls.SetChildIndex(this.txtSerialNo, 0);
            this.Controls.SetChildIndex(this.txtSerialChr, 0);
            this.Controls.SetChildIndex(this.txtSerialDt, 0);
            this.Controls.SetChildIndex(this.zalverioLabel6, 0);
            this.Controls.SetChildIndex(this.zalverioLabel3, 0);
            this.Controls.SetChildIndex(this.txtRemarks, 0);
            this.Controls.SetChildIndex(this.grdPurc, 0);
            this.Controls.SetChildIndex(this.zalverioLabel4, 0);
            this.Controls.SetChildIndex(this.cboAgentId, 0);
            this.Controls.SetChildIndex(this.zalverioLabel8, 0);
            this.Controls.SetChildIndex(this.txtInvNo, 0);
            this.Controls.SetChildIndex(this.txtInvDt, 0);
            this.Controls.SetChildIndex(this.zalverioLabel7, 0);
            this.Controls.SetChildIndex(this.zalverioLabel9, 0);
            this.Controls.SetChildIndex(this.cboFromOrdChl, 0);
            this.Controls.SetChildIndex(this.cboBookId, 0);
            this.Controls.SetChildIndex(this.zalverioLabel13, 0);
            this.Controls.SetChildIndex(this.txtTGAmt, 0);
            this.Controls.SetChildIndex(this.zalverioLabel14, 0);
            this.Controls.SetChildIndex(this.txtLessPer, 0);
            this.Controls.SetChildIndex(this.txtLessAmt, 0);
            this.Controls.SetChildIndex(this.zalverioLabel15, 0);
            this.Controls.SetChildIndex(this.txtAddPer, 0);
            this.Controls.SetChildIndex(this.txtAddAmt, 0);
            this.Controls.SetChildIndex(this.zalverioLabel16, 0);
            this.Controls.SetChildIndex(this.txtNetAmt, 0);
            this.Controls.SetChildIndex(this.zalverioLabel17, 0);
            this.Controls.SetChildIndex(this.zalverioLabel11, 0);
            this.Controls.SetChildIndex(this.zalverioLabel10, 0);
            this.Controls.SetChildIndex(this.txtLrNo, 0);
            this.Controls.SetChildIndex(this.cboLocalOgs, 0);
            this.Controls.SetChildIndex(this.zalverioLabel12, 0);
            this.Controls.SetChildIndex(this.TextAddress, 0);
            this.Controls.SetChildIndex(this.zalverioLabel18, 0);
            this.Controls.SetChildIndex(this.textOrdNo, 0);
            this.Controls.SetChildIndex(this.zalverioLabel19, 0);
            this.Controls.SetChildIndex(this.cboItemId, 0);
            this.Controls.SetChildIndex(this.zalverioLabel20, 0);
            this.Controls.SetChildIndex(this.txtFormNo, 0);
            this.Controls.SetChildIndex(this.zalverioLabel21, 0);
            this.Controls.SetChildIndex(this.cboStatus, 0);
            this.Controls.SetChildIndex(this.zalverioLabel22, 0);
            this.Controls.SetChildIndex(this.txtVatavPer, 0);
            this.Controls.SetChildIndex(this.txtVatavAmt, 0);
            this.Controls.SetChildIndex(this.zalverioLabel23, 0);
            this.Controls.SetChildIndex(this.txtTPcs, 0);
            this.Controls.SetChildIndex(this.zalverioLabel24, 0);
            this.Controls.SetChildIndex(this.txtTMtr, 0);
            this.Controls.SetChildIndex(this.zalverioLabel25, 0);
            this.Controls.SetChildIndex(this.txtTwt, 0);
            this.Controls.SetChildIndex(this.zalverioLabel26, 0);
            this.Controls.SetChildIndex(this.cboRateApp, 0);
            this.Controls.SetChildIndex(this.zalverioLabel27, 0);
            this.Controls.SetChildIndex(this.txtRate, 0);
            this.Controls.SetChildIndex(this.txtLrDt, 0);
            this.Controls.SetChildIndex(this.zalverioLabel28, 0);
            this.Controls.SetChildIndex(this.TextCurBal, 0);
            this.Controls.SetChildIndex(this.zalverioLabel40, 0);
            this.Controls.SetChildIndex(this.cboTransportId, 0);
            this.Controls.SetChildIndex(this.zalverioLabel29, 0);
            this.Controls.SetChildIndex(this.ComboTakaDet, 0);
            this.Controls.SetChildIndex(this.btnDetail, 0);
            this.Controls.SetChildIndex(this.txteBillDt, 0);
            this.Controls.SetChildIndex(this.zalverioLabel32, 0);
            this.Controls.SetChildIndex(this.zalverioLabel33, 0);
            this.Controls.SetChildIndex(this.txteBillNo, 0);
            this.Controls.SetChildIndex(this.zalverioLabel30, 0);
            this.Controls.SetChildIndex(this.cboIsBilled, 0);
            this.Controls.SetChildIndex(this.zalverioLabel31, 0);
            this.Controls.SetChildIndex(this.cboCreditAccId, 0);
            this.Controls.SetChildIndex(this.zalverioLabel48, 0);
            this.Controls.SetChildIndex(this.txtTCSPer, 0);
            this.Controls.SetChildIndex(this.txtTCSAmt, 0);
            this.Controls.SetChildIndex(this.zalverioLabel34, 0);
            this.Controls.SetChildIndex(this.txtFinalAmt, 0);
            this.Controls.SetChildIndex(this.zalverioLabel35, 0);
            this.Controls.SetChildIndex(this.txtTDSPer, 0);
            this.Controls.SetChildIndex(this.txtTDSAmt, 0);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdPurc)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

    }
}
