namespace Transaction
{
    public partial class frmGreyPurcRtnMst : Liabrary.frmNavigation
    {
		#region Control Variables
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmGreyPurcRtnMst));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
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
            this.txtLrNo = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel10 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel17 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel12 = new Liabrary.ZalverioLabel(this.components);
            this.TextAddress = new Liabrary.ZalverioTextBox(this.components);
            this.cboItemId = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel19 = new Liabrary.ZalverioLabel(this.components);
            this.txtVatavAmt = new Liabrary.ZalverioTextBox(this.components);
            this.txtVatavPer = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel22 = new Liabrary.ZalverioLabel(this.components);
            this.txtTPcs = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel23 = new Liabrary.ZalverioLabel(this.components);
            this.txtTMtr = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel24 = new Liabrary.ZalverioLabel(this.components);
            this.txtTwt = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel25 = new Liabrary.ZalverioLabel(this.components);
            this.txtRate = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel27 = new Liabrary.ZalverioLabel(this.components);
            this.btnAdjust = new Liabrary.ZalverioButton(this.components);
            this.grdAdjBill = new Liabrary.ZalverioDataGridView(this.components);
            this.ColInvNo = new Liabrary.ZalverioTextBoxColumn();
            this.ColNetAmt = new Liabrary.ZalverioTextBoxColumn();
            this.ColRecAmt = new Liabrary.ZalverioTextBoxColumn();
            this.ColAdjAmt = new Liabrary.ZalverioTextBoxColumn();
            this.ColBalAmt = new Liabrary.ZalverioTextBoxColumn();
            this.ColStatus = new Liabrary.ZalverioTextBoxColumn();
            this.cboRateApp = new Liabrary.ZalverioCombo(this.components);
            this.zalverioLabel26 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel28 = new Liabrary.ZalverioLabel(this.components);
            this.txtLrDt = new Liabrary.ZalverioMaskTextBox(this.components);
            this.zalverioLabel40 = new Liabrary.ZalverioLabel(this.components);
            this.TextCurBal = new Liabrary.ZalverioTextBox(this.components);
            this.cboTransportId = new Liabrary.ZalverioMultiCombo(this.components);
            this.TextDiffAmt = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel7 = new Liabrary.ZalverioLabel(this.components);
            this.ComboTakaDet = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel29 = new Liabrary.ZalverioLabel(this.components);
            this.txtTCSAmt = new Liabrary.ZalverioTextBox(this.components);
            this.txtTCSPer = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel48 = new Liabrary.ZalverioLabel(this.components);
            this.txtFinalAmt = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel34 = new Liabrary.ZalverioLabel(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdPurc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdAdjBill)).BeginInit();
            this.SuspendLayout();
            // 
            // zalverioLabel1
            // 
            this.zalverioLabel1.AutoSize = true;
            this.zalverioLabel1.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel1.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel1.Location = new System.Drawing.Point(23, 5);
            this.zalverioLabel1.Name = "zalverioLabel1";
            this.zalverioLabel1.Size = new System.Drawing.Size(55, 16);
            this.zalverioLabel1.TabIndex = 5;
            this.zalverioLabel1.Text = "Book  :";
            // 
            // zalverioLabel2
            // 
            this.zalverioLabel2.AutoSize = true;
            this.zalverioLabel2.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel2.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel2.Location = new System.Drawing.Point(4, 30);
            this.zalverioLabel2.Name = "zalverioLabel2";
            this.zalverioLabel2.Size = new System.Drawing.Size(71, 16);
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
            this.cboAccId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboAccId.FormattingEnabled = true;
            this.cboAccId.FormName_WithDll = "Liabrary.frmAccount";
            this.cboAccId.Location = new System.Drawing.Point(78, 28);
            this.cboAccId.Name = "cboAccId";
            this.cboAccId.Size = new System.Drawing.Size(300, 24);
            this.cboAccId.SQLQuery.Add("select  AM.AccName,  AM.BlockNo,AM.Street,AM.LandMark,CM.CityName,");
            this.cboAccId.SQLQuery.Add("isnull(AM.NewGstNo,\'\') NewGstNo, AM.AccId, AM.AgentID,");
            this.cboAccId.SQLQuery.Add("isnull(AM.CurBal,0) CurBal, isnull(Am.CurCrDr,\'\') CurCrDr,isnull(AM.MobNo,\'\') MobNo,");
            this.cboAccId.SQLQuery.Add("isnull(AM.IsDnd,\'\') IsDnd,isnull(StateMst.StateName,\'\') StateName,isnull(AM.Range,\'\') Range,");
            this.cboAccId.SQLQuery.Add("isnull(AM.DrLimit,0) DrLimit,isnull(AM.CrLimit,0) CrLimit,isnull(AM.BlackList,\'\') BlackList");
            this.cboAccId.SQLQuery.Add("from CurrDb.AccMst AM");
            this.cboAccId.SQLQuery.Add("left join CurrDb.CityMst CM on AM.CityId = CM.CityId");
            this.cboAccId.SQLQuery.Add("left join CurrDb.StateMst on StateMst.StateId = AM.StateId");
            this.cboAccId.SQLQuery.Add("where AM.AccType in( \'WEAVER\',\'PURCHASE\',\'COMMON\',\'SUPPLIER\')");
            this.cboAccId.SQLQuery.Add("order by AM.AccName");
            this.cboAccId.TabIndex = 5;
            this.cboAccId.Tag = "WEAVER";
            this.cboAccId.ValueMember = "AccId";
            this.cboAccId.SelectedIndexChanged += new System.EventHandler(this.cboAccId_SelectedIndexChanged);
            this.cboAccId.Enter += new System.EventHandler(this.cboAccId_Enter);
            this.cboAccId.Validating += new System.ComponentModel.CancelEventHandler(this.cboAccId_Validating);
            // 
            // txtSerialChr
            // 
            this.txtSerialChr.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSerialChr.BackColor = System.Drawing.Color.White;
            this.txtSerialChr.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSerialChr.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSerialChr.DataType = Liabrary.enumDataType.Normal;
            this.txtSerialChr.DisplayFormat = "";
            this.txtSerialChr.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSerialChr.Location = new System.Drawing.Point(715, 4);
            this.txtSerialChr.MaxLength = 3;
            this.txtSerialChr.Name = "txtSerialChr";
            this.txtSerialChr.Size = new System.Drawing.Size(36, 23);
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
            this.txtSerialNo.DataType = Liabrary.enumDataType.Numeric;
            this.txtSerialNo.DisplayFormat = "N0";
            this.txtSerialNo.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSerialNo.Location = new System.Drawing.Point(629, 4);
            this.txtSerialNo.MaxLength = 6;
            this.txtSerialNo.Name = "txtSerialNo";
            this.txtSerialNo.Size = new System.Drawing.Size(80, 23);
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
            this.zalverioLabel5.Location = new System.Drawing.Point(546, 6);
            this.zalverioLabel5.Name = "zalverioLabel5";
            this.zalverioLabel5.Size = new System.Drawing.Size(82, 16);
            this.zalverioLabel5.TabIndex = 0;
            this.zalverioLabel5.Text = "Serial No. :";
            // 
            // zalverioLabel6
            // 
            this.zalverioLabel6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel6.AutoSize = true;
            this.zalverioLabel6.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel6.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel6.Location = new System.Drawing.Point(762, 10);
            this.zalverioLabel6.Name = "zalverioLabel6";
            this.zalverioLabel6.Size = new System.Drawing.Size(50, 16);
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
            this.txtSerialDt.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSerialDt.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtSerialDt.Location = new System.Drawing.Point(813, 6);
            this.txtSerialDt.Mask = "00/00/0000";
            this.txtSerialDt.Mendatory = true;
            this.txtSerialDt.Name = "txtSerialDt";
            this.txtSerialDt.Size = new System.Drawing.Size(91, 23);
            this.txtSerialDt.TabIndex = 4;
            this.txtSerialDt.Validating += new System.ComponentModel.CancelEventHandler(this.txtSerialDt_Validating);
            // 
            // txtRemarks
            // 
            this.txtRemarks.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtRemarks.BackColor = System.Drawing.Color.White;
            this.txtRemarks.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtRemarks.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtRemarks.DataType = Liabrary.enumDataType.Normal;
            this.txtRemarks.DisplayFormat = "";
            this.txtRemarks.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRemarks.Location = new System.Drawing.Point(94, 410);
            this.txtRemarks.MaxLength = 50;
            this.txtRemarks.Name = "txtRemarks";
            this.txtRemarks.Size = new System.Drawing.Size(312, 23);
            this.txtRemarks.TabIndex = 31;
            this.txtRemarks.ToolTip = "";
            this.txtRemarks.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtRemarks_KeyDown);
            // 
            // zalverioLabel3
            // 
            this.zalverioLabel3.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.zalverioLabel3.AutoSize = true;
            this.zalverioLabel3.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel3.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel3.Location = new System.Drawing.Point(19, 413);
            this.zalverioLabel3.Name = "zalverioLabel3";
            this.zalverioLabel3.Size = new System.Drawing.Size(73, 16);
            this.zalverioLabel3.TabIndex = 11;
            this.zalverioLabel3.Text = "Remarks :";
            // 
            // grdPurc
            // 
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Gainsboro;
            this.grdPurc.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.grdPurc.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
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
            this.grdPurc.Location = new System.Drawing.Point(9, 116);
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
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdPurc.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.grdPurc.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdPurc.SelectionList_Width = 0;
            this.grdPurc.Size = new System.Drawing.Size(897, 119);
            this.grdPurc.SubParameters = ((System.Collections.Generic.List<object>)(resources.GetObject("grdPurc.SubParameters")));
            this.grdPurc.TabIndex = 11;
            this.grdPurc.TabOnEnterKey = true;
            this.grdPurc.TabStop = false;
            this.grdPurc.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdPurc_CellValidated);
            this.grdPurc.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.grdPurcChln_RowsAdded);
            this.grdPurc.UserDeletingRow += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.grdPurc_UserDeletingRow);
            this.grdPurc.Enter += new System.EventHandler(this.grdPurc_Enter);
            this.grdPurc.Validated += new System.EventHandler(this.grdPurc_Validated);
            // 
            // ColMtr
            // 
            this.ColMtr.DataPropertyName = "Mtr";
            this.ColMtr.DataType = Liabrary.enumDataType.Numeric;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "N3";
            dataGridViewCellStyle5.NullValue = "0";
            this.ColMtr.DefaultCellStyle = dataGridViewCellStyle5;
            this.ColMtr.HeaderText = "Meter";
            this.ColMtr.MaxInputLength = 7;
            this.ColMtr.Name = "ColMtr";
            this.ColMtr.SumThisColumn = true;
            this.ColMtr.TabStop = true;
            this.ColMtr.Width = 80;
            // 
            // ColWt
            // 
            this.ColWt.DataPropertyName = "Wt";
            this.ColWt.DataType = Liabrary.enumDataType.Numeric;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "N3";
            dataGridViewCellStyle6.NullValue = "0";
            this.ColWt.DefaultCellStyle = dataGridViewCellStyle6;
            this.ColWt.HeaderText = "Weight";
            this.ColWt.MaxInputLength = 8;
            this.ColWt.Name = "ColWt";
            this.ColWt.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColWt.SumThisColumn = true;
            this.ColWt.TabStop = true;
            // 
            // ColTakaNo
            // 
            this.ColTakaNo.DataPropertyName = "TakaNo";
            this.ColTakaNo.DataType = Liabrary.enumDataType.Numeric;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "N0";
            this.ColTakaNo.DefaultCellStyle = dataGridViewCellStyle7;
            this.ColTakaNo.HeaderText = "TakaNo";
            this.ColTakaNo.MaxInputLength = 5;
            this.ColTakaNo.Name = "ColTakaNo";
            this.ColTakaNo.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColTakaNo.SumThisColumn = false;
            this.ColTakaNo.TabStop = false;
            // 
            // ColTakaChr
            // 
            this.ColTakaChr.DataPropertyName = "TakaChr";
            this.ColTakaChr.DataType = Liabrary.enumDataType.Normal;
            this.ColTakaChr.HeaderText = "Chr";
            this.ColTakaChr.MaxInputLength = 2;
            this.ColTakaChr.Name = "ColTakaChr";
            this.ColTakaChr.SumThisColumn = false;
            this.ColTakaChr.TabStop = false;
            this.ColTakaChr.Width = 50;
            // 
            // ColSrNo
            // 
            this.ColSrNo.DataPropertyName = "SrNo";
            this.ColSrNo.DataType = Liabrary.enumDataType.Numeric;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Format = "N0";
            this.ColSrNo.DefaultCellStyle = dataGridViewCellStyle8;
            this.ColSrNo.HeaderText = "SrNo";
            this.ColSrNo.Name = "ColSrNo";
            this.ColSrNo.ReadOnly = true;
            this.ColSrNo.SumThisColumn = false;
            this.ColSrNo.TabStop = false;
            this.ColSrNo.Width = 50;
            // 
            // ColTakaDetId
            // 
            this.ColTakaDetId.DataPropertyName = "TakaDetId";
            this.ColTakaDetId.DataType = Liabrary.enumDataType.Numeric;
            this.ColTakaDetId.HeaderText = "TakaDetId";
            this.ColTakaDetId.Name = "ColTakaDetId";
            this.ColTakaDetId.SumThisColumn = false;
            this.ColTakaDetId.TabStop = true;
            this.ColTakaDetId.Visible = false;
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
            this.cboAgentId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboAgentId.FormattingEnabled = true;
            this.cboAgentId.FormName_WithDll = "Liabrary.frmAgentMst";
            this.cboAgentId.Location = new System.Drawing.Point(78, 89);
            this.cboAgentId.Name = "cboAgentId";
            this.cboAgentId.Size = new System.Drawing.Size(300, 24);
            this.cboAgentId.SQLQuery.Add("select  AccName as AgentName,  AccId AgentId");
            this.cboAgentId.SQLQuery.Add("from CurrDb.AccMst");
            this.cboAgentId.SQLQuery.Add("where AccType = \'AGENT\'");
            this.cboAgentId.SQLQuery.Add("order by AccName");
            this.cboAgentId.TabIndex = 7;
            this.cboAgentId.ValueMember = "AgentId";
            // 
            // zalverioLabel4
            // 
            this.zalverioLabel4.AutoSize = true;
            this.zalverioLabel4.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel4.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel4.Location = new System.Drawing.Point(20, 92);
            this.zalverioLabel4.Name = "zalverioLabel4";
            this.zalverioLabel4.Size = new System.Drawing.Size(58, 16);
            this.zalverioLabel4.TabIndex = 14;
            this.zalverioLabel4.Text = "Agent :";
            // 
            // zalverioLabel9
            // 
            this.zalverioLabel9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel9.AutoSize = true;
            this.zalverioLabel9.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel9.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel9.Location = new System.Drawing.Point(572, 65);
            this.zalverioLabel9.Name = "zalverioLabel9";
            this.zalverioLabel9.Size = new System.Drawing.Size(56, 16);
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
            this.cboFromOrdChl.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboFromOrdChl.FormattingEnabled = true;
            this.cboFromOrdChl.Items.AddRange(new object[] {
            "Direct",
            "INVOICE"});
            this.cboFromOrdChl.Location = new System.Drawing.Point(629, 61);
            this.cboFromOrdChl.Name = "cboFromOrdChl";
            this.cboFromOrdChl.Size = new System.Drawing.Size(91, 24);
            this.cboFromOrdChl.TabIndex = 9;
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
            this.cboBookId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboBookId.FormattingEnabled = true;
            this.cboBookId.FormName_WithDll = "Liabrary.frmAccount";
            this.cboBookId.Location = new System.Drawing.Point(78, 2);
            this.cboBookId.Name = "cboBookId";
            this.cboBookId.Size = new System.Drawing.Size(300, 24);
            this.cboBookId.SQLQuery.Add("select  AM.AccName as BookName,AM.AccId as BookId,");
            this.cboBookId.SQLQuery.Add("isnull(AM.CurBal,0) CurBal, isnull(Am.CurCrDr,\'\') CurCrDr,isnull(AM.MobNo,\'\') MobNo,");
            this.cboBookId.SQLQuery.Add("isnull(AM.IsDnd,\'\') IsDnd,");
            this.cboBookId.SQLQuery.Add("isnull(AM.DrLimit,0) DrLimit,isnull(AM.CrLimit,0) CrLimit,isnull(AM.BlackList,\'\') BlackList,");
            this.cboBookId.SQLQuery.Add("AM.ApplyTcs as ApplyTcs");
            this.cboBookId.SQLQuery.Add("from CurrDb.AccMst AM");
            this.cboBookId.SQLQuery.Add("where AM.AccType = \'PUR RET BOOK\'");
            this.cboBookId.SQLQuery.Add("order by AM.AccName");
            this.cboBookId.TabIndex = 1;
            this.cboBookId.Tag = "PURCHASE RETURN BOOK";
            this.cboBookId.ValueMember = "BookId";
            this.cboBookId.Validated += new System.EventHandler(this.cboBookId_Validated);
            // 
            // txtTGAmt
            // 
            this.txtTGAmt.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtTGAmt.BackColor = System.Drawing.Color.White;
            this.txtTGAmt.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTGAmt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTGAmt.DataType = Liabrary.enumDataType.Numeric;
            this.txtTGAmt.DisplayFormat = "N2";
            this.txtTGAmt.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTGAmt.Location = new System.Drawing.Point(408, 258);
            this.txtTGAmt.MaxLength = 6;
            this.txtTGAmt.Name = "txtTGAmt";
            this.txtTGAmt.Size = new System.Drawing.Size(80, 23);
            this.txtTGAmt.TabIndex = 21;
            this.txtTGAmt.TabStop = false;
            this.txtTGAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTGAmt.ToolTip = "";
            // 
            // zalverioLabel13
            // 
            this.zalverioLabel13.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.zalverioLabel13.AutoSize = true;
            this.zalverioLabel13.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel13.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel13.Location = new System.Drawing.Point(320, 261);
            this.zalverioLabel13.Name = "zalverioLabel13";
            this.zalverioLabel13.Size = new System.Drawing.Size(86, 16);
            this.zalverioLabel13.TabIndex = 23;
            this.zalverioLabel13.Text = "GrossAmt. :";
            // 
            // txtLessPer
            // 
            this.txtLessPer.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtLessPer.BackColor = System.Drawing.Color.White;
            this.txtLessPer.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtLessPer.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtLessPer.DataType = Liabrary.enumDataType.Numeric;
            this.txtLessPer.DisplayFormat = "N2";
            this.txtLessPer.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLessPer.Location = new System.Drawing.Point(776, 258);
            this.txtLessPer.MaxLength = 6;
            this.txtLessPer.Name = "txtLessPer";
            this.txtLessPer.Size = new System.Drawing.Size(47, 23);
            this.txtLessPer.TabIndex = 22;
            this.txtLessPer.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtLessPer.ToolTip = "";
            this.txtLessPer.Validated += new System.EventHandler(this.txtLessPer_Validated);
            // 
            // zalverioLabel14
            // 
            this.zalverioLabel14.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.zalverioLabel14.AutoSize = true;
            this.zalverioLabel14.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel14.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel14.Location = new System.Drawing.Point(708, 261);
            this.zalverioLabel14.Name = "zalverioLabel14";
            this.zalverioLabel14.Size = new System.Drawing.Size(66, 16);
            this.zalverioLabel14.TabIndex = 25;
            this.zalverioLabel14.Text = "Less % :";
            // 
            // txtLessAmt
            // 
            this.txtLessAmt.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtLessAmt.BackColor = System.Drawing.Color.White;
            this.txtLessAmt.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtLessAmt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtLessAmt.DataType = Liabrary.enumDataType.Numeric;
            this.txtLessAmt.DisplayFormat = "N2";
            this.txtLessAmt.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLessAmt.Location = new System.Drawing.Point(828, 258);
            this.txtLessAmt.MaxLength = 6;
            this.txtLessAmt.Name = "txtLessAmt";
            this.txtLessAmt.Size = new System.Drawing.Size(80, 23);
            this.txtLessAmt.TabIndex = 23;
            this.txtLessAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtLessAmt.ToolTip = "";
            this.txtLessAmt.Validated += new System.EventHandler(this.txtLessAmt_Validated);
            // 
            // txtAddAmt
            // 
            this.txtAddAmt.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtAddAmt.BackColor = System.Drawing.Color.White;
            this.txtAddAmt.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtAddAmt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtAddAmt.DataType = Liabrary.enumDataType.Numeric;
            this.txtAddAmt.DisplayFormat = "N2";
            this.txtAddAmt.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAddAmt.Location = new System.Drawing.Point(622, 283);
            this.txtAddAmt.MaxLength = 6;
            this.txtAddAmt.Name = "txtAddAmt";
            this.txtAddAmt.Size = new System.Drawing.Size(80, 23);
            this.txtAddAmt.TabIndex = 25;
            this.txtAddAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAddAmt.ToolTip = "";
            this.txtAddAmt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtAddAmt_KeyDown);
            this.txtAddAmt.Validated += new System.EventHandler(this.txtAddAmt_Validated);
            // 
            // txtAddPer
            // 
            this.txtAddPer.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtAddPer.BackColor = System.Drawing.Color.White;
            this.txtAddPer.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtAddPer.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtAddPer.DataType = Liabrary.enumDataType.Numeric;
            this.txtAddPer.DisplayFormat = "N2";
            this.txtAddPer.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAddPer.Location = new System.Drawing.Point(570, 283);
            this.txtAddPer.MaxLength = 6;
            this.txtAddPer.Name = "txtAddPer";
            this.txtAddPer.Size = new System.Drawing.Size(47, 23);
            this.txtAddPer.TabIndex = 24;
            this.txtAddPer.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAddPer.ToolTip = "";
            this.txtAddPer.Validated += new System.EventHandler(this.txtAddPer_Validated);
            // 
            // zalverioLabel15
            // 
            this.zalverioLabel15.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.zalverioLabel15.AutoSize = true;
            this.zalverioLabel15.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel15.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel15.Location = new System.Drawing.Point(506, 286);
            this.zalverioLabel15.Name = "zalverioLabel15";
            this.zalverioLabel15.Size = new System.Drawing.Size(62, 16);
            this.zalverioLabel15.TabIndex = 28;
            this.zalverioLabel15.Text = "Add % :";
            // 
            // txtNetAmt
            // 
            this.txtNetAmt.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtNetAmt.BackColor = System.Drawing.Color.White;
            this.txtNetAmt.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNetAmt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNetAmt.DataType = Liabrary.enumDataType.Numeric;
            this.txtNetAmt.DisplayFormat = "N2";
            this.txtNetAmt.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNetAmt.Location = new System.Drawing.Point(826, 285);
            this.txtNetAmt.MaxLength = 6;
            this.txtNetAmt.Name = "txtNetAmt";
            this.txtNetAmt.Size = new System.Drawing.Size(80, 23);
            this.txtNetAmt.TabIndex = 32;
            this.txtNetAmt.TabStop = false;
            this.txtNetAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtNetAmt.ToolTip = "";
            this.txtNetAmt.TextChanged += new System.EventHandler(this.txtNetAmt_TextChanged);
            // 
            // zalverioLabel16
            // 
            this.zalverioLabel16.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.zalverioLabel16.AutoSize = true;
            this.zalverioLabel16.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel16.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel16.Location = new System.Drawing.Point(756, 288);
            this.zalverioLabel16.Name = "zalverioLabel16";
            this.zalverioLabel16.Size = new System.Drawing.Size(67, 16);
            this.zalverioLabel16.TabIndex = 31;
            this.zalverioLabel16.Text = "Net.Amt.";
            // 
            // txtLrNo
            // 
            this.txtLrNo.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtLrNo.BackColor = System.Drawing.Color.White;
            this.txtLrNo.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtLrNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtLrNo.DataType = Liabrary.enumDataType.Normal;
            this.txtLrNo.DisplayFormat = "";
            this.txtLrNo.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLrNo.Location = new System.Drawing.Point(90, 341);
            this.txtLrNo.MaxLength = 50;
            this.txtLrNo.Name = "txtLrNo";
            this.txtLrNo.Size = new System.Drawing.Size(218, 23);
            this.txtLrNo.TabIndex = 18;
            this.txtLrNo.ToolTip = "";
            // 
            // zalverioLabel10
            // 
            this.zalverioLabel10.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.zalverioLabel10.AutoSize = true;
            this.zalverioLabel10.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel10.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel10.Location = new System.Drawing.Point(33, 344);
            this.zalverioLabel10.Name = "zalverioLabel10";
            this.zalverioLabel10.Size = new System.Drawing.Size(56, 16);
            this.zalverioLabel10.TabIndex = 38;
            this.zalverioLabel10.Text = "Lr.No. :";
            // 
            // zalverioLabel17
            // 
            this.zalverioLabel17.AutoSize = true;
            this.zalverioLabel17.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel17.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel17.Location = new System.Drawing.Point(8, 315);
            this.zalverioLabel17.Name = "zalverioLabel17";
            this.zalverioLabel17.Size = new System.Drawing.Size(82, 16);
            this.zalverioLabel17.TabIndex = 36;
            this.zalverioLabel17.Text = "Transport :";
            // 
            // zalverioLabel12
            // 
            this.zalverioLabel12.AutoSize = true;
            this.zalverioLabel12.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel12.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel12.Location = new System.Drawing.Point(6, 54);
            this.zalverioLabel12.Name = "zalverioLabel12";
            this.zalverioLabel12.Size = new System.Drawing.Size(71, 16);
            this.zalverioLabel12.TabIndex = 39;
            this.zalverioLabel12.Text = "Address :";
            // 
            // TextAddress
            // 
            this.TextAddress.BackColor = System.Drawing.Color.White;
            this.TextAddress.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextAddress.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextAddress.DataType = Liabrary.enumDataType.Normal;
            this.TextAddress.DisplayFormat = "";
            this.TextAddress.Enabled = false;
            this.TextAddress.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextAddress.Location = new System.Drawing.Point(78, 53);
            this.TextAddress.MaxLength = 10;
            this.TextAddress.Multiline = true;
            this.TextAddress.Name = "TextAddress";
            this.TextAddress.Size = new System.Drawing.Size(300, 34);
            this.TextAddress.TabIndex = 6;
            this.TextAddress.TabStop = false;
            this.TextAddress.ToolTip = "";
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
            this.cboItemId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboItemId.FormattingEnabled = true;
            this.cboItemId.FormName_WithDll = "Liabrary.frmItemMstCloth";
            this.cboItemId.Location = new System.Drawing.Point(629, 32);
            this.cboItemId.Name = "cboItemId";
            this.cboItemId.Size = new System.Drawing.Size(275, 24);
            this.cboItemId.SQLQuery.Add("select  isnull(ItemMst.ItemName,\'\') ItemName,  ");
            this.cboItemId.SQLQuery.Add("isnull(GstMst.SGstPer,0) SGstPer,isnull(GstMst.CGstPer,0) CGstPer,isnull(GstMst.IGstPer,0) IGstPer,");
            this.cboItemId.SQLQuery.Add("ItemMst.ItemId ");
            this.cboItemId.SQLQuery.Add("from CurrDb.ItemMst");
            this.cboItemId.SQLQuery.Add("left join CurrDb.GstMst on GstMst.GstId = ItemMst.GstId");
            this.cboItemId.SQLQuery.Add("order by ItemName");
            this.cboItemId.TabIndex = 8;
            this.cboItemId.ValueMember = "ItemId";
            this.cboItemId.SelectedIndexChanged += new System.EventHandler(this.cboItemId_SelectedIndexChanged);
            // 
            // zalverioLabel19
            // 
            this.zalverioLabel19.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel19.AutoSize = true;
            this.zalverioLabel19.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel19.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel19.Location = new System.Drawing.Point(579, 35);
            this.zalverioLabel19.Name = "zalverioLabel19";
            this.zalverioLabel19.Size = new System.Drawing.Size(49, 16);
            this.zalverioLabel19.TabIndex = 45;
            this.zalverioLabel19.Text = "Item :";
            // 
            // txtVatavAmt
            // 
            this.txtVatavAmt.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtVatavAmt.BackColor = System.Drawing.Color.White;
            this.txtVatavAmt.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtVatavAmt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtVatavAmt.DataType = Liabrary.enumDataType.Numeric;
            this.txtVatavAmt.DisplayFormat = "N2";
            this.txtVatavAmt.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtVatavAmt.Location = new System.Drawing.Point(622, 258);
            this.txtVatavAmt.MaxLength = 6;
            this.txtVatavAmt.Name = "txtVatavAmt";
            this.txtVatavAmt.Size = new System.Drawing.Size(80, 23);
            this.txtVatavAmt.TabIndex = 21;
            this.txtVatavAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtVatavAmt.ToolTip = "";
            this.txtVatavAmt.Validated += new System.EventHandler(this.txtVatavAmt_Validated);
            // 
            // txtVatavPer
            // 
            this.txtVatavPer.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtVatavPer.BackColor = System.Drawing.Color.White;
            this.txtVatavPer.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtVatavPer.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtVatavPer.DataType = Liabrary.enumDataType.Numeric;
            this.txtVatavPer.DisplayFormat = "N2";
            this.txtVatavPer.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtVatavPer.Location = new System.Drawing.Point(570, 258);
            this.txtVatavPer.MaxLength = 6;
            this.txtVatavPer.Name = "txtVatavPer";
            this.txtVatavPer.Size = new System.Drawing.Size(47, 23);
            this.txtVatavPer.TabIndex = 20;
            this.txtVatavPer.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtVatavPer.ToolTip = "";
            this.txtVatavPer.Validated += new System.EventHandler(this.txtVatavPer_Validated);
            // 
            // zalverioLabel22
            // 
            this.zalverioLabel22.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.zalverioLabel22.AutoSize = true;
            this.zalverioLabel22.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel22.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel22.Location = new System.Drawing.Point(492, 261);
            this.zalverioLabel22.Name = "zalverioLabel22";
            this.zalverioLabel22.Size = new System.Drawing.Size(75, 16);
            this.zalverioLabel22.TabIndex = 52;
            this.zalverioLabel22.Text = "Vatav % :";
            // 
            // txtTPcs
            // 
            this.txtTPcs.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtTPcs.BackColor = System.Drawing.Color.White;
            this.txtTPcs.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTPcs.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTPcs.DataType = Liabrary.enumDataType.Numeric;
            this.txtTPcs.DisplayFormat = "N0";
            this.txtTPcs.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTPcs.Location = new System.Drawing.Point(90, 258);
            this.txtTPcs.MaxLength = 6;
            this.txtTPcs.Name = "txtTPcs";
            this.txtTPcs.Size = new System.Drawing.Size(80, 23);
            this.txtTPcs.TabIndex = 12;
            this.txtTPcs.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTPcs.ToolTip = "";
            this.txtTPcs.Validating += new System.ComponentModel.CancelEventHandler(this.txtTPcs_Validating);
            this.txtTPcs.Validated += new System.EventHandler(this.txtTPcs_Validated);
            // 
            // zalverioLabel23
            // 
            this.zalverioLabel23.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.zalverioLabel23.AutoSize = true;
            this.zalverioLabel23.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel23.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel23.Location = new System.Drawing.Point(49, 261);
            this.zalverioLabel23.Name = "zalverioLabel23";
            this.zalverioLabel23.Size = new System.Drawing.Size(42, 16);
            this.zalverioLabel23.TabIndex = 53;
            this.zalverioLabel23.Text = "Pcs :";
            // 
            // txtTMtr
            // 
            this.txtTMtr.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtTMtr.BackColor = System.Drawing.Color.White;
            this.txtTMtr.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTMtr.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTMtr.DataType = Liabrary.enumDataType.Numeric;
            this.txtTMtr.DisplayFormat = "N2";
            this.txtTMtr.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTMtr.Location = new System.Drawing.Point(232, 258);
            this.txtTMtr.MaxLength = 8;
            this.txtTMtr.Name = "txtTMtr";
            this.txtTMtr.Size = new System.Drawing.Size(80, 23);
            this.txtTMtr.TabIndex = 13;
            this.txtTMtr.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTMtr.ToolTip = "";
            this.txtTMtr.Validating += new System.ComponentModel.CancelEventHandler(this.txtTMtr_Validating);
            this.txtTMtr.Validated += new System.EventHandler(this.txtTMtr_Validated);
            // 
            // zalverioLabel24
            // 
            this.zalverioLabel24.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.zalverioLabel24.AutoSize = true;
            this.zalverioLabel24.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel24.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel24.Location = new System.Drawing.Point(172, 261);
            this.zalverioLabel24.Name = "zalverioLabel24";
            this.zalverioLabel24.Size = new System.Drawing.Size(57, 16);
            this.zalverioLabel24.TabIndex = 55;
            this.zalverioLabel24.Text = "Meter :";
            // 
            // txtTwt
            // 
            this.txtTwt.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtTwt.BackColor = System.Drawing.Color.White;
            this.txtTwt.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTwt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTwt.DataType = Liabrary.enumDataType.Numeric;
            this.txtTwt.DisplayFormat = "N3";
            this.txtTwt.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTwt.Location = new System.Drawing.Point(90, 285);
            this.txtTwt.MaxLength = 10;
            this.txtTwt.Name = "txtTwt";
            this.txtTwt.Size = new System.Drawing.Size(81, 23);
            this.txtTwt.TabIndex = 14;
            this.txtTwt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTwt.ToolTip = "";
            this.txtTwt.Validating += new System.ComponentModel.CancelEventHandler(this.txtTwt_Validating);
            this.txtTwt.Validated += new System.EventHandler(this.txtTwt_Validated);
            // 
            // zalverioLabel25
            // 
            this.zalverioLabel25.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.zalverioLabel25.AutoSize = true;
            this.zalverioLabel25.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel25.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel25.Location = new System.Drawing.Point(26, 288);
            this.zalverioLabel25.Name = "zalverioLabel25";
            this.zalverioLabel25.Size = new System.Drawing.Size(64, 16);
            this.zalverioLabel25.TabIndex = 57;
            this.zalverioLabel25.Text = "Weight :";
            // 
            // txtRate
            // 
            this.txtRate.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtRate.BackColor = System.Drawing.Color.White;
            this.txtRate.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtRate.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtRate.DataType = Liabrary.enumDataType.Numeric;
            this.txtRate.DisplayFormat = "N2";
            this.txtRate.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRate.Location = new System.Drawing.Point(232, 285);
            this.txtRate.MaxLength = 6;
            this.txtRate.Name = "txtRate";
            this.txtRate.Size = new System.Drawing.Size(80, 23);
            this.txtRate.TabIndex = 15;
            this.txtRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtRate.ToolTip = "";
            this.txtRate.Enter += new System.EventHandler(this.txtRate_Enter);
            this.txtRate.Validated += new System.EventHandler(this.txtRate_Validated);
            // 
            // zalverioLabel27
            // 
            this.zalverioLabel27.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.zalverioLabel27.AutoSize = true;
            this.zalverioLabel27.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel27.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel27.Location = new System.Drawing.Point(180, 288);
            this.zalverioLabel27.Name = "zalverioLabel27";
            this.zalverioLabel27.Size = new System.Drawing.Size(49, 16);
            this.zalverioLabel27.TabIndex = 61;
            this.zalverioLabel27.Text = "Rate :";
            // 
            // btnAdjust
            // 
            this.btnAdjust.Location = new System.Drawing.Point(501, 306);
            this.btnAdjust.Name = "btnAdjust";
            this.btnAdjust.Size = new System.Drawing.Size(75, 23);
            this.btnAdjust.TabIndex = 26;
            this.btnAdjust.Text = "Adjust";
            this.btnAdjust.UseVisualStyleBackColor = true;
            this.btnAdjust.Click += new System.EventHandler(this.btnAdjust_Click);
            // 
            // grdAdjBill
            // 
            this.grdAdjBill.AllowUserToDeleteRows = false;
            this.grdAdjBill.AllowUserToOrderColumns = true;
            this.grdAdjBill.AllowUserToResizeColumns = false;
            this.grdAdjBill.AllowUserToResizeRows = false;
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.Gainsboro;
            this.grdAdjBill.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle9;
            this.grdAdjBill.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.BackColor = System.Drawing.Color.LightSkyBlue;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdAdjBill.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle10;
            this.grdAdjBill.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdAdjBill.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColInvNo,
            this.ColNetAmt,
            this.ColRecAmt,
            this.ColAdjAmt,
            this.ColBalAmt,
            this.ColStatus});
            this.grdAdjBill.ColumnToSkip = -1;
            this.grdAdjBill.EnableHeadersVisualStyles = false;
            this.grdAdjBill.Fields_TO_Display = ((System.Collections.Generic.List<string>)(resources.GetObject("grdAdjBill.Fields_TO_Display")));
            this.grdAdjBill.Fields_TO_SubDisplay = ((System.Collections.Generic.List<string>)(resources.GetObject("grdAdjBill.Fields_TO_SubDisplay")));
            this.grdAdjBill.Fields_TO_Update = ((System.Collections.Generic.List<string>)(resources.GetObject("grdAdjBill.Fields_TO_Update")));
            this.grdAdjBill.FooterTotal = false;
            this.grdAdjBill.GridColor = System.Drawing.Color.Blue;
            this.grdAdjBill.Location = new System.Drawing.Point(501, 332);
            this.grdAdjBill.Method_For_List = "";
            this.grdAdjBill.Method_For_SubList = "";
            this.grdAdjBill.Name = "grdAdjBill";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle11.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle11.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdAdjBill.RowHeadersDefaultCellStyle = dataGridViewCellStyle11;
            this.grdAdjBill.RowHeadersVisible = false;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdAdjBill.RowsDefaultCellStyle = dataGridViewCellStyle12;
            this.grdAdjBill.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdAdjBill.SelectionList_Width = 0;
            this.grdAdjBill.Size = new System.Drawing.Size(405, 105);
            this.grdAdjBill.SubParameters = ((System.Collections.Generic.List<object>)(resources.GetObject("grdAdjBill.SubParameters")));
            this.grdAdjBill.TabIndex = 27;
            this.grdAdjBill.TabOnEnterKey = true;
            this.grdAdjBill.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdAdjBill_CellValidated);
            this.grdAdjBill.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.grdAdjBill_CellValidating);
            this.grdAdjBill.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.grdAdjBill_RowsAdded);
            this.grdAdjBill.Validating += new System.ComponentModel.CancelEventHandler(this.grdAdjBill_Validating);
            // 
            // ColInvNo
            // 
            this.ColInvNo.DataType = Liabrary.enumDataType.Normal;
            this.ColInvNo.HeaderText = "InvNo";
            this.ColInvNo.Name = "ColInvNo";
            this.ColInvNo.ReadOnly = true;
            this.ColInvNo.SumThisColumn = false;
            this.ColInvNo.TabStop = true;
            this.ColInvNo.Width = 70;
            // 
            // ColNetAmt
            // 
            this.ColNetAmt.DataType = Liabrary.enumDataType.Numeric;
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle13.Format = "N2";
            this.ColNetAmt.DefaultCellStyle = dataGridViewCellStyle13;
            this.ColNetAmt.HeaderText = "NetAmt";
            this.ColNetAmt.Name = "ColNetAmt";
            this.ColNetAmt.ReadOnly = true;
            this.ColNetAmt.SumThisColumn = false;
            this.ColNetAmt.TabStop = true;
            this.ColNetAmt.Width = 70;
            // 
            // ColRecAmt
            // 
            this.ColRecAmt.DataType = Liabrary.enumDataType.Numeric;
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle14.Format = "N2";
            this.ColRecAmt.DefaultCellStyle = dataGridViewCellStyle14;
            this.ColRecAmt.HeaderText = "RecAmt";
            this.ColRecAmt.Name = "ColRecAmt";
            this.ColRecAmt.ReadOnly = true;
            this.ColRecAmt.SumThisColumn = false;
            this.ColRecAmt.TabStop = true;
            this.ColRecAmt.Width = 70;
            // 
            // ColAdjAmt
            // 
            this.ColAdjAmt.DataPropertyName = "AdjAmt";
            this.ColAdjAmt.DataType = Liabrary.enumDataType.Numeric;
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle15.Format = "N2";
            this.ColAdjAmt.DefaultCellStyle = dataGridViewCellStyle15;
            this.ColAdjAmt.HeaderText = "AdjAmt";
            this.ColAdjAmt.MaxInputLength = 9;
            this.ColAdjAmt.Name = "ColAdjAmt";
            this.ColAdjAmt.SumThisColumn = false;
            this.ColAdjAmt.TabStop = true;
            this.ColAdjAmt.Width = 70;
            // 
            // ColBalAmt
            // 
            this.ColBalAmt.DataType = Liabrary.enumDataType.Numeric;
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle16.Format = "N2";
            this.ColBalAmt.DefaultCellStyle = dataGridViewCellStyle16;
            this.ColBalAmt.HeaderText = "BalAmt";
            this.ColBalAmt.Name = "ColBalAmt";
            this.ColBalAmt.ReadOnly = true;
            this.ColBalAmt.SumThisColumn = false;
            this.ColBalAmt.TabStop = true;
            this.ColBalAmt.Width = 70;
            // 
            // ColStatus
            // 
            this.ColStatus.DataType = Liabrary.enumDataType.Normal;
            this.ColStatus.HeaderText = "Status";
            this.ColStatus.MaxInputLength = 1;
            this.ColStatus.Name = "ColStatus";
            this.ColStatus.ReadOnly = true;
            this.ColStatus.SumThisColumn = false;
            this.ColStatus.TabStop = true;
            this.ColStatus.Width = 50;
            // 
            // cboRateApp
            // 
            this.cboRateApp.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboRateApp.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboRateApp.BackColor = System.Drawing.Color.White;
            this.cboRateApp.Database = Liabrary.enumDatabase.Current;
            this.cboRateApp.DisplayMember = "RateApp";
            this.cboRateApp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboRateApp.EntityName = "";
            this.cboRateApp.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cboRateApp.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboRateApp.FormattingEnabled = true;
            this.cboRateApp.Items.AddRange(new object[] {
            "M",
            "W",
            "P"});
            this.cboRateApp.Location = new System.Drawing.Point(408, 288);
            this.cboRateApp.MaxLength = 1;
            this.cboRateApp.Name = "cboRateApp";
            this.cboRateApp.Size = new System.Drawing.Size(42, 24);
            this.cboRateApp.TabIndex = 16;
            this.cboRateApp.ValueMember = "RateApp";
            this.cboRateApp.Validated += new System.EventHandler(this.cboRateApp_Validated);
            // 
            // zalverioLabel26
            // 
            this.zalverioLabel26.AutoSize = true;
            this.zalverioLabel26.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel26.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel26.Location = new System.Drawing.Point(318, 291);
            this.zalverioLabel26.Name = "zalverioLabel26";
            this.zalverioLabel26.Size = new System.Drawing.Size(75, 16);
            this.zalverioLabel26.TabIndex = 63;
            this.zalverioLabel26.Text = "Rate Per :";
            // 
            // zalverioLabel28
            // 
            this.zalverioLabel28.AutoSize = true;
            this.zalverioLabel28.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel28.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel28.Location = new System.Drawing.Point(316, 344);
            this.zalverioLabel28.Name = "zalverioLabel28";
            this.zalverioLabel28.Size = new System.Drawing.Size(50, 16);
            this.zalverioLabel28.TabIndex = 65;
            this.zalverioLabel28.Text = "&Date :";
            // 
            // txtLrDt
            // 
            this.txtLrDt.BackColor = System.Drawing.Color.White;
            this.txtLrDt.CurrentDateTime = true;
            this.txtLrDt.DataType = Liabrary.enumDataType.Date;
            this.txtLrDt.DisplayFormat = "dd/MM/yyyy";
            this.txtLrDt.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLrDt.FYValidating = true;
            this.txtLrDt.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtLrDt.Location = new System.Drawing.Point(366, 341);
            this.txtLrDt.Mask = "00/00/0000";
            this.txtLrDt.Mendatory = true;
            this.txtLrDt.Name = "txtLrDt";
            this.txtLrDt.Size = new System.Drawing.Size(85, 23);
            this.txtLrDt.TabIndex = 19;
            // 
            // zalverioLabel40
            // 
            this.zalverioLabel40.AutoSize = true;
            this.zalverioLabel40.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel40.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel40.Location = new System.Drawing.Point(383, 12);
            this.zalverioLabel40.Name = "zalverioLabel40";
            this.zalverioLabel40.Size = new System.Drawing.Size(52, 13);
            this.zalverioLabel40.TabIndex = 110;
            this.zalverioLabel40.Text = "Cur.Bal.";
            // 
            // TextCurBal
            // 
            this.TextCurBal.BackColor = System.Drawing.Color.White;
            this.TextCurBal.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextCurBal.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextCurBal.DataType = Liabrary.enumDataType.Normal;
            this.TextCurBal.DisplayFormat = "";
            this.TextCurBal.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextCurBal.Location = new System.Drawing.Point(385, 29);
            this.TextCurBal.MaxLength = 6;
            this.TextCurBal.Name = "TextCurBal";
            this.TextCurBal.Size = new System.Drawing.Size(96, 21);
            this.TextCurBal.TabIndex = 109;
            this.TextCurBal.ToolTip = "";
            // 
            // cboTransportId
            // 
            this.cboTransportId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboTransportId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboTransportId.BackColor = System.Drawing.Color.White;
            this.cboTransportId.ColsToDisp = 1;
            this.cboTransportId.Database = Liabrary.enumDatabase.Current;
            this.cboTransportId.DisplayMember = "TransportName";
            this.cboTransportId.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboTransportId.EntityName = "TransportMst";
            this.cboTransportId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboTransportId.FormattingEnabled = true;
            this.cboTransportId.FormName_WithDll = "Liabrary.frmTransport";
            this.cboTransportId.Location = new System.Drawing.Point(90, 313);
            this.cboTransportId.Name = "cboTransportId";
            this.cboTransportId.Size = new System.Drawing.Size(260, 24);
            this.cboTransportId.SQLQuery.Add("select  TransportName,  TransportId ");
            this.cboTransportId.SQLQuery.Add("from CurrDb.TransportMst");
            this.cboTransportId.SQLQuery.Add("order by TransportName");
            this.cboTransportId.TabIndex = 17;
            this.cboTransportId.ValueMember = "TransportId";
            // 
            // TextDiffAmt
            // 
            this.TextDiffAmt.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.TextDiffAmt.BackColor = System.Drawing.Color.White;
            this.TextDiffAmt.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextDiffAmt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextDiffAmt.DataType = Liabrary.enumDataType.Numeric;
            this.TextDiffAmt.DisplayFormat = "N2";
            this.TextDiffAmt.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextDiffAmt.Location = new System.Drawing.Point(683, 306);
            this.TextDiffAmt.MaxLength = 9;
            this.TextDiffAmt.Name = "TextDiffAmt";
            this.TextDiffAmt.Size = new System.Drawing.Size(82, 23);
            this.TextDiffAmt.TabIndex = 131;
            this.TextDiffAmt.TabStop = false;
            this.TextDiffAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TextDiffAmt.ToolTip = "";
            // 
            // zalverioLabel7
            // 
            this.zalverioLabel7.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.zalverioLabel7.AutoSize = true;
            this.zalverioLabel7.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel7.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel7.Location = new System.Drawing.Point(611, 309);
            this.zalverioLabel7.Name = "zalverioLabel7";
            this.zalverioLabel7.Size = new System.Drawing.Size(66, 16);
            this.zalverioLabel7.TabIndex = 132;
            this.zalverioLabel7.Text = "Diff.Amt:";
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
            this.ComboTakaDet.Location = new System.Drawing.Point(501, 86);
            this.ComboTakaDet.Name = "ComboTakaDet";
            this.ComboTakaDet.Size = new System.Drawing.Size(52, 25);
            this.ComboTakaDet.TabIndex = 10;
            this.ComboTakaDet.ValueMember = "FromOrder";
            this.ComboTakaDet.Validated += new System.EventHandler(this.ComboTakaDet_Validated);
            // 
            // zalverioLabel29
            // 
            this.zalverioLabel29.AutoSize = true;
            this.zalverioLabel29.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel29.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel29.Location = new System.Drawing.Point(385, 90);
            this.zalverioLabel29.Name = "zalverioLabel29";
            this.zalverioLabel29.Size = new System.Drawing.Size(108, 16);
            this.zalverioLabel29.TabIndex = 134;
            this.zalverioLabel29.Text = "Taka Detail ?  :";
            // 
            // txtTCSAmt
            // 
            this.txtTCSAmt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTCSAmt.BackColor = System.Drawing.Color.White;
            this.txtTCSAmt.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTCSAmt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTCSAmt.DataType = Liabrary.enumDataType.Numeric;
            this.txtTCSAmt.DisplayFormat = "N2";
            this.txtTCSAmt.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTCSAmt.Location = new System.Drawing.Point(153, 380);
            this.txtTCSAmt.MaxLength = 6;
            this.txtTCSAmt.Name = "txtTCSAmt";
            this.txtTCSAmt.Size = new System.Drawing.Size(105, 24);
            this.txtTCSAmt.TabIndex = 29;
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
            this.txtTCSPer.DataType = Liabrary.enumDataType.Numeric;
            this.txtTCSPer.DisplayFormat = "N3";
            this.txtTCSPer.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTCSPer.Location = new System.Drawing.Point(94, 380);
            this.txtTCSPer.MaxLength = 6;
            this.txtTCSPer.Name = "txtTCSPer";
            this.txtTCSPer.Size = new System.Drawing.Size(57, 24);
            this.txtTCSPer.TabIndex = 28;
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
            this.zalverioLabel48.Location = new System.Drawing.Point(54, 384);
            this.zalverioLabel48.Name = "zalverioLabel48";
            this.zalverioLabel48.Size = new System.Drawing.Size(41, 16);
            this.zalverioLabel48.TabIndex = 245;
            this.zalverioLabel48.Text = "TCS:";
            // 
            // txtFinalAmt
            // 
            this.txtFinalAmt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtFinalAmt.BackColor = System.Drawing.Color.White;
            this.txtFinalAmt.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtFinalAmt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtFinalAmt.DataType = Liabrary.enumDataType.Numeric;
            this.txtFinalAmt.DisplayFormat = "N2";
            this.txtFinalAmt.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFinalAmt.Location = new System.Drawing.Point(365, 379);
            this.txtFinalAmt.MaxLength = 6;
            this.txtFinalAmt.Name = "txtFinalAmt";
            this.txtFinalAmt.Size = new System.Drawing.Size(106, 24);
            this.txtFinalAmt.TabIndex = 30;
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
            this.zalverioLabel34.Location = new System.Drawing.Point(285, 383);
            this.zalverioLabel34.Name = "zalverioLabel34";
            this.zalverioLabel34.Size = new System.Drawing.Size(75, 16);
            this.zalverioLabel34.TabIndex = 247;
            this.zalverioLabel34.Text = "Final Amt:";
            // 
            // frmGreyPurcRtnMst
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(915, 466);
            this.Controls.Add(this.txtFinalAmt);
            this.Controls.Add(this.zalverioLabel34);
            this.Controls.Add(this.txtTCSAmt);
            this.Controls.Add(this.txtTCSPer);
            this.Controls.Add(this.zalverioLabel48);
            this.Controls.Add(this.ComboTakaDet);
            this.Controls.Add(this.zalverioLabel29);
            this.Controls.Add(this.TextDiffAmt);
            this.Controls.Add(this.zalverioLabel7);
            this.Controls.Add(this.cboTransportId);
            this.Controls.Add(this.zalverioLabel40);
            this.Controls.Add(this.TextCurBal);
            this.Controls.Add(this.zalverioLabel28);
            this.Controls.Add(this.txtLrDt);
            this.Controls.Add(this.cboRateApp);
            this.Controls.Add(this.zalverioLabel26);
            this.Controls.Add(this.btnAdjust);
            this.Controls.Add(this.grdAdjBill);
            this.Controls.Add(this.txtRate);
            this.Controls.Add(this.zalverioLabel27);
            this.Controls.Add(this.txtTwt);
            this.Controls.Add(this.zalverioLabel25);
            this.Controls.Add(this.txtTMtr);
            this.Controls.Add(this.zalverioLabel24);
            this.Controls.Add(this.txtTPcs);
            this.Controls.Add(this.zalverioLabel23);
            this.Controls.Add(this.txtVatavAmt);
            this.Controls.Add(this.txtVatavPer);
            this.Controls.Add(this.zalverioLabel22);
            this.Controls.Add(this.cboItemId);
            this.Controls.Add(this.zalverioLabel19);
            this.Controls.Add(this.TextAddress);
            this.Controls.Add(this.zalverioLabel12);
            this.Controls.Add(this.txtLrNo);
            this.Controls.Add(this.zalverioLabel10);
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
            this.EntityName = "PurcRtnMst";
            this.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.MinimumSize = new System.Drawing.Size(689, 167);
            this.Name = "frmGreyPurcRtnMst";
            this.Text = "Grey Purchase RETURN Module";
            this.ViewBoxWidth = 400;
            this.InsertBefore_Click += new Liabrary.frmNavigation.eventDelegate(this.frmPurcMst_InsertBefore_Click);
            this.InsertAfter_Click += new Liabrary.frmNavigation.eventDelegate(this.frmPurcChlnMst_InsertAfter_Click);
            this.EditBefore_Click += new Liabrary.frmNavigation.eventDelegate(this.frmGreyPurcMst_EditBefore_Click);
            this.EditAfter_Click += new Liabrary.frmNavigation.eventDelegate(this.frmPurcChlnMst_EditAfter_Click);
            this.DeleteBefore_Click += new Liabrary.frmNavigation.eventDelegate(this.frmGreyPurcMst_DeleteBefore_Click);
            this.DeleteAfter_Click += new Liabrary.frmNavigation.eventDelegate(this.frmGreyPurcRtnMst_DeleteAfter_Click);
            this.SaveBefore_Click += new Liabrary.frmNavigation.eventDelegate(this.frmPurcChlnMst_SaveBefore_Click);
            this.SaveAfter_Click += new Liabrary.frmNavigation.eventDelegate(this.frmPurcMst_SaveAfter_Click);
            this.View_Click += new Liabrary.frmNavigation.eventDelegate(this.frmPurcMst_View_Click);
            this.Detail_Click += new Liabrary.frmNavigation.eventDelegate(this.frmGreyPurcRtnMst_Detail_Click);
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
            this.Controls.SetChildIndex(this.zalverioLabel10, 0);
            this.Controls.SetChildIndex(this.txtLrNo, 0);
            this.Controls.SetChildIndex(this.zalverioLabel12, 0);
            this.Controls.SetChildIndex(this.TextAddress, 0);
            this.Controls.SetChildIndex(this.zalverioLabel19, 0);
            this.Controls.SetChildIndex(this.cboItemId, 0);
            this.Controls.SetChildIndex(this.zalverioLabel22, 0);
            this.Controls.SetChildIndex(this.txtVatavPer, 0);
            this.Controls.SetChildIndex(this.txtVatavAmt, 0);
            this.Controls.SetChildIndex(this.zalverioLabel23, 0);
            this.Controls.SetChildIndex(this.txtTPcs, 0);
            this.Controls.SetChildIndex(this.zalverioLabel24, 0);
            this.Controls.SetChildIndex(this.txtTMtr, 0);
            this.Controls.SetChildIndex(this.zalverioLabel25, 0);
            this.Controls.SetChildIndex(this.txtTwt, 0);
            this.Controls.SetChildIndex(this.zalverioLabel27, 0);
            this.Controls.SetChildIndex(this.txtRate, 0);
            this.Controls.SetChildIndex(this.grdAdjBill, 0);
            this.Controls.SetChildIndex(this.btnAdjust, 0);
            this.Controls.SetChildIndex(this.zalverioLabel26, 0);
            this.Controls.SetChildIndex(this.cboRateApp, 0);
            this.Controls.SetChildIndex(this.txtLrDt, 0);
            this.Controls.SetChildIndex(this.zalverioLabel28, 0);
            this.Controls.SetChildIndex(this.TextCurBal, 0);
            this.Controls.SetChildIndex(this.zalverioLabel40, 0);
            this.Controls.SetChildIndex(this.cboTransportId, 0);
            this.Controls.SetChildIndex(this.zalverioLabel7, 0);
            this.Controls.SetChildIndex(this.TextDiffAmt, 0);
            this.Controls.SetChildIndex(this.zalverioLabel29, 0);
            this.Controls.SetChildIndex(this.ComboTakaDet, 0);
            this.Controls.SetChildIndex(this.zalverioLabel48, 0);
            this.Controls.SetChildIndex(this.txtTCSPer, 0);
            this.Controls.SetChildIndex(this.txtTCSAmt, 0);
            this.Controls.SetChildIndex(this.zalverioLabel34, 0);
            this.Controls.SetChildIndex(this.txtFinalAmt, 0);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdPurc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdAdjBill)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion;
    }
}
