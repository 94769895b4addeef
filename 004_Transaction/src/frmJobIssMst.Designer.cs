using Liabrary;

namespace Transaction
{
    partial class frmJobIssMst
    {
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            var dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            var dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            var dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            var dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            var dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            var dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(frmJobIssMst));
            var dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            var dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            var dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            var dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            var dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            var dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            var dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            var dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            var dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            var dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            var dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            var dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            var dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            var dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            var dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            var dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            var dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            var dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
            var dataGridViewCellStyle25 = new System.Windows.Forms.DataGridViewCellStyle();
            var dataGridViewCellStyle26 = new System.Windows.Forms.DataGridViewCellStyle();
            var dataGridViewCellStyle27 = new System.Windows.Forms.DataGridViewCellStyle();
            var dataGridViewCellStyle28 = new System.Windows.Forms.DataGridViewCellStyle();
            var dataGridViewCellStyle29 = new System.Windows.Forms.DataGridViewCellStyle();
            var dataGridViewCellStyle30 = new System.Windows.Forms.DataGridViewCellStyle();
            var dataGridViewCellStyle31 = new System.Windows.Forms.DataGridViewCellStyle();
            var dataGridViewCellStyle32 = new System.Windows.Forms.DataGridViewCellStyle();
            var dataGridViewCellStyle33 = new System.Windows.Forms.DataGridViewCellStyle();
            var dataGridViewCellStyle34 = new System.Windows.Forms.DataGridViewCellStyle();
            var dataGridViewCellStyle35 = new System.Windows.Forms.DataGridViewCellStyle();
            this.zalverioLabel2 = new Liabrary.ZalverioLabel(this.components);
            this.txtSerialChr = new Liabrary.ZalverioTextBox(this.components);
            this.txtSerialNo = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel5 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel6 = new Liabrary.ZalverioLabel(this.components);
            this.txtSerialDt = new Liabrary.ZalverioMaskTextBox(this.components);
            this.txtRemarks = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel3 = new Liabrary.ZalverioLabel(this.components);
            this.grdPurc = new Liabrary.ZalverioDataGridView(this.components);
            this.cboAccId = new Liabrary.ZalverioMultiCombo(this.components);
            this.txtLrNo = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel10 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel17 = new Liabrary.ZalverioLabel(this.components);
            this.TextAddress = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel12 = new Liabrary.ZalverioLabel(this.components);
            this.cboTransportId = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel28 = new Liabrary.ZalverioLabel(this.components);
            this.txtLrDt = new Liabrary.ZalverioMaskTextBox(this.components);
            this.zalverioLabel1 = new Liabrary.ZalverioLabel(this.components);
            this.txtNetAmt = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel4 = new Liabrary.ZalverioLabel(this.components);
            this.txtChlNo = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel8 = new Liabrary.ZalverioLabel(this.components);
            this.txtChlChr = new Liabrary.ZalverioTextBox(this.components);
            this.txteBillNo = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel33 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel32 = new Liabrary.ZalverioLabel(this.components);
            this.txteBillDt = new Liabrary.ZalverioMaskTextBox(this.components);
            this.cboVehicleId = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel7 = new Liabrary.ZalverioLabel(this.components);
            this.cboBookID = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel9 = new Liabrary.ZalverioLabel(this.components);
            this.ColChl = new Liabrary.ZalverioTextBoxColumn();
            this.ColPChlNo = new Liabrary.ZalverioTextBoxColumn();
            this.ColItemCode = new Liabrary.ZalverioComboColumn();
            this.colItemId = new Liabrary.ZalverioComboColumn();
            this.ColLotNo = new Liabrary.ZalverioTextBoxColumn();
            this.ColLotChr = new Liabrary.ZalverioTextBoxColumn();
            this.ColLotId = new Liabrary.ZalverioComboColumn();
            this.ColGradeId = new Liabrary.ZalverioComboColumn();
            this.ColProcessId = new Liabrary.ZalverioComboColumn();
            this.ColDesignId = new Liabrary.ZalverioComboColumn();
            this.ColScreenId = new Liabrary.ZalverioComboColumn();
            this.ColType = new Liabrary.ZalverioComboColumn();
            this.colsPcs = new Liabrary.ZalverioTextBoxColumn();
            this.ColsMtr = new Liabrary.ZalverioTextBoxColumn();
            this.ColsWt = new Liabrary.ZalverioTextBoxColumn();
            this.ColCut = new Liabrary.ZalverioTextBoxColumn();
            this.ColPcs = new Liabrary.ZalverioTextBoxColumn();
            this.ColItemRate = new Liabrary.ZalverioTextBoxColumn();
            this.ColRateApp = new Liabrary.ZalverioComboColumn();
            this.colAmt = new Liabrary.ZalverioTextBoxColumn();
            this.ColAddPer = new Liabrary.ZalverioTextBoxColumn();
            this.ColAddAmt = new Liabrary.ZalverioTextBoxColumn();
            this.ColDiscPer = new Liabrary.ZalverioTextBoxColumn();
            this.ColDiscAmt = new Liabrary.ZalverioTextBoxColumn();
            this.ColDisc1Per = new Liabrary.ZalverioTextBoxColumn();
            this.ColDisc1Amt = new Liabrary.ZalverioTextBoxColumn();
            this.ColDisc2Per = new Liabrary.ZalverioTextBoxColumn();
            this.ColDisc2Amt = new Liabrary.ZalverioTextBoxColumn();
            this.ColSGstPer = new Liabrary.ZalverioTextBoxColumn();
            this.ColSGstAmt = new Liabrary.ZalverioTextBoxColumn();
            this.ColCGstPer = new Liabrary.ZalverioTextBoxColumn();
            this.ColCGstAmt = new Liabrary.ZalverioTextBoxColumn();
            this.ColIGstPer = new Liabrary.ZalverioTextBoxColumn();
            this.ColIGstAmt = new Liabrary.ZalverioTextBoxColumn();
            this.ColGAmt = new Liabrary.ZalverioTextBoxColumn();
            this.ColGstGAmt = new Liabrary.ZalverioTextBoxColumn();
            this.ColPRate = new Liabrary.ZalverioTextBoxColumn();
            this.ColRemarks = new Liabrary.ZalverioTextBoxColumn();
            this.ColPurcId = new Liabrary.ZalverioTextBoxColumn();
            this.ColMillRcvdDetId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColPurcChlnDetId = new Liabrary.ZalverioTextBoxColumn();
            this.ColPurcDetId = new Liabrary.ZalverioTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdPurc)).BeginInit();
            this.SuspendLayout();
            // 
            // zalverioLabel2
            // 
            this.zalverioLabel2.AutoSize = true;
            this.zalverioLabel2.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel2.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel2.Location = new System.Drawing.Point(27, 47);
            this.zalverioLabel2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel2.Name = "zalverioLabel2";
            this.zalverioLabel2.Size = new System.Drawing.Size(80, 20);
            this.zalverioLabel2.TabIndex = 7;
            this.zalverioLabel2.Text = "Jobber :";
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
            this.txtSerialChr.Location = new System.Drawing.Point(998, 7);
            this.txtSerialChr.Margin = new System.Windows.Forms.Padding(4);
            this.txtSerialChr.MaxLength = 3;
            this.txtSerialChr.Name = "txtSerialChr";
            this.txtSerialChr.Size = new System.Drawing.Size(45, 29);
            this.txtSerialChr.TabIndex = 2;
            this.txtSerialChr.ToolTip = "";
            this.txtSerialChr.Enter += new System.EventHandler(this.txtSerialChr_Enter);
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
            this.txtSerialNo.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSerialNo.Location = new System.Drawing.Point(1049, 7);
            this.txtSerialNo.Margin = new System.Windows.Forms.Padding(4);
            this.txtSerialNo.MaxLength = 6;
            this.txtSerialNo.Name = "txtSerialNo";
            this.txtSerialNo.Size = new System.Drawing.Size(104, 29);
            this.txtSerialNo.TabIndex = 3;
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
            this.zalverioLabel5.Location = new System.Drawing.Point(891, 10);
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
            this.zalverioLabel6.Location = new System.Drawing.Point(932, 44);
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
            this.txtSerialDt.Location = new System.Drawing.Point(998, 41);
            this.txtSerialDt.Margin = new System.Windows.Forms.Padding(4);
            this.txtSerialDt.Mask = "00/00/0000";
            this.txtSerialDt.Mendatory = true;
            this.txtSerialDt.Name = "txtSerialDt";
            this.txtSerialDt.Size = new System.Drawing.Size(156, 29);
            this.txtSerialDt.TabIndex = 4;
            this.txtSerialDt.MaskInputRejected += new System.Windows.Forms.MaskInputRejectedEventHandler(this.txtSerialDt_MaskInputRejected);
            this.txtSerialDt.Validating += new System.ComponentModel.CancelEventHandler(this.txtSerialDt_Validating);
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
            this.txtRemarks.Location = new System.Drawing.Point(141, 451);
            this.txtRemarks.Margin = new System.Windows.Forms.Padding(4);
            this.txtRemarks.MaxLength = 50;
            this.txtRemarks.Name = "txtRemarks";
            this.txtRemarks.Size = new System.Drawing.Size(328, 29);
            this.txtRemarks.TabIndex = 15;
            this.txtRemarks.ToolTip = "";
            this.txtRemarks.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtRemarks_KeyDown);
            // 
            // zalverioLabel3
            // 
            this.zalverioLabel3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.zalverioLabel3.AutoSize = true;
            this.zalverioLabel3.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel3.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel3.Location = new System.Drawing.Point(40, 454);
            this.zalverioLabel3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel3.Name = "zalverioLabel3";
            this.zalverioLabel3.Size = new System.Drawing.Size(98, 20);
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
            this.ColChl,
            this.ColPChlNo,
            this.ColItemCode,
            this.colItemId,
            this.ColLotNo,
            this.ColLotChr,
            this.ColLotId,
            this.ColGradeId,
            this.ColProcessId,
            this.ColDesignId,
            this.ColScreenId,
            this.ColType,
            this.colsPcs,
            this.ColsMtr,
            this.ColsWt,
            this.ColCut,
            this.ColPcs,
            this.ColItemRate,
            this.ColRateApp,
            this.colAmt,
            this.ColAddPer,
            this.ColAddAmt,
            this.ColDiscPer,
            this.ColDiscAmt,
            this.ColDisc1Per,
            this.ColDisc1Amt,
            this.ColDisc2Per,
            this.ColDisc2Amt,
            this.ColSGstPer,
            this.ColSGstAmt,
            this.ColCGstPer,
            this.ColCGstAmt,
            this.ColIGstPer,
            this.ColIGstAmt,
            this.ColGAmt,
            this.ColGstGAmt,
            this.ColPRate,
            this.ColRemarks,
            this.ColPurcId,
            this.ColMillRcvdDetId,
            this.ColPurcChlnDetId,
            this.ColPurcDetId});
            this.grdPurc.ColumnToSkip = -1;
            this.grdPurc.EnableHeadersVisualStyles = false;
            this.grdPurc.Fields_TO_Display = ((System.Collections.Generic.List<string>)(resources.GetObject("grdPurc.Fields_TO_Display")));
            this.grdPurc.Fields_TO_SubDisplay = ((System.Collections.Generic.List<string>)(resources.GetObject("grdPurc.Fields_TO_SubDisplay")));
            this.grdPurc.Fields_TO_Update = ((System.Collections.Generic.List<string>)(resources.GetObject("grdPurc.Fields_TO_Update")));
            this.grdPurc.FooterTotal = false;
            this.grdPurc.GridColor = System.Drawing.Color.Blue;
            this.grdPurc.Location = new System.Drawing.Point(0, 115);
            this.grdPurc.Margin = new System.Windows.Forms.Padding(4);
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
            this.grdPurc.RowHeadersWidth = 51;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdPurc.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.grdPurc.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdPurc.SelectionList_Width = 0;
            this.grdPurc.Size = new System.Drawing.Size(1149, 230);
            this.grdPurc.SubParameters = ((System.Collections.Generic.List<object>)(resources.GetObject("grdPurc.SubParameters")));
            this.grdPurc.TabIndex = 8;
            this.grdPurc.TabOnEnterKey = true;
            this.grdPurc.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdPurc_CellValidated);
            this.grdPurc.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.grdPurcChln_RowsAdded);
            this.grdPurc.UserDeletingRow += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.grdPurc_UserDeletingRow);
            this.grdPurc.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdPurc_KeyDown);
            this.grdPurc.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.grdPurc_KeyPress);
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
            this.cboAccId.Location = new System.Drawing.Point(111, 44);
            this.cboAccId.Margin = new System.Windows.Forms.Padding(4);
            this.cboAccId.Name = "cboAccId";
            this.cboAccId.Size = new System.Drawing.Size(356, 30);
            this.cboAccId.SQLQuery.Add("select  AM.AccName as AccName,AM.AccId as AccId,isnull(CityMst.CityName,\'\') CityNa" +
        "me, isnull(StateMst.StateName,\'\') StateName,");
            this.cboAccId.SQLQuery.Add(resources.GetString("cboAccId.SQLQuery"));
            this.cboAccId.SQLQuery.Add("isnull(AM.IsDnd,\'\') IsDnd,isnull(AM.Range,\'\') Range,");
            this.cboAccId.SQLQuery.Add("isnull(AM.DrLimit,0) DrLimit,isnull(AM.CrLimit,0) CrLimit,isnull(AM.BlackList,\'" +
        "\') BlackList");
            this.cboAccId.SQLQuery.Add("from CurrDb.AccMst AM");
            this.cboAccId.SQLQuery.Add("left join CurrDb.StateMst on StateMst.StateId = AM.StateId");
            this.cboAccId.SQLQuery.Add("left join CurrDb.CityMst on CityMst.CityId = AM.CityId  left join CurrDb.AreaMst " +
        "on AreaMst.AreaId = AM.AreaId");
            this.cboAccId.SQLQuery.Add("where AM.AccType In (\'MILL\',\'WEAVER\',\'PURCHASE\',\'COMMON\',\'JOBBER\')");
            this.cboAccId.SQLQuery.Add("order by AM.AccName");
            this.cboAccId.TabIndex = 7;
            this.cboAccId.Tag = "JOBBER";
            this.cboAccId.ValueMember = "AccId";
            this.cboAccId.SelectedIndexChanged += new System.EventHandler(this.cboAccId_SelectedIndexChanged);
            this.cboAccId.Validating += new System.ComponentModel.CancelEventHandler(this.cboAccId_Validating);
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
            this.txtLrNo.Location = new System.Drawing.Point(141, 417);
            this.txtLrNo.Margin = new System.Windows.Forms.Padding(4);
            this.txtLrNo.MaxLength = 50;
            this.txtLrNo.Name = "txtLrNo";
            this.txtLrNo.Size = new System.Drawing.Size(328, 29);
            this.txtLrNo.TabIndex = 10;
            this.txtLrNo.ToolTip = "";
            // 
            // zalverioLabel10
            // 
            this.zalverioLabel10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.zalverioLabel10.AutoSize = true;
            this.zalverioLabel10.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel10.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel10.Location = new System.Drawing.Point(66, 421);
            this.zalverioLabel10.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel10.Name = "zalverioLabel10";
            this.zalverioLabel10.Size = new System.Drawing.Size(72, 20);
            this.zalverioLabel10.TabIndex = 38;
            this.zalverioLabel10.Text = "Lr.No. :";
            // 
            // zalverioLabel17
            // 
            this.zalverioLabel17.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.zalverioLabel17.AutoSize = true;
            this.zalverioLabel17.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel17.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel17.Location = new System.Drawing.Point(35, 384);
            this.zalverioLabel17.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel17.Name = "zalverioLabel17";
            this.zalverioLabel17.Size = new System.Drawing.Size(103, 20);
            this.zalverioLabel17.TabIndex = 36;
            this.zalverioLabel17.Text = "Transport :";
            // 
            // TextAddress
            // 
            this.TextAddress.BackColor = System.Drawing.Color.White;
            this.TextAddress.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextAddress.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextAddress.DataType = Liabrary.enumDataType.Normal;
            this.TextAddress.DisplayFormat = "";
            this.TextAddress.Enabled = false;
            this.TextAddress.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextAddress.Location = new System.Drawing.Point(481, 46);
            this.TextAddress.Margin = new System.Windows.Forms.Padding(4);
            this.TextAddress.MaxLength = 10;
            this.TextAddress.Multiline = true;
            this.TextAddress.Name = "TextAddress";
            this.TextAddress.Size = new System.Drawing.Size(356, 58);
            this.TextAddress.TabIndex = 40;
            this.TextAddress.TabStop = false;
            this.TextAddress.ToolTip = "";
            this.TextAddress.TextChanged += new System.EventHandler(this.TextAddress_TextChanged);
            // 
            // zalverioLabel12
            // 
            this.zalverioLabel12.AutoSize = true;
            this.zalverioLabel12.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel12.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel12.Location = new System.Drawing.Point(477, 17);
            this.zalverioLabel12.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel12.Name = "zalverioLabel12";
            this.zalverioLabel12.Size = new System.Drawing.Size(92, 20);
            this.zalverioLabel12.TabIndex = 39;
            this.zalverioLabel12.Text = "Address :";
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
            this.cboTransportId.Location = new System.Drawing.Point(141, 381);
            this.cboTransportId.Margin = new System.Windows.Forms.Padding(4);
            this.cboTransportId.Name = "cboTransportId";
            this.cboTransportId.Size = new System.Drawing.Size(328, 30);
            this.cboTransportId.SQLQuery.Add("select  TransportName,  TransportId ");
            this.cboTransportId.SQLQuery.Add("from CurrDb.TransportMst");
            this.cboTransportId.SQLQuery.Add("order by TransportName");
            this.cboTransportId.TabIndex = 9;
            this.cboTransportId.ValueMember = "TransportId";
            // 
            // zalverioLabel28
            // 
            this.zalverioLabel28.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.zalverioLabel28.AutoSize = true;
            this.zalverioLabel28.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel28.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel28.Location = new System.Drawing.Point(492, 420);
            this.zalverioLabel28.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel28.Name = "zalverioLabel28";
            this.zalverioLabel28.Size = new System.Drawing.Size(63, 20);
            this.zalverioLabel28.TabIndex = 65;
            this.zalverioLabel28.Text = "&Date :";
            // 
            // txtLrDt
            // 
            this.txtLrDt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtLrDt.BackColor = System.Drawing.Color.White;
            this.txtLrDt.CurrentDateTime = true;
            this.txtLrDt.DataType = Liabrary.enumDataType.Date;
            this.txtLrDt.DisplayFormat = "dd/MM/yyyy";
            this.txtLrDt.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLrDt.FYValidating = true;
            this.txtLrDt.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtLrDt.Location = new System.Drawing.Point(562, 415);
            this.txtLrDt.Margin = new System.Windows.Forms.Padding(4);
            this.txtLrDt.Mask = "00/00/0000";
            this.txtLrDt.Mendatory = true;
            this.txtLrDt.Name = "txtLrDt";
            this.txtLrDt.Size = new System.Drawing.Size(130, 29);
            this.txtLrDt.TabIndex = 13;
            // 
            // zalverioLabel1
            // 
            this.zalverioLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.zalverioLabel1.AutoSize = true;
            this.zalverioLabel1.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel1.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel1.ForeColor = System.Drawing.Color.Red;
            this.zalverioLabel1.Location = new System.Drawing.Point(482, 446);
            this.zalverioLabel1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel1.Name = "zalverioLabel1";
            this.zalverioLabel1.Size = new System.Drawing.Size(360, 40);
            this.zalverioLabel1.TabIndex = 66;
            this.zalverioLabel1.Text = "Press F2 for Production List\r\nPress SpaceBar to Inward List ( On Grid)";
            // 
            // txtNetAmt
            // 
            this.txtNetAmt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtNetAmt.BackColor = System.Drawing.Color.White;
            this.txtNetAmt.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNetAmt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNetAmt.DataType = Liabrary.enumDataType.Normal;
            this.txtNetAmt.DisplayFormat = "";
            this.txtNetAmt.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNetAmt.Location = new System.Drawing.Point(1023, 443);
            this.txtNetAmt.Margin = new System.Windows.Forms.Padding(4);
            this.txtNetAmt.MaxLength = 50;
            this.txtNetAmt.Name = "txtNetAmt";
            this.txtNetAmt.Size = new System.Drawing.Size(136, 29);
            this.txtNetAmt.TabIndex = 67;
            this.txtNetAmt.ToolTip = "";
            // 
            // zalverioLabel4
            // 
            this.zalverioLabel4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.zalverioLabel4.AutoSize = true;
            this.zalverioLabel4.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel4.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel4.Location = new System.Drawing.Point(932, 447);
            this.zalverioLabel4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel4.Name = "zalverioLabel4";
            this.zalverioLabel4.Size = new System.Drawing.Size(89, 20);
            this.zalverioLabel4.TabIndex = 68;
            this.zalverioLabel4.Text = "NetAmt :";
            // 
            // txtChlNo
            // 
            this.txtChlNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtChlNo.BackColor = System.Drawing.Color.White;
            this.txtChlNo.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtChlNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtChlNo.DataType = Liabrary.enumDataType.Numeric;
            this.txtChlNo.DisplayFormat = "N0";
            this.txtChlNo.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtChlNo.Location = new System.Drawing.Point(770, 4);
            this.txtChlNo.Margin = new System.Windows.Forms.Padding(4);
            this.txtChlNo.MaxLength = 6;
            this.txtChlNo.Name = "txtChlNo";
            this.txtChlNo.Size = new System.Drawing.Size(112, 29);
            this.txtChlNo.TabIndex = 6;
            this.txtChlNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtChlNo.ToolTip = "";
            // 
            // zalverioLabel8
            // 
            this.zalverioLabel8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel8.AutoSize = true;
            this.zalverioLabel8.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel8.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.zalverioLabel8.Location = new System.Drawing.Point(604, 10);
            this.zalverioLabel8.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel8.Name = "zalverioLabel8";
            this.zalverioLabel8.Size = new System.Drawing.Size(122, 20);
            this.zalverioLabel8.TabIndex = 69;
            this.zalverioLabel8.Text = "Challan No. :";
            // 
            // txtChlChr
            // 
            this.txtChlChr.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtChlChr.BackColor = System.Drawing.Color.White;
            this.txtChlChr.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtChlChr.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtChlChr.DataType = Liabrary.enumDataType.Normal;
            this.txtChlChr.DisplayFormat = "";
            this.txtChlChr.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtChlChr.Location = new System.Drawing.Point(720, 4);
            this.txtChlChr.Margin = new System.Windows.Forms.Padding(4);
            this.txtChlChr.MaxLength = 3;
            this.txtChlChr.Name = "txtChlChr";
            this.txtChlChr.Size = new System.Drawing.Size(45, 29);
            this.txtChlChr.TabIndex = 5;
            this.txtChlChr.ToolTip = "";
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
            this.txteBillNo.Location = new System.Drawing.Point(562, 381);
            this.txteBillNo.Margin = new System.Windows.Forms.Padding(4);
            this.txteBillNo.MaxLength = 20;
            this.txteBillNo.Name = "txteBillNo";
            this.txteBillNo.Size = new System.Drawing.Size(112, 27);
            this.txteBillNo.TabIndex = 11;
            this.txteBillNo.ToolTip = "";
            // 
            // zalverioLabel33
            // 
            this.zalverioLabel33.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.zalverioLabel33.AutoSize = true;
            this.zalverioLabel33.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel33.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel33.Location = new System.Drawing.Point(477, 387);
            this.zalverioLabel33.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel33.Name = "zalverioLabel33";
            this.zalverioLabel33.Size = new System.Drawing.Size(74, 17);
            this.zalverioLabel33.TabIndex = 185;
            this.zalverioLabel33.Text = "eBill_No :";
            // 
            // zalverioLabel32
            // 
            this.zalverioLabel32.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.zalverioLabel32.AutoSize = true;
            this.zalverioLabel32.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel32.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel32.Location = new System.Drawing.Point(685, 384);
            this.zalverioLabel32.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel32.Name = "zalverioLabel32";
            this.zalverioLabel32.Size = new System.Drawing.Size(84, 17);
            this.zalverioLabel32.TabIndex = 184;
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
            this.txteBillDt.Location = new System.Drawing.Point(782, 378);
            this.txteBillDt.Margin = new System.Windows.Forms.Padding(4);
            this.txteBillDt.Mask = "00/00/0000";
            this.txteBillDt.Name = "txteBillDt";
            this.txteBillDt.Size = new System.Drawing.Size(116, 29);
            this.txteBillDt.TabIndex = 12;
            // 
            // cboVehicleId
            // 
            this.cboVehicleId.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cboVehicleId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboVehicleId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboVehicleId.BackColor = System.Drawing.Color.White;
            this.cboVehicleId.ColsToDisp = 1;
            this.cboVehicleId.Database = Liabrary.enumDatabase.Current;
            this.cboVehicleId.DisplayMember = "VehicleNumber";
            this.cboVehicleId.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboVehicleId.EntityName = "VehicleMst";
            this.cboVehicleId.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboVehicleId.FormattingEnabled = true;
            this.cboVehicleId.FormName_WithDll = "Liabrary.frmVehicleMst";
            this.cboVehicleId.Location = new System.Drawing.Point(783, 413);
            this.cboVehicleId.Margin = new System.Windows.Forms.Padding(4);
            this.cboVehicleId.Name = "cboVehicleId";
            this.cboVehicleId.Size = new System.Drawing.Size(115, 30);
            this.cboVehicleId.SQLQuery.Add("select  isnull(VehicleMst.VehicleNumber,\'\') VehicleNumber , isnull(VehicleMst.D" +
        "riverId,0) DriverId, isnull(VehicleMst.VehicleId,0)  VehicleId ");
            this.cboVehicleId.SQLQuery.Add("from CurrDb.VehicleMst");
            this.cboVehicleId.SQLQuery.Add("order by isnull(VehicleNumber ,\'\')");
            this.cboVehicleId.TabIndex = 14;
            this.cboVehicleId.ValueMember = "VehicleId";
            // 
            // zalverioLabel7
            // 
            this.zalverioLabel7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.zalverioLabel7.AutoSize = true;
            this.zalverioLabel7.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel7.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel7.Location = new System.Drawing.Point(697, 420);
            this.zalverioLabel7.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel7.Name = "zalverioLabel7";
            this.zalverioLabel7.Size = new System.Drawing.Size(84, 20);
            this.zalverioLabel7.TabIndex = 187;
            this.zalverioLabel7.Text = "Vehicle :";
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
            this.cboBookID.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboBookID.FormattingEnabled = true;
            this.cboBookID.FormName_WithDll = "Liabrary.frmAccount";
            this.cboBookID.Location = new System.Drawing.Point(111, 4);
            this.cboBookID.Margin = new System.Windows.Forms.Padding(4);
            this.cboBookID.Name = "cboBookID";
            this.cboBookID.Size = new System.Drawing.Size(359, 30);
            this.cboBookID.SQLQuery.Add("select  AM.AccName,  AM.BlockNo,AM.Street,AM.LandMark,CM.CityName,AM.AccId as BookI" +
        "D,");
            this.cboBookID.SQLQuery.Add("isnull(AM.CurBal,0) CurBal, isnull(Am.CurCrDr,\'\') CurCrDr,isnull(AM.MobNo,\'\') MobNo" +
        ",");
            this.cboBookID.SQLQuery.Add("isnull(AM.IsDnd,\'\') IsDnd,isnull(AM.BookChr,\'\') BookChr,");
            this.cboBookID.SQLQuery.Add("isnull(AM.DrLimit,0) DrLimit,isnull(AM.CrLimit,0) CrLimit,isnull(AM.BlackList,\'" +
        "\') BlackList");
            this.cboBookID.SQLQuery.Add("from CurrDb.AccMst AM");
            this.cboBookID.SQLQuery.Add("left join CurrDb.CityMst CM on AM.CityId = CM.CityId");
            this.cboBookID.SQLQuery.Add("where AM.AccType in (\'PROCESS\',\'JOBWORK\')");
            this.cboBookID.SQLQuery.Add("order by AM.AccName");
            this.cboBookID.TabIndex = 1;
            this.cboBookID.Tag = "PROCESS";
            this.cboBookID.ValueMember = "BookID";
            this.cboBookID.Validated += new System.EventHandler(this.CboBookID_Validated);
            // 
            // zalverioLabel9
            // 
            this.zalverioLabel9.AutoSize = true;
            this.zalverioLabel9.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel9.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel9.Location = new System.Drawing.Point(45, 8);
            this.zalverioLabel9.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel9.Name = "zalverioLabel9";
            this.zalverioLabel9.Size = new System.Drawing.Size(65, 20);
            this.zalverioLabel9.TabIndex = 189;
            this.zalverioLabel9.Text = "Book :";
            // 
            // ColChl
            // 
            this.ColChl.DataPropertyName = "RefNo";
            this.ColChl.DataType = Liabrary.enumDataType.Integer;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.ColChl.DefaultCellStyle = dataGridViewCellStyle5;
            this.ColChl.HeaderText = "ChlNo";
            this.ColChl.MinimumWidth = 6;
            this.ColChl.Name = "ColChl";
            this.ColChl.ReadOnly = true;
            this.ColChl.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColChl.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColChl.SumThisColumn = false;
            this.ColChl.TabStop = true;
            this.ColChl.Width = 60;
            // 
            // ColPChlNo
            // 
            this.ColPChlNo.DataPropertyName = "PChlNo";
            this.ColPChlNo.DataType = Liabrary.enumDataType.Integer;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.ColPChlNo.DefaultCellStyle = dataGridViewCellStyle6;
            this.ColPChlNo.HeaderText = "PChlNo";
            this.ColPChlNo.MinimumWidth = 6;
            this.ColPChlNo.Name = "ColPChlNo";
            this.ColPChlNo.ReadOnly = true;
            this.ColPChlNo.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColPChlNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColPChlNo.SumThisColumn = false;
            this.ColPChlNo.TabStop = true;
            this.ColPChlNo.Width = 60;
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
            this.colItemId.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.colItemId.DisplayStyleForCurrentCellOnly = true;
            this.colItemId.DispMember = "ItemName";
            this.colItemId.EntityName = "ItemMst";
            this.colItemId.Filter = "";
            this.colItemId.FormName_WithDll = "Liabrary.frmItemMstCloth";
            this.colItemId.HeaderText = "Item";
            this.colItemId.MinimumWidth = 6;
            this.colItemId.Name = "colItemId";
            this.colItemId.ReadOnly = true;
            this.colItemId.SQLQuery = ((System.Collections.Generic.List<string>)(resources.GetObject("colItemId.SQLQuery")));
            this.colItemId.TabStop = true;
            this.colItemId.ValMember = "ItemId";
            this.colItemId.Width = 201;
            // 
            // ColLotNo
            // 
            this.ColLotNo.DataPropertyName = "LotNo";
            this.ColLotNo.DataType = Liabrary.enumDataType.Numeric;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColLotNo.DefaultCellStyle = dataGridViewCellStyle7;
            this.ColLotNo.HeaderText = "LotNo";
            this.ColLotNo.MaxInputLength = 10;
            this.ColLotNo.MinimumWidth = 6;
            this.ColLotNo.Name = "ColLotNo";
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
            this.ColLotChr.SumThisColumn = false;
            this.ColLotChr.TabStop = true;
            this.ColLotChr.Width = 35;
            // 
            // ColLotId
            // 
            this.ColLotId.Database = Liabrary.enumDatabase.Current;
            this.ColLotId.DataPropertyName = "LotId";
            this.ColLotId.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.ColLotId.DispMember = "LotNo";
            this.ColLotId.EntityName = "LotMst";
            this.ColLotId.Filter = "";
            this.ColLotId.FormName_WithDll = "Liabrary.frmLotMst";
            this.ColLotId.HeaderText = "Lot";
            this.ColLotId.MinimumWidth = 6;
            this.ColLotId.Name = "ColLotId";
            this.ColLotId.SQLQuery = ((System.Collections.Generic.List<string>)(resources.GetObject("ColLotId.SQLQuery")));
            this.ColLotId.TabStop = true;
            this.ColLotId.ValMember = "LotId";
            this.ColLotId.Width = 125;
            // 
            // ColGradeId
            // 
            this.ColGradeId.Database = Liabrary.enumDatabase.Current;
            this.ColGradeId.DataPropertyName = "GradeId";
            this.ColGradeId.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.ColGradeId.DispMember = "GradeName";
            this.ColGradeId.EntityName = "GradeMst";
            this.ColGradeId.Filter = "";
            this.ColGradeId.FormName_WithDll = "Liabrary.frmGradeMst";
            this.ColGradeId.HeaderText = "Grade";
            this.ColGradeId.MinimumWidth = 6;
            this.ColGradeId.Name = "ColGradeId";
            this.ColGradeId.SQLQuery = ((System.Collections.Generic.List<string>)(resources.GetObject("ColGradeId.SQLQuery")));
            this.ColGradeId.TabStop = true;
            this.ColGradeId.ValMember = "GradeId";
            this.ColGradeId.Width = 125;
            // 
            // ColProcessId
            // 
            this.ColProcessId.Database = Liabrary.enumDatabase.Current;
            this.ColProcessId.DataPropertyName = "ProcessId";
            this.ColProcessId.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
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
            // ColDesignId
            // 
            this.ColDesignId.Database = Liabrary.enumDatabase.Current;
            this.ColDesignId.DataPropertyName = "DesignId";
            this.ColDesignId.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.ColDesignId.DispMember = "DesignName";
            this.ColDesignId.EntityName = "DesignMst";
            this.ColDesignId.Filter = "";
            this.ColDesignId.FormName_WithDll = "Liabrary.frmDesignMst";
            this.ColDesignId.HeaderText = "Design";
            this.ColDesignId.MinimumWidth = 6;
            this.ColDesignId.Name = "ColDesignId";
            this.ColDesignId.SQLQuery = ((System.Collections.Generic.List<string>)(resources.GetObject("ColDesignId.SQLQuery")));
            this.ColDesignId.TabStop = true;
            this.ColDesignId.ValMember = "DesignId";
            this.ColDesignId.Width = 125;
            // 
            // ColScreenId
            // 
            this.ColScreenId.Database = Liabrary.enumDatabase.Current;
            this.ColScreenId.DataPropertyName = "ScreenId";
            this.ColScreenId.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.ColScreenId.DispMember = "ScreenName";
            this.ColScreenId.EntityName = "ScreenMst";
            this.ColScreenId.Filter = "";
            this.ColScreenId.FormName_WithDll = "Liabrary.frmScreen";
            this.ColScreenId.HeaderText = "Screen";
            this.ColScreenId.MinimumWidth = 6;
            this.ColScreenId.Name = "ColScreenId";
            this.ColScreenId.SQLQuery = ((System.Collections.Generic.List<string>)(resources.GetObject("ColScreenId.SQLQuery")));
            this.ColScreenId.TabStop = true;
            this.ColScreenId.ValMember = "ScreenId";
            this.ColScreenId.Width = 125;
            // 
            // ColType
            // 
            this.ColType.Database = Liabrary.enumDatabase.Current;
            this.ColType.DataPropertyName = "Type";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.ColType.DefaultCellStyle = dataGridViewCellStyle8;
            this.ColType.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.ComboBox;
            this.ColType.DispMember = "";
            this.ColType.EntityName = "";
            this.ColType.Filter = "";
            this.ColType.FormName_WithDll = "";
            this.ColType.HeaderText = "Type";
            this.ColType.Items.AddRange(new object[] {
            "F",
            "C"});
            this.ColType.MinimumWidth = 6;
            this.ColType.Name = "ColType";
            this.ColType.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.ColType.SQLQuery = ((System.Collections.Generic.List<string>)(resources.GetObject("ColType.SQLQuery")));
            this.ColType.TabStop = true;
            this.ColType.ValMember = "";
            this.ColType.Width = 40;
            // 
            // colsPcs
            // 
            this.colsPcs.DataPropertyName = "sPcs";
            this.colsPcs.DataType = Liabrary.enumDataType.Numeric;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Format = "N0";
            dataGridViewCellStyle9.NullValue = "0";
            this.colsPcs.DefaultCellStyle = dataGridViewCellStyle9;
            this.colsPcs.HeaderText = "Pcs";
            this.colsPcs.MaxInputLength = 8;
            this.colsPcs.MinimumWidth = 6;
            this.colsPcs.Name = "colsPcs";
            this.colsPcs.SumThisColumn = true;
            this.colsPcs.TabStop = true;
            this.colsPcs.Width = 60;
            // 
            // ColsMtr
            // 
            this.ColsMtr.DataPropertyName = "sMtr";
            this.ColsMtr.DataType = Liabrary.enumDataType.Numeric;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.Format = "N3";
            dataGridViewCellStyle10.NullValue = "0";
            this.ColsMtr.DefaultCellStyle = dataGridViewCellStyle10;
            this.ColsMtr.HeaderText = "Meter";
            this.ColsMtr.MinimumWidth = 6;
            this.ColsMtr.Name = "ColsMtr";
            this.ColsMtr.SumThisColumn = true;
            this.ColsMtr.TabStop = true;
            this.ColsMtr.Width = 70;
            // 
            // ColsWt
            // 
            this.ColsWt.DataPropertyName = "sWt";
            this.ColsWt.DataType = Liabrary.enumDataType.Numeric;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.Format = "N3";
            dataGridViewCellStyle11.NullValue = "0";
            this.ColsWt.DefaultCellStyle = dataGridViewCellStyle11;
            this.ColsWt.HeaderText = "Weight";
            this.ColsWt.MinimumWidth = 6;
            this.ColsWt.Name = "ColsWt";
            this.ColsWt.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColsWt.SumThisColumn = true;
            this.ColsWt.TabStop = true;
            this.ColsWt.Width = 70;
            // 
            // ColCut
            // 
            this.ColCut.DataPropertyName = "Cut";
            this.ColCut.DataType = Liabrary.enumDataType.Numeric;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle12.Format = "N2";
            dataGridViewCellStyle12.NullValue = "0";
            this.ColCut.DefaultCellStyle = dataGridViewCellStyle12;
            this.ColCut.HeaderText = "Cut";
            this.ColCut.MinimumWidth = 6;
            this.ColCut.Name = "ColCut";
            this.ColCut.SumThisColumn = false;
            this.ColCut.TabStop = true;
            this.ColCut.Width = 60;
            // 
            // ColPcs
            // 
            this.ColPcs.DataPropertyName = "Pcs";
            this.ColPcs.DataType = Liabrary.enumDataType.Numeric;
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle13.Format = "N0";
            dataGridViewCellStyle13.NullValue = "0";
            this.ColPcs.DefaultCellStyle = dataGridViewCellStyle13;
            this.ColPcs.HeaderText = "FinPcs";
            this.ColPcs.MinimumWidth = 6;
            this.ColPcs.Name = "ColPcs";
            this.ColPcs.SumThisColumn = false;
            this.ColPcs.TabStop = true;
            this.ColPcs.Width = 60;
            // 
            // ColItemRate
            // 
            this.ColItemRate.DataPropertyName = "ItemRate";
            this.ColItemRate.DataType = Liabrary.enumDataType.Numeric;
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle14.Format = "N2";
            dataGridViewCellStyle14.NullValue = "0";
            this.ColItemRate.DefaultCellStyle = dataGridViewCellStyle14;
            this.ColItemRate.HeaderText = "Rate";
            this.ColItemRate.MinimumWidth = 6;
            this.ColItemRate.Name = "ColItemRate";
            this.ColItemRate.SumThisColumn = false;
            this.ColItemRate.TabStop = true;
            this.ColItemRate.Width = 60;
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
            "P",
            "M",
            "W"});
            this.ColRateApp.MinimumWidth = 6;
            this.ColRateApp.Name = "ColRateApp";
            this.ColRateApp.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColRateApp.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.ColRateApp.SQLQuery = ((System.Collections.Generic.List<string>)(resources.GetObject("ColRateApp.SQLQuery")));
            this.ColRateApp.TabStop = true;
            this.ColRateApp.ValMember = "";
            this.ColRateApp.Width = 60;
            // 
            // colAmt
            // 
            this.colAmt.DataPropertyName = "Amt";
            this.colAmt.DataType = Liabrary.enumDataType.Numeric;
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle15.Format = "N2";
            dataGridViewCellStyle15.NullValue = "0";
            this.colAmt.DefaultCellStyle = dataGridViewCellStyle15;
            this.colAmt.HeaderText = "Amount";
            this.colAmt.MaxInputLength = 8;
            this.colAmt.MinimumWidth = 6;
            this.colAmt.Name = "colAmt";
            this.colAmt.ReadOnly = true;
            this.colAmt.SumThisColumn = true;
            this.colAmt.TabStop = true;
            this.colAmt.Width = 70;
            // 
            // ColAddPer
            // 
            this.ColAddPer.DataPropertyName = "AddPer";
            this.ColAddPer.DataType = Liabrary.enumDataType.Numeric;
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle16.Format = "N2";
            this.ColAddPer.DefaultCellStyle = dataGridViewCellStyle16;
            this.ColAddPer.HeaderText = "Add%";
            this.ColAddPer.MinimumWidth = 6;
            this.ColAddPer.Name = "ColAddPer";
            this.ColAddPer.SumThisColumn = false;
            this.ColAddPer.TabStop = true;
            this.ColAddPer.Width = 60;
            // 
            // ColAddAmt
            // 
            this.ColAddAmt.DataPropertyName = "AddAmt";
            this.ColAddAmt.DataType = Liabrary.enumDataType.Numeric;
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle17.Format = "N2";
            this.ColAddAmt.DefaultCellStyle = dataGridViewCellStyle17;
            this.ColAddAmt.HeaderText = "AddAmt";
            this.ColAddAmt.MinimumWidth = 6;
            this.ColAddAmt.Name = "ColAddAmt";
            this.ColAddAmt.SumThisColumn = false;
            this.ColAddAmt.TabStop = true;
            this.ColAddAmt.Width = 70;
            // 
            // ColDiscPer
            // 
            this.ColDiscPer.DataPropertyName = "DiscPer";
            this.ColDiscPer.DataType = Liabrary.enumDataType.Numeric;
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle18.Format = "N2";
            this.ColDiscPer.DefaultCellStyle = dataGridViewCellStyle18;
            this.ColDiscPer.HeaderText = "Disc%";
            this.ColDiscPer.MinimumWidth = 6;
            this.ColDiscPer.Name = "ColDiscPer";
            this.ColDiscPer.SumThisColumn = false;
            this.ColDiscPer.TabStop = true;
            this.ColDiscPer.Width = 60;
            // 
            // ColDiscAmt
            // 
            this.ColDiscAmt.DataPropertyName = "DiscAmt";
            this.ColDiscAmt.DataType = Liabrary.enumDataType.Numeric;
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle19.Format = "N2";
            this.ColDiscAmt.DefaultCellStyle = dataGridViewCellStyle19;
            this.ColDiscAmt.HeaderText = "DiscAmt";
            this.ColDiscAmt.MinimumWidth = 6;
            this.ColDiscAmt.Name = "ColDiscAmt";
            this.ColDiscAmt.SumThisColumn = false;
            this.ColDiscAmt.TabStop = true;
            this.ColDiscAmt.Width = 70;
            // 
            // ColDisc1Per
            // 
            this.ColDisc1Per.DataPropertyName = "Disc1Per";
            this.ColDisc1Per.DataType = Liabrary.enumDataType.Numeric;
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle20.Format = "N2";
            this.ColDisc1Per.DefaultCellStyle = dataGridViewCellStyle20;
            this.ColDisc1Per.HeaderText = "Disc1%";
            this.ColDisc1Per.MinimumWidth = 6;
            this.ColDisc1Per.Name = "ColDisc1Per";
            this.ColDisc1Per.SumThisColumn = false;
            this.ColDisc1Per.TabStop = true;
            this.ColDisc1Per.Width = 60;
            // 
            // ColDisc1Amt
            // 
            this.ColDisc1Amt.DataPropertyName = "Disc1Amt";
            this.ColDisc1Amt.DataType = Liabrary.enumDataType.Numeric;
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle21.Format = "N2";
            this.ColDisc1Amt.DefaultCellStyle = dataGridViewCellStyle21;
            this.ColDisc1Amt.HeaderText = "Disc1Amt";
            this.ColDisc1Amt.MinimumWidth = 6;
            this.ColDisc1Amt.Name = "ColDisc1Amt";
            this.ColDisc1Amt.SumThisColumn = false;
            this.ColDisc1Amt.TabStop = true;
            this.ColDisc1Amt.Width = 70;
            // 
            // ColDisc2Per
            // 
            this.ColDisc2Per.DataPropertyName = "Disc2Per";
            this.ColDisc2Per.DataType = Liabrary.enumDataType.Numeric;
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle22.Format = "N2";
            this.ColDisc2Per.DefaultCellStyle = dataGridViewCellStyle22;
            this.ColDisc2Per.HeaderText = "Disc2%";
            this.ColDisc2Per.MinimumWidth = 6;
            this.ColDisc2Per.Name = "ColDisc2Per";
            this.ColDisc2Per.SumThisColumn = false;
            this.ColDisc2Per.TabStop = true;
            this.ColDisc2Per.Width = 60;
            // 
            // ColDisc2Amt
            // 
            this.ColDisc2Amt.DataPropertyName = "Disc2Amt";
            this.ColDisc2Amt.DataType = Liabrary.enumDataType.Numeric;
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle23.Format = "N2";
            this.ColDisc2Amt.DefaultCellStyle = dataGridViewCellStyle23;
            this.ColDisc2Amt.HeaderText = "Disc2Amt";
            this.ColDisc2Amt.MinimumWidth = 6;
            this.ColDisc2Amt.Name = "ColDisc2Amt";
            this.ColDisc2Amt.SumThisColumn = false;
            this.ColDisc2Amt.TabStop = true;
            this.ColDisc2Amt.Width = 70;
            // 
            // ColSGstPer
            // 
            this.ColSGstPer.DataPropertyName = "SGstPer";
            this.ColSGstPer.DataType = Liabrary.enumDataType.Numeric;
            dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle24.Format = "N2";
            this.ColSGstPer.DefaultCellStyle = dataGridViewCellStyle24;
            this.ColSGstPer.HeaderText = "SGst%";
            this.ColSGstPer.MinimumWidth = 6;
            this.ColSGstPer.Name = "ColSGstPer";
            this.ColSGstPer.SumThisColumn = false;
            this.ColSGstPer.TabStop = true;
            this.ColSGstPer.Width = 60;
            // 
            // ColSGstAmt
            // 
            this.ColSGstAmt.DataPropertyName = "SGstAmt";
            this.ColSGstAmt.DataType = Liabrary.enumDataType.Numeric;
            dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle25.Format = "N2";
            this.ColSGstAmt.DefaultCellStyle = dataGridViewCellStyle25;
            this.ColSGstAmt.HeaderText = "SGstAmt";
            this.ColSGstAmt.MinimumWidth = 6;
            this.ColSGstAmt.Name = "ColSGstAmt";
            this.ColSGstAmt.SumThisColumn = false;
            this.ColSGstAmt.TabStop = true;
            this.ColSGstAmt.Width = 70;
            // 
            // ColCGstPer
            // 
            this.ColCGstPer.DataPropertyName = "CGstPer";
            this.ColCGstPer.DataType = Liabrary.enumDataType.Numeric;
            dataGridViewCellStyle26.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle26.Format = "N2";
            this.ColCGstPer.DefaultCellStyle = dataGridViewCellStyle26;
            this.ColCGstPer.HeaderText = "CGst%";
            this.ColCGstPer.MinimumWidth = 6;
            this.ColCGstPer.Name = "ColCGstPer";
            this.ColCGstPer.SumThisColumn = false;
            this.ColCGstPer.TabStop = true;
            this.ColCGstPer.Width = 60;
            // 
            // ColCGstAmt
            // 
            this.ColCGstAmt.DataPropertyName = "CGstAmt";
            this.ColCGstAmt.DataType = Liabrary.enumDataType.Numeric;
            dataGridViewCellStyle27.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle27.Format = "N2";
            this.ColCGstAmt.DefaultCellStyle = dataGridViewCellStyle27;
            this.ColCGstAmt.HeaderText = "CGstAmt";
            this.ColCGstAmt.MinimumWidth = 6;
            this.ColCGstAmt.Name = "ColCGstAmt";
            this.ColCGstAmt.SumThisColumn = false;
            this.ColCGstAmt.TabStop = true;
            this.ColCGstAmt.Width = 70;
            // 
            // ColIGstPer
            // 
            this.ColIGstPer.DataPropertyName = "IGstPer";
            this.ColIGstPer.DataType = Liabrary.enumDataType.Numeric;
            dataGridViewCellStyle28.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle28.Format = "N2";
            this.ColIGstPer.DefaultCellStyle = dataGridViewCellStyle28;
            this.ColIGstPer.HeaderText = "IGst%";
            this.ColIGstPer.MinimumWidth = 6;
            this.ColIGstPer.Name = "ColIGstPer";
            this.ColIGstPer.SumThisColumn = false;
            this.ColIGstPer.TabStop = true;
            this.ColIGstPer.Width = 60;
            // 
            // ColIGstAmt
            // 
            this.ColIGstAmt.DataPropertyName = "IGstAmt";
            this.ColIGstAmt.DataType = Liabrary.enumDataType.Numeric;
            dataGridViewCellStyle29.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle29.Format = "N2";
            this.ColIGstAmt.DefaultCellStyle = dataGridViewCellStyle29;
            this.ColIGstAmt.HeaderText = "IGstAmt";
            this.ColIGstAmt.MinimumWidth = 6;
            this.ColIGstAmt.Name = "ColIGstAmt";
            this.ColIGstAmt.SumThisColumn = false;
            this.ColIGstAmt.TabStop = true;
            this.ColIGstAmt.Width = 70;
            // 
            // ColGAmt
            // 
            this.ColGAmt.DataPropertyName = "GAmt";
            this.ColGAmt.DataType = Liabrary.enumDataType.Numeric;
            dataGridViewCellStyle30.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle30.Format = "N2";
            this.ColGAmt.DefaultCellStyle = dataGridViewCellStyle30;
            this.ColGAmt.HeaderText = "GAmt";
            this.ColGAmt.MinimumWidth = 6;
            this.ColGAmt.Name = "ColGAmt";
            this.ColGAmt.SumThisColumn = false;
            this.ColGAmt.TabStop = true;
            this.ColGAmt.Width = 70;
            // 
            // ColGstGAmt
            // 
            this.ColGstGAmt.DataPropertyName = "GstGAmt";
            this.ColGstGAmt.DataType = Liabrary.enumDataType.Numeric;
            dataGridViewCellStyle31.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle31.Format = "N2";
            this.ColGstGAmt.DefaultCellStyle = dataGridViewCellStyle31;
            this.ColGstGAmt.HeaderText = "GstGAmt";
            this.ColGstGAmt.MinimumWidth = 6;
            this.ColGstGAmt.Name = "ColGstGAmt";
            this.ColGstGAmt.SumThisColumn = false;
            this.ColGstGAmt.TabStop = true;
            this.ColGstGAmt.Width = 70;
            // 
            // ColPRate
            // 
            this.ColPRate.DataPropertyName = "PRate";
            this.ColPRate.DataType = Liabrary.enumDataType.Numeric;
            dataGridViewCellStyle32.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle32.Format = "N2";
            this.ColPRate.DefaultCellStyle = dataGridViewCellStyle32;
            this.ColPRate.HeaderText = "PRate";
            this.ColPRate.MinimumWidth = 6;
            this.ColPRate.Name = "ColPRate";
            this.ColPRate.SumThisColumn = false;
            this.ColPRate.TabStop = true;
            this.ColPRate.Width = 60;
            // 
            // ColRemarks
            // 
            this.ColRemarks.DataPropertyName = "Remarks";
            this.ColRemarks.DataType = Liabrary.enumDataType.Normal;
            this.ColRemarks.HeaderText = "Remarks";
            this.ColRemarks.MaxInputLength = 100;
            this.ColRemarks.MinimumWidth = 6;
            this.ColRemarks.Name = "ColRemarks";
            this.ColRemarks.SumThisColumn = false;
            this.ColRemarks.TabStop = true;
            this.ColRemarks.Width = 125;
            // 
            // ColPurcId
            // 
            this.ColPurcId.DataPropertyName = "PurcId";
            this.ColPurcId.DataType = Liabrary.enumDataType.Normal;
            this.ColPurcId.HeaderText = "PurcId";
            this.ColPurcId.MinimumWidth = 6;
            this.ColPurcId.Name = "ColPurcId";
            this.ColPurcId.SumThisColumn = false;
            this.ColPurcId.TabStop = true;
            this.ColPurcId.Visible = false;
            this.ColPurcId.Width = 125;
            // 
            // ColMillRcvdDetId
            // 
            this.ColMillRcvdDetId.DataPropertyName = "MillRcvdDetId";
            this.ColMillRcvdDetId.HeaderText = "MillRcvdDetId";
            this.ColMillRcvdDetId.MinimumWidth = 6;
            this.ColMillRcvdDetId.Name = "ColMillRcvdDetId";
            this.ColMillRcvdDetId.Visible = false;
            this.ColMillRcvdDetId.Width = 125;
            // 
            // ColPurcChlnDetId
            // 
            this.ColPurcChlnDetId.DataPropertyName = "PurcChlnDetID";
            this.ColPurcChlnDetId.DataType = Liabrary.enumDataType.Normal;
            this.ColPurcChlnDetId.HeaderText = "PurcChlnDetId";
            this.ColPurcChlnDetId.MinimumWidth = 6;
            this.ColPurcChlnDetId.Name = "ColPurcChlnDetId";
            this.ColPurcChlnDetId.SumThisColumn = false;
            this.ColPurcChlnDetId.TabStop = true;
            this.ColPurcChlnDetId.Width = 125;
            // 
            // ColPurcDetId
            // 
            this.ColPurcDetId.DataPropertyName = "PurcDetId";
            this.ColPurcDetId.DataType = Liabrary.enumDataType.Numeric;
            this.ColPurcDetId.HeaderText = "PurcDetId";
            this.ColPurcDetId.MinimumWidth = 6;
            this.ColPurcDetId.Name = "ColPurcDetId";
            this.ColPurcDetId.SumThisColumn = false;
            this.ColPurcDetId.TabStop = true;
            this.ColPurcDetId.Width = 125;
            // 
            // frmJobIssMst
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1173, 520);
            this.Controls.Add(this.cboBookID);
            this.Controls.Add(this.zalverioLabel9);
            this.Controls.Add(this.cboVehicleId);
            this.Controls.Add(this.zalverioLabel7);
            this.Controls.Add(this.txteBillNo);
            this.Controls.Add(this.zalverioLabel33);
            this.Controls.Add(this.zalverioLabel32);
            this.Controls.Add(this.txteBillDt);
            this.Controls.Add(this.txtChlChr);
            this.Controls.Add(this.txtChlNo);
            this.Controls.Add(this.zalverioLabel8);
            this.Controls.Add(this.zalverioLabel4);
            this.Controls.Add(this.txtNetAmt);
            this.Controls.Add(this.zalverioLabel1);
            this.Controls.Add(this.zalverioLabel28);
            this.Controls.Add(this.txtLrDt);
            this.Controls.Add(this.cboTransportId);
            this.Controls.Add(this.TextAddress);
            this.Controls.Add(this.zalverioLabel12);
            this.Controls.Add(this.txtLrNo);
            this.Controls.Add(this.zalverioLabel10);
            this.Controls.Add(this.zalverioLabel17);
            this.Controls.Add(this.cboAccId);
            this.Controls.Add(this.grdPurc);
            this.Controls.Add(this.txtRemarks);
            this.Controls.Add(this.zalverioLabel3);
            this.Controls.Add(this.zalverioLabel6);
            this.Controls.Add(this.txtSerialDt);
            this.Controls.Add(this.txtSerialChr);
            this.Controls.Add(this.txtSerialNo);
            this.Controls.Add(this.zalverioLabel5);
            this.Controls.Add(this.zalverioLabel2);
            this.EntityName = "JobIssMst";
            this.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.MinimumSize = new System.Drawing.Size(881, 204);
            this.Name = "frmJobIssMst";
            this.Text = "Jobwork Issue Module";
            this.ViewBoxWidth = 400;
            this.InsertBefore_Click += new Liabrary.frmNavigation.eventDelegate(this.frmMillSentMst_InsertBefore_Click);
            this.InsertAfter_Click += new Liabrary.frmNavigation.eventDelegate(this.frmPurcChlnMst_InsertAfter_Click);
            this.EditBefore_Click += new Liabrary.frmNavigation.eventDelegate(this.frmJobIssMst_EditBefore_Click);
            this.EditAfter_Click += new Liabrary.frmNavigation.eventDelegate(this.frmPurcChlnMst_EditAfter_Click);
            this.DeleteBefore_Click += new Liabrary.frmNavigation.eventDelegate(this.frmJobIssMst_DeleteBefore_Click);
            this.DeleteAfter_Click += new Liabrary.frmNavigation.eventDelegate(this.frmJobIssMst_DeleteAfter_Click);
            this.SaveBefore_Click += new Liabrary.frmNavigation.eventDelegate(this.frmPurcChlnMst_SaveBefore_Click);
            this.SaveAfter_Click += new Liabrary.frmNavigation.eventDelegate(this.frmMillSentMst_SaveAfter_Click);
            this.Print_Click += new Liabrary.frmNavigation.eventDelegate(this.frmJobIssMst_Print_Click);
            this.View_Click += new Liabrary.frmNavigation.eventDelegate(this.frmMillSentMst_View_Click);
            this.Detail_Click += new Liabrary.frmNavigation.eventDelegate(this.FrmJobIssMst_Detail_Click);
            this.OnLoadNav += new Liabrary.frmNavigation.LoadDelegate(this.frmPurcOrdMst_OnLoadNav);
            this.Load += new System.EventHandler(this.frmPurcChlnMst_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmJobIssMst_KeyDown);
            this.Controls.SetChildIndex(this.zalverioLabel2, 0);
            this.Controls.SetChildIndex(this.zalverioLabel5, 0);
            this.Controls.SetChildIndex(this.txtSerialNo, 0);
            this.Controls.SetChildIndex(this.txtSerialChr, 0);
            this.Controls.SetChildIndex(this.txtSerialDt, 0);
            this.Controls.SetChildIndex(this.zalverioLabel6, 0);
            this.Controls.SetChildIndex(this.zalverioLabel3, 0);
            this.Controls.SetChildIndex(this.txtRemarks, 0);
            this.Controls.SetChildIndex(this.grdPurc, 0);
            this.Controls.SetChildIndex(this.cboAccId, 0);
            this.Controls.SetChildIndex(this.zalverioLabel17, 0);
            this.Controls.SetChildIndex(this.zalverioLabel10, 0);
            this.Controls.SetChildIndex(this.txtLrNo, 0);
            this.Controls.SetChildIndex(this.zalverioLabel12, 0);
            this.Controls.SetChildIndex(this.TextAddress, 0);
            this.Controls.SetChildIndex(this.cboTransportId, 0);
            this.Controls.SetChildIndex(this.txtLrDt, 0);
            this.Controls.SetChildIndex(this.zalverioLabel28, 0);
            this.Controls.SetChildIndex(this.zalverioLabel1, 0);
            this.Controls.SetChildIndex(this.txtNetAmt, 0);
            this.Controls.SetChildIndex(this.zalverioLabel4, 0);
            this.Controls.SetChildIndex(this.zalverioLabel8, 0);
            this.Controls.SetChildIndex(this.txtChlNo, 0);
            this.Controls.SetChildIndex(this.txtChlChr, 0);
            this.Controls.SetChildIndex(this.txteBillDt, 0);
            this.Controls.SetChildIndex(this.zalverioLabel32, 0);
            this.Controls.SetChildIndex(this.zalverioLabel33, 0);
            this.Controls.SetChildIndex(this.txteBillNo, 0);
            this.Controls.SetChildIndex(this.zalverioLabel7, 0);
            this.Controls.SetChildIndex(this.cboVehicleId, 0);
            this.Controls.SetChildIndex(this.zalverioLabel9, 0);
            this.Controls.SetChildIndex(this.cboBookID, 0);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdPurc)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
