namespace Transaction
{
    public partial class frmMillRcvdMst
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMillRcvdMst));
            System.Windows.Forms.DataGridViewCellStyle ColSrNo_DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle ColLotNo_DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle ColPcs_DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle ColMtr_DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle ColWt_DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle ColFPcs_DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle ColFMtr_DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle ColFWt_DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle ColfShPer_DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle ColfShMtr_DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle ColfShWtPer_DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle ColfShWt_DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle ColRate_DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle ColAmt_DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle ColDiscPer_DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle ColDiscAmt_DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle ColDisc1Per_DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle ColDisc1Amt_DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle ColAddPer_DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle ColAddAmt_DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle ColSGstPer_DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle ColSGstAmt_DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle ColCGstPer_DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle ColCGstAmt_DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle ColIGstPer_DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle ColIGstAmt_DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle ColGstGAmt_DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle colGAmt_DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle ColCostPerMtr_DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.zalverioLabel2 = new Liabrary.ZalverioLabel(this.components);
            this.cboAccID = new Liabrary.ZalverioMultiCombo(this.components);
            this.txtSerialChr = new Liabrary.ZalverioTextBox(this.components);
            this.txtSerialNo = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel5 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel6 = new Liabrary.ZalverioLabel(this.components);
            this.txtSerialDt = new Liabrary.ZalverioMaskTextBox(this.components);
            this.txtRemarks = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel3 = new Liabrary.ZalverioLabel(this.components);
            this.cboAgentId = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel4 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel17 = new Liabrary.ZalverioLabel(this.components);
            this.cboStatus = new Liabrary.ZalverioCombo(this.components);
            this.cboBookID = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel8 = new Liabrary.ZalverioLabel(this.components);
            this.grdPurc = new Liabrary.ZalverioDataGridView(this.components);
            this.ColSrNo = new Liabrary.ZalverioTextBoxColumn();
            this.ColSentChlNo = new Liabrary.ZalverioTextBoxColumn();
            this.ColSentSrNo = new Liabrary.ZalverioTextBoxColumn();
            this.ColLotNo = new Liabrary.ZalverioTextBoxColumn();
            this.ColLotChr = new Liabrary.ZalverioTextBoxColumn();
            this.ColItemCode = new Liabrary.ZalverioComboColumn();
            this.colItemId = new Liabrary.ZalverioComboColumn();
            this.ColProcessId = new Liabrary.ZalverioComboColumn();
            this.ColFItemId = new Liabrary.ZalverioComboColumn();
            this.ColDesignId = new Liabrary.ZalverioComboColumn();
            this.colPcs = new Liabrary.ZalverioTextBoxColumn();
            this.ColMtr = new Liabrary.ZalverioTextBoxColumn();
            this.ColWt = new Liabrary.ZalverioTextBoxColumn();
            this.ColFPcs = new Liabrary.ZalverioTextBoxColumn();
            this.ColFMtr = new Liabrary.ZalverioTextBoxColumn();
            this.ColFWt = new Liabrary.ZalverioTextBoxColumn();
            this.ColfShPer = new Liabrary.ZalverioTextBoxColumn();
            this.ColfShMtr = new Liabrary.ZalverioTextBoxColumn();
            this.ColfShWtPer = new Liabrary.ZalverioTextBoxColumn();
            this.ColfShWt = new Liabrary.ZalverioTextBoxColumn();
            this.ColRate = new Liabrary.ZalverioTextBoxColumn();
            this.ColRateApp = new Liabrary.ZalverioComboColumn();
            this.colAmt = new Liabrary.ZalverioTextBoxColumn();
            this.ColDiscPer = new Liabrary.ZalverioTextBoxColumn();
            this.ColDiscAmt = new Liabrary.ZalverioTextBoxColumn();
            this.ColDisc1Per = new Liabrary.ZalverioTextBoxColumn();
            this.ColDisc1Amt = new Liabrary.ZalverioTextBoxColumn();
            this.ColAddPer = new Liabrary.ZalverioTextBoxColumn();
            this.ColAddAmt = new Liabrary.ZalverioTextBoxColumn();
            this.ColSGstPer = new Liabrary.ZalverioTextBoxColumn();
            this.ColSGstAmt = new Liabrary.ZalverioTextBoxColumn();
            this.ColCGstPer = new Liabrary.ZalverioTextBoxColumn();
            this.ColCGstAmt = new Liabrary.ZalverioTextBoxColumn();
            this.ColIGstPer = new Liabrary.ZalverioTextBoxColumn();
            this.ColIGstAmt = new Liabrary.ZalverioTextBoxColumn();
            this.ColGstGAmt = new Liabrary.ZalverioTextBoxColumn();
            this.ColGAmt = new Liabrary.ZalverioTextBoxColumn();
            this.ColCostPerMtr = new Liabrary.ZalverioTextBoxColumn();
            this.ColMillRcvdDetId = new Liabrary.ZalverioTextBoxColumn();
            this.ColMillSentId = new Liabrary.ZalverioTextBoxColumn();
            this.txtTGAmt = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel1 = new Liabrary.ZalverioLabel(this.components);
            this.txtTDiscAmt = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel7 = new Liabrary.ZalverioLabel(this.components);
            this.txtNetAmt = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel16 = new Liabrary.ZalverioLabel(this.components);
            this.txtAddAmt = new Liabrary.ZalverioTextBox(this.components);
            this.txtAddPer = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel15 = new Liabrary.ZalverioLabel(this.components);
            this.txtLessAmt = new Liabrary.ZalverioTextBox(this.components);
            this.txtLessPer = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel14 = new Liabrary.ZalverioLabel(this.components);
            this.txtVatavAmt = new Liabrary.ZalverioTextBox(this.components);
            this.txtVatavPer = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel10 = new Liabrary.ZalverioLabel(this.components);
            this.txtTDSAmt = new Liabrary.ZalverioTextBox(this.components);
            this.txtTDSPer = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel13 = new Liabrary.ZalverioLabel(this.components);
            this.txtPaybleAmt = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel18 = new Liabrary.ZalverioLabel(this.components);
            this.txtGpNo = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel19 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel21 = new Liabrary.ZalverioLabel(this.components);
            this.cboTransportId = new Liabrary.ZalverioMultiCombo(this.components);
            this.TextAddress = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel12 = new Liabrary.ZalverioLabel(this.components);
            this.txtTdsOnNetAmt = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel9 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel11 = new Liabrary.ZalverioLabel(this.components);
            this.txteBillNo = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel33 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel32 = new Liabrary.ZalverioLabel(this.components);
            this.txteBillDt = new Liabrary.ZalverioMaskTextBox(this.components);
            this.lblIsApproval = new Liabrary.ZalverioLabel(this.components);
            this.txtApprovalDt = new Liabrary.ZalverioMaskTextBox(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdPurc)).BeginInit();
            this.SuspendLayout();
            // 
            // zalverioLabel2
            // 
            this.zalverioLabel2.AutoSize = true;
            this.zalverioLabel2.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel2.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.zalverioLabel2.Location = new System.Drawing.Point(48, 46);
            this.zalverioLabel2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel2.Name = "zalverioLabel2";
            this.zalverioLabel2.Size = new System.Drawing.Size(52, 20);
            this.zalverioLabel2.TabIndex = 8;
            this.zalverioLabel2.Text = "Mill :";
            // 
            // cboAccID
            // 
            this.cboAccID.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboAccID.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboAccID.BackColor = System.Drawing.Color.White;
            this.cboAccID.ColsToDisp = 1;
            this.cboAccID.Database = Liabrary.enumDatabase.Current;
            this.cboAccID.DisplayMember = "AccName";
            this.cboAccID.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboAccID.EntityName = "AccMst";
            this.cboAccID.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold);
            this.cboAccID.FormattingEnabled = true;
            this.cboAccID.FormName_WithDll = "Liabrary.frmAccount";
            this.cboAccID.Location = new System.Drawing.Point(100, 41);
            this.cboAccID.Margin = new System.Windows.Forms.Padding(4);
            this.cboAccID.Mendatory = true;
            this.cboAccID.Name = "cboAccID";
            this.cboAccID.Size = new System.Drawing.Size(385, 30);
            this.cboAccID.SQLQuery.Add("select  AM.AccName,  AM.BlockNo,AM.Street,AM.LandMark,CM.CityName,AM.AccID,");
            this.cboAccID.SQLQuery.Add("isnull(AM.AgentId,0) AgentId,isnull(StateMst.StateName,'') StateName,");
            this.cboAccID.SQLQuery.Add("isnull(AM.CurBal,0) CurBal, isnull(Am.CurCrDr,'') CurCrDr,isnull(AM.MobNo,'') MobNo,");
            this.cboAccID.SQLQuery.Add("isnull(AM.IsDnd,'') IsDnd,isnull(AM.TdsRate,0) TdsRate,isnull(TdsTypeMst.TdsTypeName,'') TdsTypeName,");
            this.cboAccID.SQLQuery.Add("isnull(AM.DrLimit,0) DrLimit,isnull(AM.CrLimit,0) CrLimit,isnull(AM.BlackList,'') BlackList,");
            this.cboAccID.SQLQuery.Add("isnull(AM.Range,'') Range");
            this.cboAccID.SQLQuery.Add("from CurrDb.AccMst AM");
            this.cboAccID.SQLQuery.Add("left join CurrDb.CityMst CM on AM.CityId = CM.CityId");
            this.cboAccID.SQLQuery.Add("left join CurrDb.StateMst on StateMst.StateId = AM.StateId");
            this.cboAccID.SQLQuery.Add("left join CurrDb.TdsTypeMst on TdsTypeMst.TdsTypeId = AM.TdsTypeId");
            this.cboAccID.SQLQuery.Add("where AM.AccType in ('MILL','JOBBER','COMMON')");
            this.cboAccID.SQLQuery.Add("order by AM.AccName");
            this.cboAccID.TabIndex = 5;
            this.cboAccID.Tag = "MILL";
            this.cboAccID.ValueMember = "AccID";
            this.cboAccID.SelectedIndexChanged += new System.EventHandler(this.cboAccID_SelectedIndexChanged);
            this.cboAccID.Validating += new System.ComponentModel.CancelEventHandler(this.cboAccID_Validating);
            // 
            // txtSerialChr
            // 
            this.txtSerialChr.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSerialChr.BackColor = System.Drawing.Color.White;
            this.txtSerialChr.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSerialChr.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSerialChr.DataType = Liabrary.enumDataType.Normal;
            this.txtSerialChr.DisplayFormat = "";
            this.txtSerialChr.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold);
            this.txtSerialChr.Location = new System.Drawing.Point(1012, 8);
            this.txtSerialChr.Margin = new System.Windows.Forms.Padding(4);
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
            this.txtSerialNo.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold);
            this.txtSerialNo.Location = new System.Drawing.Point(901, 8);
            this.txtSerialNo.Margin = new System.Windows.Forms.Padding(4);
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
            this.zalverioLabel5.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.zalverioLabel5.Location = new System.Drawing.Point(795, 12);
            this.zalverioLabel5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel5.Name = "zalverioLabel5";
            this.zalverioLabel5.Size = new System.Drawing.Size(107, 20);
            this.zalverioLabel5.TabIndex = 1;
            this.zalverioLabel5.Text = "Serial No. :";
            // 
            // zalverioLabel6
            // 
            this.zalverioLabel6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel6.AutoSize = true;
            this.zalverioLabel6.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel6.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.zalverioLabel6.Location = new System.Drawing.Point(1072, 12);
            this.zalverioLabel6.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel6.Name = "zalverioLabel6";
            this.zalverioLabel6.Size = new System.Drawing.Size(63, 20);
            this.zalverioLabel6.TabIndex = 4;
            this.zalverioLabel6.Text = "&Date :";
            // 
            // txtSerialDt
            // 
            this.txtSerialDt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSerialDt.BackColor = System.Drawing.Color.White;
            this.txtSerialDt.CurrentDateTime = true;
            this.txtSerialDt.DataType = Liabrary.enumDataType.DateTime;
            this.txtSerialDt.DisplayFormat = "dd/MM/yyyy";
            this.txtSerialDt.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold);
            this.txtSerialDt.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtSerialDt.Location = new System.Drawing.Point(1138, 8);
            this.txtSerialDt.Margin = new System.Windows.Forms.Padding(4);
            this.txtSerialDt.Mask = "00/00/0000";
            this.txtSerialDt.Mendatory = true;
            this.txtSerialDt.Name = "txtSerialDt";
            this.txtSerialDt.Size = new System.Drawing.Size(116, 29);
            this.txtSerialDt.TabIndex = 4;
            this.txtSerialDt.Validating += new System.ComponentModel.CancelEventHandler(this.txtSerialDt_Validating);
            // 
            // txtRemarks
            // 
            this.txtRemarks.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtRemarks.BackColor = System.Drawing.Color.White;
            this.txtRemarks.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtRemarks.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtRemarks.DataType = Liabrary.enumDataType.Normal;
            this.txtRemarks.DisplayFormat = "";
            this.txtRemarks.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold);
            this.txtRemarks.Location = new System.Drawing.Point(549, 600);
            this.txtRemarks.Margin = new System.Windows.Forms.Padding(4);
            this.txtRemarks.MaxLength = 50;
            this.txtRemarks.Name = "txtRemarks";
            this.txtRemarks.Size = new System.Drawing.Size(315, 29);
            this.txtRemarks.TabIndex = 26;
            this.txtRemarks.ToolTip = "";
            // 
            // zalverioLabel3
            // 
            this.zalverioLabel3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.zalverioLabel3.AutoSize = true;
            this.zalverioLabel3.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel3.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.zalverioLabel3.Location = new System.Drawing.Point(451, 604);
            this.zalverioLabel3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel3.Name = "zalverioLabel3";
            this.zalverioLabel3.Size = new System.Drawing.Size(98, 20);
            this.zalverioLabel3.TabIndex = 50;
            this.zalverioLabel3.Text = "Remarks :";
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
            this.cboAgentId.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold);
            this.cboAgentId.FormattingEnabled = true;
            this.cboAgentId.FormName_WithDll = "Liabrary.frmAgentMst";
            this.cboAgentId.Location = new System.Drawing.Point(100, 119);
            this.cboAgentId.Margin = new System.Windows.Forms.Padding(4);
            this.cboAgentId.Name = "cboAgentId";
            this.cboAgentId.Size = new System.Drawing.Size(385, 30);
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
            this.zalverioLabel4.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.zalverioLabel4.Location = new System.Drawing.Point(26, 123);
            this.zalverioLabel4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel4.Name = "zalverioLabel4";
            this.zalverioLabel4.Size = new System.Drawing.Size(74, 20);
            this.zalverioLabel4.TabIndex = 12;
            this.zalverioLabel4.Text = "Agent :";
            // 
            // zalverioLabel17
            // 
            this.zalverioLabel17.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel17.AutoSize = true;
            this.zalverioLabel17.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel17.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.zalverioLabel17.Location = new System.Drawing.Point(793, 99);
            this.zalverioLabel17.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel17.Name = "zalverioLabel17";
            this.zalverioLabel17.Size = new System.Drawing.Size(103, 20);
            this.zalverioLabel17.TabIndex = 14;
            this.zalverioLabel17.Text = "Transport :";
            // 
            // cboStatus
            // 
            this.cboStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cboStatus.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboStatus.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboStatus.BackColor = System.Drawing.Color.Turquoise;
            this.cboStatus.Database = Liabrary.enumDatabase.Current;
            this.cboStatus.DisplayMember = "Status";
            this.cboStatus.EntityName = "";
            this.cboStatus.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cboStatus.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold);
            this.cboStatus.FormattingEnabled = true;
            this.cboStatus.Items.AddRange(new object[] {
            "P",
            "C"});
            this.cboStatus.Location = new System.Drawing.Point(950, 599);
            this.cboStatus.Margin = new System.Windows.Forms.Padding(4);
            this.cboStatus.MaxLength = 1;
            this.cboStatus.Name = "cboStatus";
            this.cboStatus.Size = new System.Drawing.Size(53, 30);
            this.cboStatus.TabIndex = 27;
            this.cboStatus.ValueMember = "Status";
            this.cboStatus.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cboStatus_KeyDown);
            // 
            // cboBookID
            // 
            this.cboBookID.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboBookID.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboBookID.BackColor = System.Drawing.Color.White;
            this.cboBookID.ColsToDisp = 1;
            this.cboBookID.Database = Liabrary.enumDatabase.Current;
            this.cboBookID.DisplayMember = "AccName";
            this.cboBookID.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboBookID.EntityName = "AccMst";
            this.cboBookID.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold);
            this.cboBookID.FormattingEnabled = true;
            this.cboBookID.FormName_WithDll = "Liabrary.frmAccount";
            this.cboBookID.Location = new System.Drawing.Point(100, 7);
            this.cboBookID.Margin = new System.Windows.Forms.Padding(4);
            this.cboBookID.Name = "cboBookID";
            this.cboBookID.Size = new System.Drawing.Size(385, 30);
            this.cboBookID.SQLQuery.Add("select  AM.AccName,  AM.BlockNo,AM.Street,AM.LandMark,CM.CityName,AM.AccId as BookID,");
            this.cboBookID.SQLQuery.Add("isnull(AM.CurBal,0) CurBal, isnull(Am.CurCrDr,\'\') CurCrDr,isnull(AM.MobNo,\'\') MobNo,");
            this.cboBookID.SQLQuery.Add("isnull(AM.IsDnd,\'\') IsDnd,");
            this.cboBookID.SQLQuery.Add("isnull(AM.DrLimit,0) DrLimit,isnull(AM.CrLimit,0) CrLimit,isnull(AM.BlackList,\'\') BlackList");
            this.cboBookID.SQLQuery.Add("from CurrDb.AccMst AM");
            this.cboBookID.SQLQuery.Add("left join CurrDb.CityMst CM on AM.CityId = CM.CityId");
            this.cboBookID.SQLQuery.Add("where AM.AccType in (\'PROCESS\',\'JOBWORK\')");
            this.cboBookID.SQLQuery.Add("order by AM.AccName");
            this.cboBookID.TabIndex = 1;
            this.cboBookID.Tag = "PROCESS";
            this.cboBookID.ValueMember = "BookID";
            this.cboBookID.Validating += new System.ComponentModel.CancelEventHandler(this.cboBookID_Validating);
            this.cboBookID.Validated += new System.EventHandler(this.cboBookID_Validated);
            // 
            // zalverioLabel8
            // 
            this.zalverioLabel8.AutoSize = true;
            this.zalverioLabel8.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel8.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.zalverioLabel8.Location = new System.Drawing.Point(35, 12);
            this.zalverioLabel8.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel8.Name = "zalverioLabel8";
            this.zalverioLabel8.Size = new System.Drawing.Size(65, 20);
            this.zalverioLabel8.TabIndex = 6;
            this.zalverioLabel8.Text = "Book :";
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
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Verdana", 8.25F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdPurc.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.grdPurc.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdPurc.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColSrNo,
            this.ColSentChlNo,
            this.ColSentSrNo,
            this.ColLotNo,
            this.ColLotChr,
            this.ColItemCode,
            this.colItemId,
            this.ColProcessId,
            this.ColFItemId,
            this.ColDesignId,
            this.colPcs,
            this.ColMtr,
            this.ColWt,
            this.ColFPcs,
            this.ColFMtr,
            this.ColFWt,
            this.ColfShPer,
            this.ColfShMtr,
            this.ColfShWtPer,
            this.ColfShWt,
            this.ColRate,
            this.ColRateApp,
            this.colAmt,
            this.ColDiscPer,
            this.ColDiscAmt,
            this.ColDisc1Per,
            this.ColDisc1Amt,
            this.ColAddPer,
            this.ColAddAmt,
            this.ColSGstPer,
            this.ColSGstAmt,
            this.ColCGstPer,
            this.ColCGstAmt,
            this.ColIGstPer,
            this.ColIGstAmt,
            this.ColGstGAmt,
            this.ColGAmt,
            this.ColCostPerMtr,
            this.ColMillRcvdDetId,
            this.ColMillSentId});
            this.grdPurc.ColumnToSkip = -1;
            this.grdPurc.EnableHeadersVisualStyles = false;
            this.grdPurc.Fields_TO_Display = ((System.Collections.Generic.List<string>)(resources.GetObject("grdPurc.Fields_TO_Display")));
            this.grdPurc.Fields_TO_SubDisplay = ((System.Collections.Generic.List<string>)(resources.GetObject("grdPurc.Fields_TO_SubDisplay")));
            this.grdPurc.Fields_TO_Update = ((System.Collections.Generic.List<string>)(resources.GetObject("grdPurc.Fields_TO_Update")));
            this.grdPurc.FooterTotal = false;
            this.grdPurc.GridColor = System.Drawing.Color.Blue;
            this.grdPurc.Location = new System.Drawing.Point(12, 156);
            this.grdPurc.Margin = new System.Windows.Forms.Padding(4);
            this.grdPurc.Method_For_List = "";
            this.grdPurc.Method_For_SubList = "";
            this.grdPurc.Name = "grdPurc";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Verdana", 8.25F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdPurc.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.grdPurc.RowHeadersWidth = 51;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold);
            this.grdPurc.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.grdPurc.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold);
            this.grdPurc.SelectionList_Width = 0;
            this.grdPurc.Size = new System.Drawing.Size(1337, 229);
            this.grdPurc.SubParameters = ((System.Collections.Generic.List<object>)(resources.GetObject("grdPurc.SubParameters")));
            this.grdPurc.TabIndex = 9;
            this.grdPurc.TabOnEnterKey = true;
            this.grdPurc.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdPurc_CellValidated);
            this.grdPurc.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.grdPurc_EditingControlShowing);
            this.grdPurc.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.grdPurc_KeyPress);
            this.grdPurc.Leave += new System.EventHandler(this.grdPurc_Leave);
            // 
            // ColSrNo
            // 
            this.ColSrNo.DataPropertyName = "SrNo";
            this.ColSrNo.DataType = Liabrary.enumDataType.Integer;
            ColSrNo_DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            ColSrNo_DefaultCellStyle.Format = "N0";
            this.ColSrNo.DefaultCellStyle = ColSrNo_DefaultCellStyle;
            this.ColSrNo.HeaderText = "SrNo";
            this.ColSrNo.MinimumWidth = 6;
            this.ColSrNo.Name = "ColSrNo";
            this.ColSrNo.ReadOnly = true;
            this.ColSrNo.SumThisColumn = false;
            this.ColSrNo.TabStop = true;
            this.ColSrNo.Width = 40;
            // 
            // ColSentChlNo
            // 
            this.ColSentChlNo.DataPropertyName = "SentChlNo";
            this.ColSentChlNo.DataType = Liabrary.enumDataType.Normal;
            this.ColSentChlNo.HeaderText = "Issue ChlNo";
            this.ColSentChlNo.MinimumWidth = 6;
            this.ColSentChlNo.Name = "ColSentChlNo";
            this.ColSentChlNo.SumThisColumn = false;
            this.ColSentChlNo.TabStop = true;
            this.ColSentChlNo.Width = 60;
            // 
            // ColSentSrNo
            // 
            this.ColSentSrNo.DataPropertyName = "SentSrNo";
            this.ColSentSrNo.DataType = Liabrary.enumDataType.Normal;
            this.ColSentSrNo.HeaderText = "Issue SrNo";
            this.ColSentSrNo.MinimumWidth = 6;
            this.ColSentSrNo.Name = "ColSentSrNo";
            this.ColSentSrNo.SumThisColumn = false;
            this.ColSentSrNo.TabStop = true;
            this.ColSentSrNo.Width = 60;
            // 
            // ColLotNo
            // 
            this.ColLotNo.DataPropertyName = "LotNo";
            this.ColLotNo.DataType = Liabrary.enumDataType.Integer;
            ColLotNo_DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColLotNo.DefaultCellStyle = ColLotNo_DefaultCellStyle;
            this.ColLotNo.HeaderText = "LotNo";
            this.ColLotNo.MaxInputLength = 8;
            this.ColLotNo.MinimumWidth = 6;
            this.ColLotNo.Name = "ColLotNo";
            this.ColLotNo.ReadOnly = true;
            this.ColLotNo.SumThisColumn = false;
            this.ColLotNo.TabStop = true;
            this.ColLotNo.Width = 60;
            // 
            // ColLotChr
            // 
            this.ColLotChr.DataPropertyName = "LotChr";
            this.ColLotChr.DataType = Liabrary.enumDataType.Normal;
            this.ColLotChr.HeaderText = "Chr";
            this.ColLotChr.MaxInputLength = 3;
            this.ColLotChr.MinimumWidth = 6;
            this.ColLotChr.Name = "ColLotChr";
            this.ColLotChr.ReadOnly = true;
            this.ColLotChr.SumThisColumn = false;
            this.ColLotChr.TabStop = true;
            this.ColLotChr.Width = 30;
            // 
            // ColItemCode
            // 
            this.ColItemCode.Database = Liabrary.enumDatabase.Current;
            this.ColItemCode.DataPropertyName = "ItemId";
            this.ColItemCode.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.ColItemCode.DispMember = "ItemCode";
            this.ColItemCode.EntityName = "ItemMst";
            this.ColItemCode.Filter = "";
            this.ColItemCode.FormName_WithDll = "Liabrary.frmItemMstCloth";
            this.ColItemCode.HeaderText = "Code";
            this.ColItemCode.MinimumWidth = 6;
            this.ColItemCode.Name = "ColItemCode";
            this.ColItemCode.SQLQuery = ((System.Collections.Generic.List<string>)(resources.GetObject("ColItemCode.SQLQuery")));
            this.ColItemCode.TabStop = true;
            this.ColItemCode.ValMember = "ItemId";
            this.ColItemCode.Width = 125;
            // 
            // colItemId
            // 
            this.colItemId.Database = Liabrary.enumDatabase.Current;
            this.colItemId.DataPropertyName = "ItemId";
            this.colItemId.DisplayStyleForCurrentCellOnly = true;
            this.colItemId.DispMember = "ItemName";
            this.colItemId.EntityName = "ItemMst";
            this.colItemId.FillWeight = 50F;
            this.colItemId.Filter = "";
            this.colItemId.FormName_WithDll = "Liabrary.frmItemMstCloth";
            this.colItemId.HeaderText = "Item";
            this.colItemId.MinimumWidth = 6;
            this.colItemId.Name = "colItemId";
            this.colItemId.SQLQuery = ((System.Collections.Generic.List<string>)(resources.GetObject("colItemId.SQLQuery")));
            this.colItemId.TabStop = true;
            this.colItemId.ValMember = "ItemId";
            this.colItemId.Width = 125;
            // 
            // ColProcessId
            // 
            this.ColProcessId.Database = Liabrary.enumDatabase.Current;
            this.ColProcessId.DataPropertyName = "ProcessId";
            this.ColProcessId.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.ColProcessId.DisplayStyleForCurrentCellOnly = true;
            this.ColProcessId.DispMember = "ProcessName";
            this.ColProcessId.EntityName = "ProcessMst";
            this.ColProcessId.Filter = "";
            this.ColProcessId.FormName_WithDll = "Liabrary.frmProcessMst";
            this.ColProcessId.HeaderText = "Process";
            this.ColProcessId.MinimumWidth = 6;
            this.ColProcessId.Name = "ColProcessId";
            this.ColProcessId.SQLQuery = ((System.Collections.Generic.List<string>)(resources.GetObject("ColProcessId.SQLQuery")));
            this.ColProcessId.TabStop = true;
            this.ColProcessId.ValMember = "ProcessId";
            this.ColProcessId.Width = 125;
            // 
            // ColFItemId
            // 
            this.ColFItemId.Database = Liabrary.enumDatabase.Current;
            this.ColFItemId.DataPropertyName = "FItemId";
            this.ColFItemId.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.ColFItemId.DispMember = "ItemName";
            this.ColFItemId.EntityName = "ItemMst";
            this.ColFItemId.Filter = "";
            this.ColFItemId.FormName_WithDll = "Liabrary.frmItemMstCloth";
            this.ColFItemId.HeaderText = "Finish Item";
            this.ColFItemId.MinimumWidth = 6;
            this.ColFItemId.Name = "ColFItemId";
            this.ColFItemId.SQLQuery = ((System.Collections.Generic.List<string>)(resources.GetObject("ColFItemId.SQLQuery")));
            this.ColFItemId.TabStop = true;
            this.ColFItemId.ValMember = "FItemId";
            this.ColFItemId.Width = 150;
            // 
            // ColDesignId
            // 
            this.ColDesignId.Database = Liabrary.enumDatabase.Current;
            this.ColDesignId.DataPropertyName = "DesignId";
            this.ColDesignId.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.ColDesignId.DispMember = "DesignName";
            this.ColDesignId.EntityName = "DesignMst";
            this.ColDesignId.Filter = "";
            this.ColDesignId.FormName_WithDll = "Liabrary.frmDesignMst";
            this.ColDesignId.HeaderText = "Design No";
            this.ColDesignId.MinimumWidth = 6;
            this.ColDesignId.Name = "ColDesignId";
            this.ColDesignId.SQLQuery = ((System.Collections.Generic.List<string>)(resources.GetObject("ColDesignId.SQLQuery")));
            this.ColDesignId.TabStop = true;
            this.ColDesignId.ValMember = "DesignId";
            this.ColDesignId.Width = 70;
            // 
            // colPcs
            // 
            this.colPcs.DataPropertyName = "Pcs";
            this.colPcs.DataType = Liabrary.enumDataType.Integer;
            ColPcs_DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            ColPcs_DefaultCellStyle.Format = "N0";
            ColPcs_DefaultCellStyle.NullValue = "0";
            this.colPcs.DefaultCellStyle = ColPcs_DefaultCellStyle;
            this.colPcs.HeaderText = "Pcs";
            this.colPcs.MaxInputLength = 8;
            this.colPcs.MinimumWidth = 6;
            this.colPcs.Name = "colPcs";
            this.colPcs.SumThisColumn = true;
            this.colPcs.TabStop = true;
            this.colPcs.Width = 60;
            // 
            // ColMtr
            // 
            this.ColMtr.DataPropertyName = "Mtr";
            this.ColMtr.DataType = Liabrary.enumDataType.Integer;
            ColMtr_DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            ColMtr_DefaultCellStyle.Format = "N2";
            ColMtr_DefaultCellStyle.NullValue = "0";
            this.ColMtr.DefaultCellStyle = ColMtr_DefaultCellStyle;
            this.ColMtr.HeaderText = "Meter";
            this.ColMtr.MinimumWidth = 6;
            this.ColMtr.Name = "ColMtr";
            this.ColMtr.SumThisColumn = true;
            this.ColMtr.TabStop = true;
            this.ColMtr.Width = 60;
            // 
            // ColWt
            // 
            this.ColWt.DataPropertyName = "Wt";
            this.ColWt.DataType = Liabrary.enumDataType.Integer;
            ColWt_DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            ColWt_DefaultCellStyle.Format = "N3";
            ColWt_DefaultCellStyle.NullValue = "0";
            this.ColWt.DefaultCellStyle = ColWt_DefaultCellStyle;
            this.ColWt.HeaderText = "Weight";
            this.ColWt.MinimumWidth = 6;
            this.ColWt.Name = "ColWt";
            this.ColWt.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColWt.SumThisColumn = true;
            this.ColWt.TabStop = true;
            this.ColWt.Width = 60;
            // 
            // ColFPcs
            // 
            this.ColFPcs.DataPropertyName = "FPcs";
            this.ColFPcs.DataType = Liabrary.enumDataType.Integer;
            ColFPcs_DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            ColFPcs_DefaultCellStyle.Format = "N0";
            this.ColFPcs.DefaultCellStyle = ColFPcs_DefaultCellStyle;
            this.ColFPcs.HeaderText = "Fin. Pcs";
            this.ColFPcs.MinimumWidth = 6;
            this.ColFPcs.Name = "ColFPcs";
            this.ColFPcs.SumThisColumn = false;
            this.ColFPcs.TabStop = true;
            this.ColFPcs.Width = 60;
            // 
            // ColFMtr
            // 
            this.ColFMtr.DataPropertyName = "FMtr";
            this.ColFMtr.DataType = Liabrary.enumDataType.Integer;
            ColFMtr_DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            ColFMtr_DefaultCellStyle.Format = "N2";
            this.ColFMtr.DefaultCellStyle = ColFMtr_DefaultCellStyle;
            this.ColFMtr.HeaderText = "Fin. Mtr";
            this.ColFMtr.MinimumWidth = 6;
            this.ColFMtr.Name = "ColFMtr";
            this.ColFMtr.SumThisColumn = false;
            this.ColFMtr.TabStop = true;
            this.ColFMtr.Width = 60;
            // 
            // ColFWt
            // 
            this.ColFWt.DataPropertyName = "FWt";
            this.ColFWt.DataType = Liabrary.enumDataType.Integer;
            ColFWt_DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            ColFWt_DefaultCellStyle.Format = "N3";
            this.ColFWt.DefaultCellStyle = ColFWt_DefaultCellStyle;
            this.ColFWt.HeaderText = "Fin. Wt";
            this.ColFWt.MinimumWidth = 6;
            this.ColFWt.Name = "ColFWt";
            this.ColFWt.SumThisColumn = false;
            this.ColFWt.TabStop = true;
            this.ColFWt.Width = 60;
            // 
            // ColfShPer
            // 
            this.ColfShPer.DataPropertyName = "fShPer";
            this.ColfShPer.DataType = Liabrary.enumDataType.Integer;
            ColfShPer_DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            ColfShPer_DefaultCellStyle.Format = "N2";
            this.ColfShPer.DefaultCellStyle = ColfShPer_DefaultCellStyle;
            this.ColfShPer.HeaderText = "Sh.Mtr %";
            this.ColfShPer.MinimumWidth = 6;
            this.ColfShPer.Name = "ColfShPer";
            this.ColfShPer.ReadOnly = true;
            this.ColfShPer.SumThisColumn = false;
            this.ColfShPer.TabStop = true;
            this.ColfShPer.Width = 60;
            // 
            // ColfShMtr
            // 
            this.ColfShMtr.DataPropertyName = "fShMtr";
            this.ColfShMtr.DataType = Liabrary.enumDataType.Integer;
            ColfShMtr_DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            ColfShMtr_DefaultCellStyle.Format = "N2";
            this.ColfShMtr.DefaultCellStyle = ColfShMtr_DefaultCellStyle;
            this.ColfShMtr.HeaderText = "ShMtr";
            this.ColfShMtr.MinimumWidth = 6;
            this.ColfShMtr.Name = "ColfShMtr";
            this.ColfShMtr.ReadOnly = true;
            this.ColfShMtr.SumThisColumn = false;
            this.ColfShMtr.TabStop = true;
            this.ColfShMtr.Width = 60;
            // 
            // ColfShWtPer
            // 
            this.ColfShWtPer.DataPropertyName = "fShWtper";
            this.ColfShWtPer.DataType = Liabrary.enumDataType.Integer;
            ColfShWtPer_DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            ColfShWtPer_DefaultCellStyle.Format = "N2";
            this.ColfShWtPer.DefaultCellStyle = ColfShWtPer_DefaultCellStyle;
            this.ColfShWtPer.HeaderText = "Short Wt %";
            this.ColfShWtPer.MinimumWidth = 6;
            this.ColfShWtPer.Name = "ColfShWtPer";
            this.ColfShWtPer.ReadOnly = true;
            this.ColfShWtPer.SumThisColumn = false;
            this.ColfShWtPer.TabStop = true;
            this.ColfShWtPer.Width = 60;
            // 
            // ColfShWt
            // 
            this.ColfShWt.DataPropertyName = "fShWt";
            this.ColfShWt.DataType = Liabrary.enumDataType.Integer;
            ColfShWt_DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            ColfShWt_DefaultCellStyle.Format = "N2";
            this.ColfShWt.DefaultCellStyle = ColfShWt_DefaultCellStyle;
            this.ColfShWt.HeaderText = "Short Wt";
            this.ColfShWt.MinimumWidth = 6;
            this.ColfShWt.Name = "ColfShWt";
            this.ColfShWt.ReadOnly = true;
            this.ColfShWt.SumThisColumn = false;
            this.ColfShWt.TabStop = true;
            this.ColfShWt.Width = 60;
            // 
            // ColRate
            // 
            this.ColRate.DataPropertyName = "Rate";
            this.ColRate.DataType = Liabrary.enumDataType.Integer;
            ColRate_DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            ColRate_DefaultCellStyle.Format = "N2";
            ColRate_DefaultCellStyle.NullValue = "0";
            this.ColRate.DefaultCellStyle = ColRate_DefaultCellStyle;
            this.ColRate.HeaderText = "Rate";
            this.ColRate.MinimumWidth = 6;
            this.ColRate.Name = "ColRate";
            this.ColRate.SumThisColumn = false;
            this.ColRate.TabStop = true;
            this.ColRate.Width = 60;
            // 
            // ColRateApp
            // 
            this.ColRateApp.Database = Liabrary.enumDatabase.Current;
            this.ColRateApp.DataPropertyName = "RateApp";
            this.ColRateApp.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.ComboBox;
            this.ColRateApp.DispMember = "";
            this.ColRateApp.EntityName = "";
            this.ColRateApp.Filter = "";
            this.ColRateApp.FormName_WithDll = "";
            this.ColRateApp.HeaderText = "RateApp";
            this.ColRateApp.Items.AddRange(new object[] {
            "M",
            "W",
            "P"});
            this.ColRateApp.MinimumWidth = 6;
            this.ColRateApp.Name = "ColRateApp";
            this.ColRateApp.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColRateApp.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.ColRateApp.SQLQuery = ((System.Collections.Generic.List<string>)(resources.GetObject("ColRateApp.SQLQuery")));
            this.ColRateApp.TabStop = true;
            this.ColRateApp.ValMember = "";
            this.ColRateApp.Width = 40;
            // 
            // colAmt
            // 
            this.colAmt.DataPropertyName = "Amt";
            this.colAmt.DataType = Liabrary.enumDataType.Integer;
            ColAmt_DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            ColAmt_DefaultCellStyle.Format = "N2";
            ColAmt_DefaultCellStyle.NullValue = "0";
            this.colAmt.DefaultCellStyle = ColAmt_DefaultCellStyle;
            this.colAmt.HeaderText = "Amount";
            this.colAmt.MaxInputLength = 6;
            this.colAmt.MinimumWidth = 6;
            this.colAmt.Name = "colAmt";
            this.colAmt.ReadOnly = true;
            this.colAmt.SumThisColumn = true;
            this.colAmt.TabStop = true;
            this.colAmt.Width = 80;
            // 
            // ColDiscPer
            // 
            this.ColDiscPer.DataPropertyName = "DiscPer";
            this.ColDiscPer.DataType = Liabrary.enumDataType.Integer;
            ColDiscPer_DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            ColDiscPer_DefaultCellStyle.Format = "N2";
            this.ColDiscPer.DefaultCellStyle = ColDiscPer_DefaultCellStyle;
            this.ColDiscPer.HeaderText = "Disc%";
            this.ColDiscPer.MaxInputLength = 9;
            this.ColDiscPer.MinimumWidth = 6;
            this.ColDiscPer.Name = "ColDiscPer";
            this.ColDiscPer.SumThisColumn = false;
            this.ColDiscPer.TabStop = true;
            this.ColDiscPer.Width = 60;
            // 
            // ColDiscAmt
            // 
            this.ColDiscAmt.DataPropertyName = "DiscAmt";
            this.ColDiscAmt.DataType = Liabrary.enumDataType.Integer;
            ColDiscAmt_DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            ColDiscAmt_DefaultCellStyle.Format = "N2";
            this.ColDiscAmt.DefaultCellStyle = ColDiscAmt_DefaultCellStyle;
            this.ColDiscAmt.HeaderText = "DiscAmt";
            this.ColDiscAmt.MaxInputLength = 9;
            this.ColDiscAmt.MinimumWidth = 6;
            this.ColDiscAmt.Name = "ColDiscAmt";
            this.ColDiscAmt.SumThisColumn = false;
            this.ColDiscAmt.TabStop = true;
            this.ColDiscAmt.Width = 60;
            // 
            // ColDisc1Per
            // 
            this.ColDisc1Per.DataPropertyName = "Disc1Per";
            this.ColDisc1Per.DataType = Liabrary.enumDataType.Integer;
            ColDisc1Per_DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            ColDisc1Per_DefaultCellStyle.Format = "N2";
            this.ColDisc1Per.DefaultCellStyle = ColDisc1Per_DefaultCellStyle;
            this.ColDisc1Per.HeaderText = "Disc1%";
            this.ColDisc1Per.MaxInputLength = 9;
            this.ColDisc1Per.MinimumWidth = 6;
            this.ColDisc1Per.Name = "ColDisc1Per";
            this.ColDisc1Per.SumThisColumn = false;
            this.ColDisc1Per.TabStop = true;
            this.ColDisc1Per.Width = 60;
            // 
            // ColDisc1Amt
            // 
            this.ColDisc1Amt.DataPropertyName = "Disc1Amt";
            this.ColDisc1Amt.DataType = Liabrary.enumDataType.Integer;
            ColDisc1Amt_DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            ColDisc1Amt_DefaultCellStyle.Format = "N2";
            this.ColDisc1Amt.DefaultCellStyle = ColDisc1Amt_DefaultCellStyle;
            this.ColDisc1Amt.HeaderText = "Disc1Amt";
            this.ColDisc1Amt.MaxInputLength = 9;
            this.ColDisc1Amt.MinimumWidth = 6;
            this.ColDisc1Amt.Name = "ColDisc1Amt";
            this.ColDisc1Amt.SumThisColumn = false;
            this.ColDisc1Amt.TabStop = true;
            this.ColDisc1Amt.Width = 70;
            // 
            // ColAddPer
            // 
            this.ColAddPer.DataPropertyName = "AddPer";
            this.ColAddPer.DataType = Liabrary.enumDataType.Integer;
            ColAddPer_DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            ColAddPer_DefaultCellStyle.Format = "N2";
            this.ColAddPer.DefaultCellStyle = ColAddPer_DefaultCellStyle;
            this.ColAddPer.HeaderText = "Add%";
            this.ColAddPer.MaxInputLength = 9;
            this.ColAddPer.MinimumWidth = 6;
            this.ColAddPer.Name = "ColAddPer";
            this.ColAddPer.SumThisColumn = false;
            this.ColAddPer.TabStop = true;
            this.ColAddPer.Width = 60;
            // 
            // ColAddAmt
            // 
            this.ColAddAmt.DataPropertyName = "AddAmt";
            this.ColAddAmt.DataType = Liabrary.enumDataType.Integer;
            ColAddAmt_DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            ColAddAmt_DefaultCellStyle.Format = "N2";
            this.ColAddAmt.DefaultCellStyle = ColAddAmt_DefaultCellStyle;
            this.ColAddAmt.HeaderText = "AddAmt";
            this.ColAddAmt.MaxInputLength = 9;
            this.ColAddAmt.MinimumWidth = 6;
            this.ColAddAmt.Name = "ColAddAmt";
            this.ColAddAmt.SumThisColumn = false;
            this.ColAddAmt.TabStop = true;
            this.ColAddAmt.Width = 60;
            // 
            // ColSGstPer
            // 
            this.ColSGstPer.DataPropertyName = "SGstPer";
            this.ColSGstPer.DataType = Liabrary.enumDataType.Integer;
            ColSGstPer_DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            ColSGstPer_DefaultCellStyle.Format = "N2";
            this.ColSGstPer.DefaultCellStyle = ColSGstPer_DefaultCellStyle;
            this.ColSGstPer.HeaderText = "SGst%";
            this.ColSGstPer.MinimumWidth = 6;
            this.ColSGstPer.Name = "ColSGstPer";
            this.ColSGstPer.SumThisColumn = false;
            this.ColSGstPer.TabStop = true;
            this.ColSGstPer.Width = 70;
            // 
            // ColSGstAmt
            // 
            this.ColSGstAmt.DataPropertyName = "SGstAmt";
            this.ColSGstAmt.DataType = Liabrary.enumDataType.Integer;
            ColSGstAmt_DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            ColSGstAmt_DefaultCellStyle.Format = "N2";
            this.ColSGstAmt.DefaultCellStyle = ColSGstAmt_DefaultCellStyle;
            this.ColSGstAmt.HeaderText = "SGst";
            this.ColSGstAmt.MinimumWidth = 6;
            this.ColSGstAmt.Name = "ColSGstAmt";
            this.ColSGstAmt.SumThisColumn = false;
            this.ColSGstAmt.TabStop = true;
            this.ColSGstAmt.Width = 70;
            // 
            // ColCGstPer
            // 
            this.ColCGstPer.DataPropertyName = "CGstPer";
            this.ColCGstPer.DataType = Liabrary.enumDataType.Integer;
            ColCGstPer_DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            ColCGstPer_DefaultCellStyle.Format = "N2";
            this.ColCGstPer.DefaultCellStyle = ColCGstPer_DefaultCellStyle;
            this.ColCGstPer.HeaderText = "CGst%";
            this.ColCGstPer.MinimumWidth = 6;
            this.ColCGstPer.Name = "ColCGstPer";
            this.ColCGstPer.SumThisColumn = false;
            this.ColCGstPer.TabStop = true;
            this.ColCGstPer.Width = 70;
            // 
            // ColCGstAmt
            // 
            this.ColCGstAmt.DataPropertyName = "CGstAmt";
            this.ColCGstAmt.DataType = Liabrary.enumDataType.Integer;
            ColCGstAmt_DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            ColCGstAmt_DefaultCellStyle.Format = "N2";
            this.ColCGstAmt.DefaultCellStyle = ColCGstAmt_DefaultCellStyle;
            this.ColCGstAmt.HeaderText = "CGst";
            this.ColCGstAmt.MinimumWidth = 6;
            this.ColCGstAmt.Name = "ColCGstAmt";
            this.ColCGstAmt.SumThisColumn = false;
            this.ColCGstAmt.TabStop = true;
            this.ColCGstAmt.Width = 70;
            // 
            // ColIGstPer
            // 
            this.ColIGstPer.DataPropertyName = "IGstPer";
            this.ColIGstPer.DataType = Liabrary.enumDataType.Integer;
            ColIGstPer_DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            ColIGstPer_DefaultCellStyle.Format = "N2";
            this.ColIGstPer.DefaultCellStyle = ColIGstPer_DefaultCellStyle;
            this.ColIGstPer.HeaderText = "IGst%";
            this.ColIGstPer.MinimumWidth = 6;
            this.ColIGstPer.Name = "ColIGstPer";
            this.ColIGstPer.SumThisColumn = false;
            this.ColIGstPer.TabStop = true;
            this.ColIGstPer.Width = 70;
            // 
            // ColIGstAmt
            // 
            this.ColIGstAmt.DataPropertyName = "IGstAmt";
            this.ColIGstAmt.DataType = Liabrary.enumDataType.Integer;
            ColIGstAmt_DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            ColIGstAmt_DefaultCellStyle.Format = "N2";
            this.ColIGstAmt.DefaultCellStyle = ColIGstAmt_DefaultCellStyle;
            this.ColIGstAmt.HeaderText = "IGst";
            this.ColIGstAmt.MinimumWidth = 6;
            this.ColIGstAmt.Name = "ColIGstAmt";
            this.ColIGstAmt.SumThisColumn = false;
            this.ColIGstAmt.TabStop = true;
            this.ColIGstAmt.Width = 70;
            // 
            // ColGstGAmt
            // 
            this.ColGstGAmt.DataPropertyName = "GstGAmt";
            this.ColGstGAmt.DataType = Liabrary.enumDataType.Integer;
            ColGstGAmt_DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            ColGstGAmt_DefaultCellStyle.Format = "N2";
            this.ColGstGAmt.DefaultCellStyle = ColGstGAmt_DefaultCellStyle;
            this.ColGstGAmt.HeaderText = "GstGAmt";
            this.ColGstGAmt.MinimumWidth = 6;
            this.ColGstGAmt.Name = "ColGstGAmt";
            this.ColGstGAmt.SumThisColumn = false;
            this.ColGstGAmt.TabStop = true;
            this.ColGstGAmt.Width = 70;
            // 
            // ColGAmt
            // 
            this.ColGAmt.DataPropertyName = "GAmt";
            this.ColGAmt.DataType = Liabrary.enumDataType.Integer;
            colGAmt_DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            colGAmt_DefaultCellStyle.Format = "N2";
            this.ColGAmt.DefaultCellStyle = colGAmt_DefaultCellStyle;
            this.ColGAmt.HeaderText = "GAmt";
            this.ColGAmt.MaxInputLength = 9;
            this.ColGAmt.MinimumWidth = 6;
            this.ColGAmt.Name = "ColGAmt";
            this.ColGAmt.SumThisColumn = false;
            this.ColGAmt.TabStop = true;
            this.ColGAmt.Width = 70;
            // 
            // ColCostPerMtr
            // 
            this.ColCostPerMtr.DataPropertyName = "CostPerMtr";
            this.ColCostPerMtr.DataType = Liabrary.enumDataType.Integer;
            ColCostPerMtr_DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            ColCostPerMtr_DefaultCellStyle.Format = "N2";
            this.ColCostPerMtr.DefaultCellStyle = ColCostPerMtr_DefaultCellStyle;
            this.ColCostPerMtr.HeaderText = "CostPerMtr";
            this.ColCostPerMtr.MinimumWidth = 6;
            this.ColCostPerMtr.Name = "ColCostPerMtr";
            this.ColCostPerMtr.SumThisColumn = false;
            this.ColCostPerMtr.TabStop = true;
            this.ColCostPerMtr.Width = 70;
            // 
            // ColMillRcvdDetId
            // 
            this.ColMillRcvdDetId.DataPropertyName = "MillRcvdDetId";
            this.ColMillRcvdDetId.DataType = Liabrary.enumDataType.Integer;
            this.ColMillRcvdDetId.HeaderText = "MillRcvdDetId";
            this.ColMillRcvdDetId.MinimumWidth = 6;
            this.ColMillRcvdDetId.Name = "ColMillRcvdDetId";
            this.ColMillRcvdDetId.SumThisColumn = false;
            this.ColMillRcvdDetId.TabStop = true;
            this.ColMillRcvdDetId.Visible = false;
            this.ColMillRcvdDetId.Width = 125;
            // 
            // ColMillSentId
            // 
            this.ColMillSentId.DataPropertyName = "MillSentId";
            this.ColMillSentId.DataType = Liabrary.enumDataType.Integer;
            this.ColMillSentId.HeaderText = "MillSentId";
            this.ColMillSentId.MinimumWidth = 6;
            this.ColMillSentId.Name = "ColMillSentId";
            this.ColMillSentId.SumThisColumn = false;
            this.ColMillSentId.TabStop = true;
            this.ColMillSentId.Visible = false;
            this.ColMillSentId.Width = 125;
            // 
            // txtTGAmt
            // 
            this.txtTGAmt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTGAmt.BackColor = System.Drawing.Color.White;
            this.txtTGAmt.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTGAmt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTGAmt.DataType = Liabrary.enumDataType.Integer;
            this.txtTGAmt.DisplayFormat = "N2";
            this.txtTGAmt.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold);
            this.txtTGAmt.Location = new System.Drawing.Point(868, 430);
            this.txtTGAmt.Margin = new System.Windows.Forms.Padding(4);
            this.txtTGAmt.MaxLength = 6;
            this.txtTGAmt.Name = "txtTGAmt";
            this.txtTGAmt.Size = new System.Drawing.Size(135, 29);
            this.txtTGAmt.TabIndex = 10;
            this.txtTGAmt.TabStop = false;
            this.txtTGAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTGAmt.ToolTip = "";
            // 
            // zalverioLabel1
            // 
            this.zalverioLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel1.AutoSize = true;
            this.zalverioLabel1.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel1.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.zalverioLabel1.Location = new System.Drawing.Point(753, 434);
            this.zalverioLabel1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel1.Name = "zalverioLabel1";
            this.zalverioLabel1.Size = new System.Drawing.Size(113, 20);
            this.zalverioLabel1.TabIndex = 30;
            this.zalverioLabel1.Text = "Gross Amt :";
            // 
            // txtTDiscAmt
            // 
            this.txtTDiscAmt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTDiscAmt.BackColor = System.Drawing.Color.White;
            this.txtTDiscAmt.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTDiscAmt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTDiscAmt.DataType = Liabrary.enumDataType.Integer;
            this.txtTDiscAmt.DisplayFormat = "N2";
            this.txtTDiscAmt.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold);
            this.txtTDiscAmt.Location = new System.Drawing.Point(868, 464);
            this.txtTDiscAmt.Margin = new System.Windows.Forms.Padding(4);
            this.txtTDiscAmt.MaxLength = 6;
            this.txtTDiscAmt.Name = "txtTDiscAmt";
            this.txtTDiscAmt.Size = new System.Drawing.Size(135, 29);
            this.txtTDiscAmt.TabIndex = 11;
            this.txtTDiscAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTDiscAmt.ToolTip = "";
            this.txtTDiscAmt.Validated += new System.EventHandler(this.txtTDiscAmt_Validated);
            // 
            // zalverioLabel7
            // 
            this.zalverioLabel7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel7.AutoSize = true;
            this.zalverioLabel7.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel7.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.zalverioLabel7.Location = new System.Drawing.Point(757, 468);
            this.zalverioLabel7.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel7.Name = "zalverioLabel7";
            this.zalverioLabel7.Size = new System.Drawing.Size(107, 20);
            this.zalverioLabel7.TabIndex = 32;
            this.zalverioLabel7.Text = "Disc. Amt :";
            // 
            // txtNetAmt
            // 
            this.txtNetAmt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNetAmt.BackColor = System.Drawing.Color.White;
            this.txtNetAmt.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNetAmt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNetAmt.DataType = Liabrary.enumDataType.Integer;
            this.txtNetAmt.DisplayFormat = "N2";
            this.txtNetAmt.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold);
            this.txtNetAmt.Location = new System.Drawing.Point(1219, 430);
            this.txtNetAmt.Margin = new System.Windows.Forms.Padding(4);
            this.txtNetAmt.MaxLength = 6;
            this.txtNetAmt.Name = "txtNetAmt";
            this.txtNetAmt.Size = new System.Drawing.Size(133, 29);
            this.txtNetAmt.TabIndex = 18;
            this.txtNetAmt.TabStop = false;
            this.txtNetAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtNetAmt.ToolTip = "";
            // 
            // zalverioLabel16
            // 
            this.zalverioLabel16.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel16.AutoSize = true;
            this.zalverioLabel16.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel16.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.zalverioLabel16.Location = new System.Drawing.Point(1122, 434);
            this.zalverioLabel16.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel16.Name = "zalverioLabel16";
            this.zalverioLabel16.Size = new System.Drawing.Size(101, 20);
            this.zalverioLabel16.TabIndex = 43;
            this.zalverioLabel16.Text = "Net.Amt. :";
            // 
            // txtAddAmt
            // 
            this.txtAddAmt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAddAmt.BackColor = System.Drawing.Color.White;
            this.txtAddAmt.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtAddAmt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtAddAmt.DataType = Liabrary.enumDataType.Integer;
            this.txtAddAmt.DisplayFormat = "N2";
            this.txtAddAmt.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold);
            this.txtAddAmt.Location = new System.Drawing.Point(868, 566);
            this.txtAddAmt.Margin = new System.Windows.Forms.Padding(4);
            this.txtAddAmt.MaxLength = 6;
            this.txtAddAmt.Name = "txtAddAmt";
            this.txtAddAmt.Size = new System.Drawing.Size(135, 29);
            this.txtAddAmt.TabIndex = 17;
            this.txtAddAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAddAmt.ToolTip = "";
            this.txtAddAmt.Validated += new System.EventHandler(this.txtVatavPer_Validated);
            // 
            // txtAddPer
            // 
            this.txtAddPer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAddPer.BackColor = System.Drawing.Color.White;
            this.txtAddPer.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtAddPer.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtAddPer.DataType = Liabrary.enumDataType.Integer;
            this.txtAddPer.DisplayFormat = "N2";
            this.txtAddPer.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold);
            this.txtAddPer.Location = new System.Drawing.Point(804, 566);
            this.txtAddPer.Margin = new System.Windows.Forms.Padding(4);
            this.txtAddPer.MaxLength = 6;
            this.txtAddPer.Name = "txtAddPer";
            this.txtAddPer.Size = new System.Drawing.Size(59, 29);
            this.txtAddPer.TabIndex = 16;
            this.txtAddPer.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAddPer.ToolTip = "";
            this.txtAddPer.Validated += new System.EventHandler(this.txtVatavPer_Validated);
            // 
            // zalverioLabel15
            // 
            this.zalverioLabel15.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel15.AutoSize = true;
            this.zalverioLabel15.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel15.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.zalverioLabel15.Location = new System.Drawing.Point(724, 571);
            this.zalverioLabel15.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel15.Name = "zalverioLabel15";
            this.zalverioLabel15.Size = new System.Drawing.Size(81, 20);
            this.zalverioLabel15.TabIndex = 40;
            this.zalverioLabel15.Text = "Add % :";
            // 
            // txtLessAmt
            // 
            this.txtLessAmt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtLessAmt.BackColor = System.Drawing.Color.White;
            this.txtLessAmt.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtLessAmt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtLessAmt.DataType = Liabrary.enumDataType.Integer;
            this.txtLessAmt.DisplayFormat = "N2";
            this.txtLessAmt.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold);
            this.txtLessAmt.Location = new System.Drawing.Point(868, 532);
            this.txtLessAmt.Margin = new System.Windows.Forms.Padding(4);
            this.txtLessAmt.MaxLength = 6;
            this.txtLessAmt.Name = "txtLessAmt";
            this.txtLessAmt.Size = new System.Drawing.Size(135, 29);
            this.txtLessAmt.TabIndex = 15;
            this.txtLessAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtLessAmt.ToolTip = "";
            this.txtLessAmt.Validated += new System.EventHandler(this.txtVatavPer_Validated);
            // 
            // txtLessPer
            // 
            this.txtLessPer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtLessPer.BackColor = System.Drawing.Color.White;
            this.txtLessPer.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtLessPer.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtLessPer.DataType = Liabrary.enumDataType.Integer;
            this.txtLessPer.DisplayFormat = "N2";
            this.txtLessPer.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold);
            this.txtLessPer.Location = new System.Drawing.Point(804, 532);
            this.txtLessPer.Margin = new System.Windows.Forms.Padding(4);
            this.txtLessPer.MaxLength = 6;
            this.txtLessPer.Name = "txtLessPer";
            this.txtLessPer.Size = new System.Drawing.Size(59, 29);
            this.txtLessPer.TabIndex = 14;
            this.txtLessPer.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtLessPer.ToolTip = "";
            this.txtLessPer.Validated += new System.EventHandler(this.txtVatavPer_Validated);
            // 
            // zalverioLabel14
            // 
            this.zalverioLabel14.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel14.AutoSize = true;
            this.zalverioLabel14.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel14.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.zalverioLabel14.Location = new System.Drawing.Point(721, 537);
            this.zalverioLabel14.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel14.Name = "zalverioLabel14";
            this.zalverioLabel14.Size = new System.Drawing.Size(84, 20);
            this.zalverioLabel14.TabIndex = 37;
            this.zalverioLabel14.Text = "Less % :";
            // 
            // txtVatavAmt
            // 
            this.txtVatavAmt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtVatavAmt.BackColor = System.Drawing.Color.White;
            this.txtVatavAmt.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtVatavAmt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtVatavAmt.DataType = Liabrary.enumDataType.Integer;
            this.txtVatavAmt.DisplayFormat = "N2";
            this.txtVatavAmt.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold);
            this.txtVatavAmt.Location = new System.Drawing.Point(868, 498);
            this.txtVatavAmt.Margin = new System.Windows.Forms.Padding(4);
            this.txtVatavAmt.MaxLength = 6;
            this.txtVatavAmt.Name = "txtVatavAmt";
            this.txtVatavAmt.Size = new System.Drawing.Size(135, 29);
            this.txtVatavAmt.TabIndex = 13;
            this.txtVatavAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtVatavAmt.ToolTip = "";
            this.txtVatavAmt.Validated += new System.EventHandler(this.txtVatavPer_Validated);
            // 
            // txtVatavPer
            // 
            this.txtVatavPer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtVatavPer.BackColor = System.Drawing.Color.White;
            this.txtVatavPer.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtVatavPer.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtVatavPer.DataType = Liabrary.enumDataType.Integer;
            this.txtVatavPer.DisplayFormat = "N2";
            this.txtVatavPer.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold);
            this.txtVatavPer.Location = new System.Drawing.Point(804, 498);
            this.txtVatavPer.Margin = new System.Windows.Forms.Padding(4);
            this.txtVatavPer.MaxLength = 6;
            this.txtVatavPer.Name = "txtVatavPer";
            this.txtVatavPer.Size = new System.Drawing.Size(59, 29);
            this.txtVatavPer.TabIndex = 12;
            this.txtVatavPer.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtVatavPer.ToolTip = "";
            this.txtVatavPer.Validated += new System.EventHandler(this.txtVatavPer_Validated);
            // 
            // zalverioLabel10
            // 
            this.zalverioLabel10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel10.AutoSize = true;
            this.zalverioLabel10.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel10.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.zalverioLabel10.Location = new System.Drawing.Point(710, 501);
            this.zalverioLabel10.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel10.Name = "zalverioLabel10";
            this.zalverioLabel10.Size = new System.Drawing.Size(95, 20);
            this.zalverioLabel10.TabIndex = 34;
            this.zalverioLabel10.Text = "Vatav % :";
            // 
            // txtTDSAmt
            // 
            this.txtTDSAmt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTDSAmt.BackColor = System.Drawing.Color.White;
            this.txtTDSAmt.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTDSAmt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTDSAmt.DataType = Liabrary.enumDataType.Integer;
            this.txtTDSAmt.DisplayFormat = "N2";
            this.txtTDSAmt.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold);
            this.txtTDSAmt.Location = new System.Drawing.Point(1219, 500);
            this.txtTDSAmt.Margin = new System.Windows.Forms.Padding(4);
            this.txtTDSAmt.MaxLength = 6;
            this.txtTDSAmt.Name = "txtTDSAmt";
            this.txtTDSAmt.Size = new System.Drawing.Size(133, 29);
            this.txtTDSAmt.TabIndex = 21;
            this.txtTDSAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTDSAmt.ToolTip = "";
            this.txtTDSAmt.Validated += new System.EventHandler(this.txtTDSAmt_Validated);
            // 
            // txtTDSPer
            // 
            this.txtTDSPer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTDSPer.BackColor = System.Drawing.Color.White;
            this.txtTDSPer.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTDSPer.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTDSPer.DataType = Liabrary.enumDataType.Integer;
            this.txtTDSPer.DisplayFormat = "N2";
            this.txtTDSPer.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold);
            this.txtTDSPer.Location = new System.Drawing.Point(1152, 500);
            this.txtTDSPer.Margin = new System.Windows.Forms.Padding(4);
            this.txtTDSPer.MaxLength = 6;
            this.txtTDSPer.Name = "txtTDSPer";
            this.txtTDSPer.Size = new System.Drawing.Size(59, 29);
            this.txtTDSPer.TabIndex = 20;
            this.txtTDSPer.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTDSPer.ToolTip = "";
            this.txtTDSPer.Validated += new System.EventHandler(this.txtVatavPer_Validated);
            // 
            // zalverioLabel13
            // 
            this.zalverioLabel13.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel13.AutoSize = true;
            this.zalverioLabel13.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel13.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.zalverioLabel13.Location = new System.Drawing.Point(1058, 503);
            this.zalverioLabel13.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel13.Name = "zalverioLabel13";
            this.zalverioLabel13.Size = new System.Drawing.Size(82, 20);
            this.zalverioLabel13.TabIndex = 45;
            this.zalverioLabel13.Text = "TDS % :";
            // 
            // txtPaybleAmt
            // 
            this.txtPaybleAmt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPaybleAmt.BackColor = System.Drawing.Color.White;
            this.txtPaybleAmt.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPaybleAmt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPaybleAmt.DataType = Liabrary.enumDataType.Integer;
            this.txtPaybleAmt.DisplayFormat = "N2";
            this.txtPaybleAmt.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold);
            this.txtPaybleAmt.Location = new System.Drawing.Point(1219, 596);
            this.txtPaybleAmt.Margin = new System.Windows.Forms.Padding(4);
            this.txtPaybleAmt.MaxLength = 6;
            this.txtPaybleAmt.Name = "txtPaybleAmt";
            this.txtPaybleAmt.Size = new System.Drawing.Size(133, 29);
            this.txtPaybleAmt.TabIndex = 22;
            this.txtPaybleAmt.TabStop = false;
            this.txtPaybleAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPaybleAmt.ToolTip = "";
            // 
            // zalverioLabel18
            // 
            this.zalverioLabel18.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel18.AutoSize = true;
            this.zalverioLabel18.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel18.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.zalverioLabel18.Location = new System.Drawing.Point(1086, 599);
            this.zalverioLabel18.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel18.Name = "zalverioLabel18";
            this.zalverioLabel18.Size = new System.Drawing.Size(137, 20);
            this.zalverioLabel18.TabIndex = 48;
            this.zalverioLabel18.Text = "Payable Amt. :";
            // 
            // txtGpNo
            // 
            this.txtGpNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtGpNo.BackColor = System.Drawing.Color.White;
            this.txtGpNo.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtGpNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtGpNo.DataType = Liabrary.enumDataType.Normal;
            this.txtGpNo.DisplayFormat = "";
            this.txtGpNo.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold);
            this.txtGpNo.Location = new System.Drawing.Point(901, 55);
            this.txtGpNo.Margin = new System.Windows.Forms.Padding(4);
            this.txtGpNo.MaxLength = 10;
            this.txtGpNo.Name = "txtGpNo";
            this.txtGpNo.Size = new System.Drawing.Size(156, 29);
            this.txtGpNo.TabIndex = 6;
            this.txtGpNo.ToolTip = "";
            this.txtGpNo.Validating += new System.ComponentModel.CancelEventHandler(this.txtGpNo_Validating);
            // 
            // zalverioLabel19
            // 
            this.zalverioLabel19.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel19.AutoSize = true;
            this.zalverioLabel19.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel19.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.zalverioLabel19.Location = new System.Drawing.Point(819, 59);
            this.zalverioLabel19.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel19.Name = "zalverioLabel19";
            this.zalverioLabel19.Size = new System.Drawing.Size(81, 20);
            this.zalverioLabel19.TabIndex = 10;
            this.zalverioLabel19.Text = "GP No. :";
            // 
            // zalverioLabel21
            // 
            this.zalverioLabel21.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.zalverioLabel21.AutoSize = true;
            this.zalverioLabel21.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel21.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.zalverioLabel21.Location = new System.Drawing.Point(871, 604);
            this.zalverioLabel21.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel21.Name = "zalverioLabel21";
            this.zalverioLabel21.Size = new System.Drawing.Size(79, 20);
            this.zalverioLabel21.TabIndex = 52;
            this.zalverioLabel21.Text = "Status :";
            // 
            // cboTransportId
            // 
            this.cboTransportId.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cboTransportId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboTransportId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboTransportId.BackColor = System.Drawing.Color.White;
            this.cboTransportId.ColsToDisp = 1;
            this.cboTransportId.Database = Liabrary.enumDatabase.Current;
            this.cboTransportId.DisplayMember = "TransportName";
            this.cboTransportId.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboTransportId.EntityName = "TransportMst";
            this.cboTransportId.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold);
            this.cboTransportId.FormattingEnabled = true;
            this.cboTransportId.FormName_WithDll = "Liabrary.frmTransport";
            this.cboTransportId.Location = new System.Drawing.Point(901, 95);
            this.cboTransportId.Margin = new System.Windows.Forms.Padding(4);
            this.cboTransportId.Name = "cboTransportId";
            this.cboTransportId.Size = new System.Drawing.Size(333, 30);
            this.cboTransportId.SQLQuery.Add("select  TransportName,  TransportId ");
            this.cboTransportId.SQLQuery.Add("from CurrDb.TransportMst");
            this.cboTransportId.SQLQuery.Add("order by TransportName");
            this.cboTransportId.TabIndex = 8;
            this.cboTransportId.ValueMember = "TransportId";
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
            this.TextAddress.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold);
            this.TextAddress.Location = new System.Drawing.Point(100, 73);
            this.TextAddress.Margin = new System.Windows.Forms.Padding(4);
            this.TextAddress.MaxLength = 10;
            this.TextAddress.Multiline = true;
            this.TextAddress.Name = "TextAddress";
            this.TextAddress.Size = new System.Drawing.Size(385, 43);
            this.TextAddress.TabIndex = 54;
            this.TextAddress.TabStop = false;
            this.TextAddress.ToolTip = "";
            // 
            // zalverioLabel12
            // 
            this.zalverioLabel12.AutoSize = true;
            this.zalverioLabel12.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel12.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.zalverioLabel12.Location = new System.Drawing.Point(8, 76);
            this.zalverioLabel12.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel12.Name = "zalverioLabel12";
            this.zalverioLabel12.Size = new System.Drawing.Size(92, 20);
            this.zalverioLabel12.TabIndex = 55;
            this.zalverioLabel12.Text = "Address :";
            // 
            // txtTdsOnNetAmt
            // 
            this.txtTdsOnNetAmt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTdsOnNetAmt.BackColor = System.Drawing.Color.White;
            this.txtTdsOnNetAmt.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTdsOnNetAmt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTdsOnNetAmt.DataType = Liabrary.enumDataType.Normal;
            this.txtTdsOnNetAmt.DisplayFormat = "";
            this.txtTdsOnNetAmt.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold);
            this.txtTdsOnNetAmt.Location = new System.Drawing.Point(1219, 466);
            this.txtTdsOnNetAmt.Margin = new System.Windows.Forms.Padding(4);
            this.txtTdsOnNetAmt.MaxLength = 1;
            this.txtTdsOnNetAmt.Name = "txtTdsOnNetAmt";
            this.txtTdsOnNetAmt.Size = new System.Drawing.Size(36, 29);
            this.txtTdsOnNetAmt.TabIndex = 19;
            this.txtTdsOnNetAmt.ToolTip = "";
            // 
            // zalverioLabel9
            // 
            this.zalverioLabel9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel9.AutoSize = true;
            this.zalverioLabel9.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel9.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.zalverioLabel9.Location = new System.Drawing.Point(1077, 471);
            this.zalverioLabel9.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel9.Name = "zalverioLabel9";
            this.zalverioLabel9.Size = new System.Drawing.Size(148, 20);
            this.zalverioLabel9.TabIndex = 56;
            this.zalverioLabel9.Text = "TDSOnNetAmt :";
            // 
            // zalverioLabel11
            // 
            this.zalverioLabel11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel11.AutoSize = true;
            this.zalverioLabel11.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel11.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.zalverioLabel11.Location = new System.Drawing.Point(1264, 471);
            this.zalverioLabel11.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel11.Name = "zalverioLabel11";
            this.zalverioLabel11.Size = new System.Drawing.Size(56, 20);
            this.zalverioLabel11.TabIndex = 58;
            this.zalverioLabel11.Text = "(Y/N)";
            // 
            // txteBillNo
            // 
            this.txteBillNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txteBillNo.BackColor = System.Drawing.Color.White;
            this.txteBillNo.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txteBillNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txteBillNo.DataType = Liabrary.enumDataType.Normal;
            this.txteBillNo.DisplayFormat = "";
            this.txteBillNo.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.txteBillNo.Location = new System.Drawing.Point(109, 602);
            this.txteBillNo.Margin = new System.Windows.Forms.Padding(4);
            this.txteBillNo.MaxLength = 20;
            this.txteBillNo.Name = "txteBillNo";
            this.txteBillNo.Size = new System.Drawing.Size(115, 27);
            this.txteBillNo.TabIndex = 23;
            this.txteBillNo.ToolTip = "";
            // 
            // zalverioLabel33
            // 
            this.zalverioLabel33.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.zalverioLabel33.AutoSize = true;
            this.zalverioLabel33.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel33.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.zalverioLabel33.Location = new System.Drawing.Point(27, 608);
            this.zalverioLabel33.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel33.Name = "zalverioLabel33";
            this.zalverioLabel33.Size = new System.Drawing.Size(74, 17);
            this.zalverioLabel33.TabIndex = 200;
            this.zalverioLabel33.Text = "eBill_No :";
            // 
            // zalverioLabel32
            // 
            this.zalverioLabel32.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.zalverioLabel32.AutoSize = true;
            this.zalverioLabel32.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel32.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.zalverioLabel32.Location = new System.Drawing.Point(235, 608);
            this.zalverioLabel32.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel32.Name = "zalverioLabel32";
            this.zalverioLabel32.Size = new System.Drawing.Size(84, 17);
            this.zalverioLabel32.TabIndex = 199;
            this.zalverioLabel32.Text = "eBill.Date :";
            // 
            // txteBillDt
            // 
            this.txteBillDt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txteBillDt.BackColor = System.Drawing.Color.White;
            this.txteBillDt.DataType = Liabrary.enumDataType.DateTime;
            this.txteBillDt.DisplayFormat = "dd/MM/yyyy";
            this.txteBillDt.Enabled = false;
            this.txteBillDt.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold);
            this.txteBillDt.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txteBillDt.Location = new System.Drawing.Point(330, 599);
            this.txteBillDt.Margin = new System.Windows.Forms.Padding(4);
            this.txteBillDt.Mask = "00/00/0000";
            this.txteBillDt.Name = "txteBillDt";
            this.txteBillDt.Size = new System.Drawing.Size(116, 29);
            this.txteBillDt.TabIndex = 24;
            // 
            // lblIsApproval
            // 
            this.lblIsApproval.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblIsApproval.AutoSize = true;
            this.lblIsApproval.BackColor = System.Drawing.Color.Transparent;
            this.lblIsApproval.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.lblIsApproval.Location = new System.Drawing.Point(1118, 546);
            this.lblIsApproval.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblIsApproval.Name = "lblIsApproval";
            this.lblIsApproval.Size = new System.Drawing.Size(99, 20);
            this.lblIsApproval.TabIndex = 212;
            this.lblIsApproval.Text = "Approval :";
            // 
            // txtApprovalDt
            // 
            this.txtApprovalDt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtApprovalDt.BackColor = System.Drawing.Color.White;
            this.txtApprovalDt.DataType = Liabrary.enumDataType.DateTime;
            this.txtApprovalDt.DisplayFormat = "dd/MM/yyyy";
            this.txtApprovalDt.Enabled = false;
            this.txtApprovalDt.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold);
            this.txtApprovalDt.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtApprovalDt.Location = new System.Drawing.Point(1219, 537);
            this.txtApprovalDt.Margin = new System.Windows.Forms.Padding(4);
            this.txtApprovalDt.Mask = "00/00/0000";
            this.txtApprovalDt.Name = "txtApprovalDt";
            this.txtApprovalDt.Size = new System.Drawing.Size(124, 29);
            this.txtApprovalDt.TabIndex = 25;
            // 
            // frmMillRcvdMst
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1362, 667);
            this.Controls.Add(this.lblIsApproval);
            this.Controls.Add(this.txtApprovalDt);
            this.Controls.Add(this.txteBillNo);
            this.Controls.Add(this.zalverioLabel33);
            this.Controls.Add(this.zalverioLabel32);
            this.Controls.Add(this.txteBillDt);
            this.Controls.Add(this.zalverioLabel11);
            this.Controls.Add(this.txtTdsOnNetAmt);
            this.Controls.Add(this.zalverioLabel9);
            this.Controls.Add(this.TextAddress);
            this.Controls.Add(this.zalverioLabel12);
            this.Controls.Add(this.cboTransportId);
            this.Controls.Add(this.txtGpNo);
            this.Controls.Add(this.zalverioLabel19);
            this.Controls.Add(this.txtPaybleAmt);
            this.Controls.Add(this.zalverioLabel18);
            this.Controls.Add(this.txtTDSAmt);
            this.Controls.Add(this.txtTDSPer);
            this.Controls.Add(this.zalverioLabel13);
            this.Controls.Add(this.txtVatavAmt);
            this.Controls.Add(this.txtVatavPer);
            this.Controls.Add(this.zalverioLabel10);
            this.Controls.Add(this.txtNetAmt);
            this.Controls.Add(this.zalverioLabel16);
            this.Controls.Add(this.txtAddAmt);
            this.Controls.Add(this.txtAddPer);
            this.Controls.Add(this.zalverioLabel15);
            this.Controls.Add(this.txtLessAmt);
            this.Controls.Add(this.txtLessPer);
            this.Controls.Add(this.zalverioLabel14);
            this.Controls.Add(this.txtTDiscAmt);
            this.Controls.Add(this.zalverioLabel7);
            this.Controls.Add(this.txtTGAmt);
            this.Controls.Add(this.zalverioLabel1);
            this.Controls.Add(this.grdPurc);
            this.Controls.Add(this.cboBookID);
            this.Controls.Add(this.zalverioLabel8);
            this.Controls.Add(this.cboStatus);
            this.Controls.Add(this.zalverioLabel21);
            this.Controls.Add(this.zalverioLabel17);
            this.Controls.Add(this.cboAgentId);
            this.Controls.Add(this.zalverioLabel4);
            this.Controls.Add(this.txtRemarks);
            this.Controls.Add(this.zalverioLabel3);
            this.Controls.Add(this.zalverioLabel6);
            this.Controls.Add(this.txtSerialDt);
            this.Controls.Add(this.txtSerialChr);
            this.Controls.Add(this.txtSerialNo);
            this.Controls.Add(this.zalverioLabel5);
            this.Controls.Add(this.cboAccID);
            this.Controls.Add(this.zalverioLabel2);
            this.EntityName = "PurcMst";
            this.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.MinimumSize = new System.Drawing.Size(881, 204);
            this.Name = "frmMillRcvdMst";
            this.Text = "Mill Received Module";
            this.ViewBoxWidth = 400;
            this.InsertBefore_Click += new Liabrary.frmNavigation.eventDelegate(this.frmPurcMst_InsertBefore_Click);
            this.InsertAfter_Click += new Liabrary.frmNavigation.eventDelegate(this.frmPurcChlnMst_InsertAfter_Click);
            this.EditBefore_Click += new Liabrary.frmNavigation.eventDelegate(this.frmMillRcvdMst_EditBefore_Click);
            this.EditAfter_Click += new Liabrary.frmNavigation.eventDelegate(this.frmPurcChlnMst_EditAfter_Click);
            this.DeleteBefore_Click += new Liabrary.frmNavigation.eventDelegate(this.frmMillRcvdMst_DeleteBefore_Click);
            this.DeleteAfter_Click += new Liabrary.frmNavigation.eventDelegate(this.frmMillRcvdMst_DeleteAfter_Click);
            this.SaveBefore_Click += new Liabrary.frmNavigation.eventDelegate(this.frmPurcChlnMst_SaveBefore_Click);
            this.SaveAfter_Click += new Liabrary.frmNavigation.eventDelegate(this.frmMillRcvdMst_SaveAfter_Click);
            this.View_Click += new Liabrary.frmNavigation.eventDelegate(this.frmPurcMst_View_Click);
            this.Detail_Click += new Liabrary.frmNavigation.eventDelegate(this.frmMillRcvdMst_Detail_Click);
            this.OnLoadNav += new Liabrary.frmNavigation.LoadDelegate(this.frmPurcOrdMst_OnLoadNav);
            this.Load += new System.EventHandler(this.frmPurcChlnMst_Load);
            this.Controls.SetChildIndex(this.zalverioLabel2, 0);
            this.Controls.SetChildIndex(this.cboAccID, 0);
            this.Controls.SetChildIndex(this.zalverioLabel5, 0);
            this.Controls.SetChildIndex(this.txtSerialNo, 0);
            this.Controls.SetChildIndex(this.txtSerialChr, 0);
            this.Controls.SetChildIndex(this.txtSerialDt, 0);
            this.Controls.SetChildIndex(this.zalverioLabel6, 0);
            this.Controls.SetChildIndex(this.zalverioLabel3, 0);
            this.Controls.SetChildIndex(this.txtRemarks, 0);
            this.Controls.SetChildIndex(this.zalverioLabel4, 0);
            this.Controls.SetChildIndex(this.cboAgentId, 0);
            this.Controls.SetChildIndex(this.zalverioLabel17, 0);
            this.Controls.SetChildIndex(this.zalverioLabel21, 0);
            this.Controls.SetChildIndex(this.cboStatus, 0);
            this.Controls.SetChildIndex(this.zalverioLabel8, 0);
            this.Controls.SetChildIndex(this.cboBookID, 0);
            this.Controls.SetChildIndex(this.grdPurc, 0);
            this.Controls.SetChildIndex(this.zalverioLabel1, 0);
            this.Controls.SetChildIndex(this.txtTGAmt, 0);
            this.Controls.SetChildIndex(this.zalverioLabel7, 0);
            this.Controls.SetChildIndex(this.txtTDiscAmt, 0);
            this.Controls.SetChildIndex(this.zalverioLabel14, 0);
            this.Controls.SetChildIndex(this.txtLessPer, 0);
            this.Controls.SetChildIndex(this.txtLessAmt, 0);
            this.Controls.SetChildIndex(this.zalverioLabel15, 0);
            this.Controls.SetChildIndex(this.txtAddPer, 0);
            this.Controls.SetChildIndex(this.txtAddAmt, 0);
            this.Controls.SetChildIndex(this.zalverioLabel16, 0);
            this.Controls.SetChildIndex(this.txtNetAmt, 0);
            this.Controls.SetChildIndex(this.zalverioLabel10, 0);
            this.Controls.SetChildIndex(this.txtVatavPer, 0);
            this.Controls.SetChildIndex(this.txtVatavAmt, 0);
            this.Controls.SetChildIndex(this.zalverioLabel13, 0);
            this.Controls.SetChildIndex(this.txtTDSPer, 0);
            this.Controls.SetChildIndex(this.txtTDSAmt, 0);
            this.Controls.SetChildIndex(this.zalverioLabel18, 0);
            this.Controls.SetChildIndex(this.txtPaybleAmt, 0);
            this.Controls.SetChildIndex(this.zalverioLabel19, 0);
            this.Controls.SetChildIndex(this.txtGpNo, 0);
            this.Controls.SetChildIndex(this.cboTransportId, 0);
            this.Controls.SetChildIndex(this.zalverioLabel12, 0);
            this.Controls.SetChildIndex(this.TextAddress, 0);
            this.Controls.SetChildIndex(this.zalverioLabel9, 0);
            this.Controls.SetChildIndex(this.txtTdsOnNetAmt, 0);
            this.Controls.SetChildIndex(this.zalverioLabel11, 0);
            this.Controls.SetChildIndex(this.txteBillDt, 0);
            this.Controls.SetChildIndex(this.zalverioLabel32, 0);
            this.Controls.SetChildIndex(this.zalverioLabel33, 0);
            this.Controls.SetChildIndex(this.txteBillNo, 0);
            this.Controls.SetChildIndex(this.txtApprovalDt, 0);
            this.Controls.SetChildIndex(this.lblIsApproval, 0);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdPurc)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
