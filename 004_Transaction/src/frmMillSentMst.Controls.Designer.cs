using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using Liabrary;
namespace Transaction
{
    public partial class frmMillSentMst : Liabrary.frmNavigation
    { 

    void InitializeComponent()
    {
	this.components = new System.ComponentModel.Container();
	System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
	System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
	System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMillSentMst));
	System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
	System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
	System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
	System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
	System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
	System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
	System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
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
	this.ColSrNo = new Liabrary.ZalverioTextBoxColumn();
	this.ColSMtr = new Liabrary.ZalverioTextBoxColumn();
	this.ColSWt = new Liabrary.ZalverioTextBoxColumn();
	this.ColTakaNo = new Liabrary.ZalverioTextBoxColumn();
	this.ColTakaChr = new Liabrary.ZalverioTextBoxColumn();
	this.ColMillSentDetId = new Liabrary.ZalverioTextBoxColumn();
	this.ColTakaDetId = new Liabrary.ZalverioTextBoxColumn();
	this.cboAgentId = new Liabrary.ZalverioMultiCombo(this.components);
	this.zalverioLabel4 = new Liabrary.ZalverioLabel(this.components);
	this.zalverioLabel9 = new Liabrary.ZalverioLabel(this.components);
	this.cboRefFrom = new Liabrary.ZalverioMultiCombo(this.components);
	this.txtLrNo = new Liabrary.ZalverioTextBox(this.components);
	this.zalverioLabel10 = new Liabrary.ZalverioLabel(this.components);
	this.zalverioLabel17 = new Liabrary.ZalverioLabel(this.components);
	this.zalverioLabel12 = new Liabrary.ZalverioLabel(this.components);
	this.TextAddress = new Liabrary.ZalverioTextBox(this.components);
	this.txtRefNo = new Liabrary.ZalverioTextBox(this.components);
	this.zalverioLabel18 = new Liabrary.ZalverioLabel(this.components);
	this.cboItemId = new Liabrary.ZalverioMultiCombo(this.components);
	this.zalverioLabel19 = new Liabrary.ZalverioLabel(this.components);
	this.cboStatus = new Liabrary.ZalverioCombo(this.components);
	this.zalverioLabel21 = new Liabrary.ZalverioLabel(this.components);
	this.txtSPcs = new Liabrary.ZalverioTextBox(this.components);
	this.zalverioLabel23 = new Liabrary.ZalverioLabel(this.components);
	this.txtSMtr = new Liabrary.ZalverioTextBox(this.components);
	this.zalverioLabel24 = new Liabrary.ZalverioLabel(this.components);
	this.txtSWt = new Liabrary.ZalverioTextBox(this.components);
	this.zalverioLabel25 = new Liabrary.ZalverioLabel(this.components);
	this.zalverioLabel27 = new Liabrary.ZalverioLabel(this.components);
	this.txtPRate = new Liabrary.ZalverioTextBox(this.components);
	this.txtLotChr = new Liabrary.ZalverioTextBox(this.components);
	this.zalverioLabel1 = new Liabrary.ZalverioLabel(this.components);
	this.txtMarka = new Liabrary.ZalverioTextBox(this.components);
	this.zalverioLabel7 = new Liabrary.ZalverioLabel(this.components);
	this.txtLotNo = new Liabrary.ZalverioTextBox(this.components);
	this.zalverioLabel28 = new Liabrary.ZalverioLabel(this.components);
	this.txtLrDt = new Liabrary.ZalverioMaskTextBox(this.components);
	this.cboTransportId = new Liabrary.ZalverioMultiCombo(this.components);
	this.cboTakaDet = new Liabrary.ZalverioMultiCombo(this.components);
	this.zalverioLabel29 = new Liabrary.ZalverioLabel(this.components);
	this.txtChlNo = new Liabrary.ZalverioTextBox(this.components);
	this.zalverioLabel8 = new Liabrary.ZalverioLabel(this.components);
	this.btnDetail = new Liabrary.ZalverioButton(this.components);
	this.txtRefAccName = new Liabrary.ZalverioTextBox(this.components);
	this.zalverioLabel11 = new Liabrary.ZalverioLabel(this.components);
	this.txteBillNo = new Liabrary.ZalverioTextBox(this.components);
	this.zalverioLabel33 = new Liabrary.ZalverioLabel(this.components);
	this.zalverioLabel32 = new Liabrary.ZalverioLabel(this.components);
	this.txteBillDt = new Liabrary.ZalverioMaskTextBox(this.components);
	this.txtAssort = new Liabrary.ZalverioTextBox(this.components);
	this.zalverioLabel13 = new Liabrary.ZalverioLabel(this.components);
	this.txtAssortCombine = new Liabrary.ZalverioTextBox(this.components);
	this.zalverioLabel14 = new Liabrary.ZalverioLabel(this.components);
	this.zalverioLabel15 = new Liabrary.ZalverioLabel(this.components);
	this.cboAssortType = new Liabrary.ZalverioMultiCombo(this.components);
	this.cboRateApp = new Liabrary.ZalverioCombo(this.components);
	this.zalverioLabel26 = new Liabrary.ZalverioLabel(this.components);
	this.txtAmt = new Liabrary.ZalverioTextBox(this.components);
	this.zalverioLabel16 = new Liabrary.ZalverioLabel(this.components);
	this.zalverioLabel20 = new Liabrary.ZalverioLabel(this.components);
	this.cboBookId = new Liabrary.ZalverioMultiCombo(this.components);
	((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
	((System.ComponentModel.ISupportInitialize)(this.grdPurc)).BeginInit();
	this.SuspendLayout();
	// 
	// zalverioLabel2
	// 
	this.zalverioLabel2.AutoSize = true;
	this.zalverioLabel2.BackColor = System.Drawing.Color.Transparent;
	this.zalverioLabel2.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
	this.zalverioLabel2.Location = new System.Drawing.Point(41, 32);
	this.zalverioLabel2.Name = "zalverioLabel2";
	this.zalverioLabel2.Size = new System.Drawing.Size(39, 16);
	this.zalverioLabel2.TabIndex = 7;
	this.zalverioLabel2.Text = "Mill :";
	// 
	// cboAccId
	// 
	this.cboAccId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
	this.cboAccId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
	this.cboAccId.BackColor = System.Drawing.Color.White;
	this.cboAccId.ColsToDisp = 1;
	this.cboAccId.Database = Liabrary.enumDatabase.NONE;
	this.cboAccId.DisplayMember = "AccName";
	this.cboAccId.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
	this.cboAccId.EntityName = "AccMst";
	this.cboAccId.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
	this.cboAccId.FormattingEnabled = true;
	this.cboAccId.FormName_WithDll = "Liabrary.frmAccount";
	this.cboAccId.Location = new System.Drawing.Point(82, 29);
	this.cboAccId.Name = "cboAccId";
	this.cboAccId.Size = new System.Drawing.Size(300, 25);
	this.cboAccId.SQLQuery.Add("select  AM.AccName,  AM.BlockNo,AM.Street,AM.LandMark,CM.CityName,AM.AccId,");
	this.cboAccId.SQLQuery.Add("isnull(AM.AgentId,0) AgentId,");
	this.cboAccId.SQLQuery.Add("isnull(AM.CurBal,0) CurBal, isnull(Am.CurCrDr,\'\') CurCrDr,isnull(AM.MobNo,\'\') MobNo,");
	this.cboAccId.SQLQuery.Add("isnull(AM.IsDnd,\'\') IsDnd,isnull(StateMst.StateName,\'\') StateName,isnull(AM.Range,\'\') Range,");
	this.cboAccId.SQLQuery.Add("isnull(AM.DrLimit,0) DrLimit,isnull(AM.CrLimit,0) CrLimit,isnull(AM.BlackList,\'\') BlackList");
	this.cboAccId.SQLQuery.Add("from CurrDb.AccMst AM");
	this.cboAccId.SQLQuery.Add("left join CurrDb.CityMst CM on AM.CityId = CM.CityId");
	this.cboAccId.SQLQuery.Add("left join CurrDb.StateMst on StateMst.StateId = AM.StateId");
	this.cboAccId.SQLQuery.Add("where AM.AccType in (\'MILL\',\'JOBBER\',\'WEAVER\',\'COMMON\')");
	this.cboAccId.SQLQuery.Add("order by AM.AccName");
	this.cboAccId.TabIndex = 5;
	this.cboAccId.Tag = "MILL";
	this.cboAccId.ValueMember = "AccId";
	this.cboAccId.SelectedIndexChanged += new System.EventHandler(this.cboAccId_SelectedIndexChanged);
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
	this.txtSerialChr.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
	this.txtSerialChr.Location = new System.Drawing.Point(691, 8);
	this.txtSerialChr.MaxLength = 3;
	this.txtSerialChr.Name = "txtSerialChr";
	this.txtSerialChr.Size = new System.Drawing.Size(36, 24);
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
	this.txtSerialNo.Location = new System.Drawing.Point(605, 8);
	this.txtSerialNo.MaxLength = 6;
	this.txtSerialNo.Name = "txtSerialNo";
	this.txtSerialNo.Size = new System.Drawing.Size(80, 24);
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
	this.zalverioLabel5.Location = new System.Drawing.Point(522, 11);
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
	this.zalverioLabel6.Location = new System.Drawing.Point(738, 14);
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
	this.txtSerialDt.DataType = Liabrary.enumDataType.DateTime;
	this.txtSerialDt.DisplayFormat = "dd/MM/yyyy";
	this.txtSerialDt.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
	this.txtSerialDt.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
	this.txtSerialDt.Location = new System.Drawing.Point(789, 10);
	this.txtSerialDt.Mask = "00/00/0000";
	this.txtSerialDt.Mendatory = true;
	this.txtSerialDt.Name = "txtSerialDt";
	this.txtSerialDt.Size = new System.Drawing.Size(91, 24);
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
	this.txtRemarks.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
	this.txtRemarks.Location = new System.Drawing.Point(94, 404);
	this.txtRemarks.MaxLength = 50;
	this.txtRemarks.Name = "txtRemarks";
	this.txtRemarks.Size = new System.Drawing.Size(354, 24);
	this.txtRemarks.TabIndex = 31;
	this.txtRemarks.ToolTip = "";
	// 
	// zalverioLabel3
	// 
	this.zalverioLabel3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
	this.zalverioLabel3.AutoSize = true;
	this.zalverioLabel3.BackColor = System.Drawing.Color.Transparent;
	this.zalverioLabel3.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
	this.zalverioLabel3.Location = new System.Drawing.Point(15, 409);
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
	dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
	dataGridViewCellStyle3.BackColor = System.Drawing.Color.LightSkyBlue;
	dataGridViewCellStyle3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
	dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
	dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
	dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
	dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
	this.grdPurc.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
	this.grdPurc.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
	this.grdPurc.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
	this.ColSrNo,
	this.ColSMtr,
	this.ColSWt,
	this.ColTakaNo,
	this.ColTakaChr,
	this.ColMillSentDetId,
	this.ColTakaDetId});
	this.grdPurc.ColumnToSkip = -1;
	this.grdPurc.EnableHeadersVisualStyles = false;
	this.grdPurc.Fields_TO_Display = ((System.Collections.Generic.List<string>)(resources.GetObject("grdPurc.Fields_TO_Display")));
	this.grdPurc.Fields_TO_SubDisplay = ((System.Collections.Generic.List<string>)(resources.GetObject("grdPurc.Fields_TO_SubDisplay")));
	this.grdPurc.Fields_TO_Update = ((System.Collections.Generic.List<string>)(resources.GetObject("grdPurc.Fields_TO_Update")));
	this.grdPurc.FooterTotal = true;
	this.grdPurc.GridColor = System.Drawing.Color.Blue;
	this.grdPurc.Location = new System.Drawing.Point(9, 144);
	this.grdPurc.Method_For_List = "";
	this.grdPurc.Method_For_SubList = "";
	this.grdPurc.Name = "grdPurc";
	dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
	dataGridViewCellStyle2.BackColor = System.Drawing.Color.WhiteSmoke;
	dataGridViewCellStyle2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
	dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
	dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
	dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
	dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
	this.grdPurc.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
	dataGridViewCellStyle4.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
	this.grdPurc.RowsDefaultCellStyle = dataGridViewCellStyle4;
	this.grdPurc.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
	this.grdPurc.SelectionList_Width = 0;
	this.grdPurc.Size = new System.Drawing.Size(870, 125);
	this.grdPurc.SubParameters = ((System.Collections.Generic.List<object>)(resources.GetObject("grdPurc.SubParameters")));
	this.grdPurc.TabIndex = 13;
	this.grdPurc.TabOnEnterKey = true;
	this.grdPurc.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdPurc_CellValidated);
	this.grdPurc.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.grdPurcChln_RowsAdded);
	this.grdPurc.UserDeletingRow += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.grdPurc_UserDeletingRow);
	// 
	// ColSrNo
	// 
	this.ColSrNo.DataPropertyName = "SrNo";
	this.ColSrNo.DataType = Liabrary.enumDataType.Integer;
	dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
	dataGridViewCellStyle5.Format = "N0";
	dataGridViewCellStyle5.NullValue = null;
	this.ColSrNo.DefaultCellStyle = dataGridViewCellStyle5;
	this.ColSrNo.HeaderText = "SrNo";
	this.ColSrNo.Name = "ColSrNo";
	this.ColSrNo.ReadOnly = true;
	this.ColSrNo.SumThisColumn = false;
	this.ColSrNo.TabStop = false;
	this.ColSrNo.Width = 50;
	// 
	// ColSMtr
	// 
	this.ColSMtr.DataPropertyName = "SMtr";
	this.ColSMtr.DataType = Liabrary.enumDataType.Integer;
	dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
	dataGridViewCellStyle6.Format = "N2";
	dataGridViewCellStyle6.NullValue = "0";
	this.ColSMtr.DefaultCellStyle = dataGridViewCellStyle6;
	this.ColSMtr.HeaderText = "Meter";
	this.ColSMtr.MaxInputLength = 7;
	this.ColSMtr.Name = "ColSMtr";
	this.ColSMtr.SumThisColumn = true;
	this.ColSMtr.TabStop = true;
	this.ColSMtr.Width = 80;
	// 
	// ColSWt
	// 
	this.ColSWt.DataPropertyName = "SWt";
	this.ColSWt.DataType = Liabrary.enumDataType.Integer;
	dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
	dataGridViewCellStyle7.Format = "N3";
	dataGridViewCellStyle7.NullValue = "0";
	this.ColSWt.DefaultCellStyle = dataGridViewCellStyle7;
	this.ColSWt.HeaderText = "Weight";
	this.ColSWt.MaxInputLength = 8;
	this.ColSWt.Name = "ColSWt";
	this.ColSWt.Resizable = System.Windows.Forms.DataGridViewTriState.True;
	this.ColSWt.SumThisColumn = true;
	this.ColSWt.TabStop = true;
	// 
	// ColTakaNo
	// 
	this.ColTakaNo.DataPropertyName = "TakaNo";
	this.ColTakaNo.DataType = Liabrary.enumDataType.Integer;
	dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
	dataGridViewCellStyle8.Format = "N0";
	this.ColTakaNo.DefaultCellStyle = dataGridViewCellStyle8;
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
	// ColMillSentDetId
	// 
	this.ColMillSentDetId.DataPropertyName = "MillSentDetId";
	this.ColMillSentDetId.DataType = Liabrary.enumDataType.Integer;
	this.ColMillSentDetId.HeaderText = "MillSentDetId";
	this.ColMillSentDetId.Name = "ColMillSentDetId";
	this.ColMillSentDetId.SumThisColumn = false;
	this.ColMillSentDetId.TabStop = true;
	this.ColMillSentDetId.Visible = false;
	// 
	// ColTakaDetId
	// 
	this.ColTakaDetId.DataPropertyName = "TakaDetId";
	this.ColTakaDetId.DataType = Liabrary.enumDataType.Integer;
	this.ColTakaDetId.HeaderText = "TakaDetId";
	this.ColTakaDetId.Name = "ColTakaDetId";
	this.ColTakaDetId.ReadOnly = true;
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
	this.cboAgentId.Database = Liabrary.enumDatabase.NONE;
	this.cboAgentId.DisplayMember = "AgentName";
	this.cboAgentId.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
	this.cboAgentId.EntityName = "AccMst";
	this.cboAgentId.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
	this.cboAgentId.FormattingEnabled = true;
	this.cboAgentId.FormName_WithDll = "Liabrary.frmAgentMst";
	this.cboAgentId.Location = new System.Drawing.Point(82, 90);
	this.cboAgentId.Name = "cboAgentId";
	this.cboAgentId.Size = new System.Drawing.Size(300, 25);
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
	this.zalverioLabel4.Location = new System.Drawing.Point(22, 93);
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
	this.zalverioLabel9.Location = new System.Drawing.Point(548, 61);
	this.zalverioLabel9.Name = "zalverioLabel9";
	this.zalverioLabel9.Size = new System.Drawing.Size(56, 16);
	this.zalverioLabel9.TabIndex = 16;
	this.zalverioLabel9.Text = "From  :";
	// 
	// cboRefFrom
	// 
	this.cboRefFrom.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
	this.cboRefFrom.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
	this.cboRefFrom.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
	this.cboRefFrom.BackColor = System.Drawing.Color.White;
	this.cboRefFrom.ColsToDisp = 1;
	this.cboRefFrom.Database = Liabrary.enumDatabase.NONE;
	this.cboRefFrom.DisplayMember = "RefFrom";
	this.cboRefFrom.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
	this.cboRefFrom.EntityName = "";
	this.cboRefFrom.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
	this.cboRefFrom.FormattingEnabled = true;
	this.cboRefFrom.Items.AddRange(new object[] {
	"GREY",
	"FINISH",
	"JOB",
	"MILL",
	"REPROCESS",
	"DIRECT"});
	this.cboRefFrom.Location = new System.Drawing.Point(605, 58);
	this.cboRefFrom.Name = "cboRefFrom";
	this.cboRefFrom.Size = new System.Drawing.Size(91, 25);
	this.cboRefFrom.TabIndex = 9;
	this.cboRefFrom.ValueMember = "RefFrom";
	this.cboRefFrom.Leave += new System.EventHandler(this.cboFromOrdChl_Leave);
	this.cboRefFrom.Validating += new System.ComponentModel.CancelEventHandler(this.cboFromOrder_Validating);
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
	this.txtLrNo.Location = new System.Drawing.Point(94, 377);
	this.txtLrNo.MaxLength = 50;
	this.txtLrNo.Name = "txtLrNo";
	this.txtLrNo.Size = new System.Drawing.Size(200, 24);
	this.txtLrNo.TabIndex = 23;
	this.txtLrNo.ToolTip = "";
	// 
	// zalverioLabel10
	// 
	this.zalverioLabel10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
	this.zalverioLabel10.AutoSize = true;
	this.zalverioLabel10.BackColor = System.Drawing.Color.Transparent;
	this.zalverioLabel10.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
	this.zalverioLabel10.Location = new System.Drawing.Point(35, 382);
	this.zalverioLabel10.Name = "zalverioLabel10";
	this.zalverioLabel10.Size = new System.Drawing.Size(56, 16);
	this.zalverioLabel10.TabIndex = 38;
	this.zalverioLabel10.Text = "Lr.No. :";
	// 
	// zalverioLabel17
	// 
	this.zalverioLabel17.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
	this.zalverioLabel17.AutoSize = true;
	this.zalverioLabel17.BackColor = System.Drawing.Color.Transparent;
	this.zalverioLabel17.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
	this.zalverioLabel17.Location = new System.Drawing.Point(11, 355);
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
	this.zalverioLabel12.Location = new System.Drawing.Point(9, 58);
	this.zalverioLabel12.Name = "zalverioLabel12";
	this.zalverioLabel12.Size = new System.Drawing.Size(71, 16);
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
	this.TextAddress.Location = new System.Drawing.Point(82, 55);
	this.TextAddress.MaxLength = 10;
	this.TextAddress.Multiline = true;
	this.TextAddress.Name = "TextAddress";
	this.TextAddress.Size = new System.Drawing.Size(300, 34);
	this.TextAddress.TabIndex = 6;
	this.TextAddress.TabStop = false;
	this.TextAddress.ToolTip = "";
	// 
	// txtRefNo
	// 
	this.txtRefNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
	this.txtRefNo.BackColor = System.Drawing.Color.White;
	this.txtRefNo.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
	this.txtRefNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
	this.txtRefNo.DataType = Liabrary.enumDataType.Normal;
	this.txtRefNo.DisplayFormat = "";
	this.txtRefNo.Enabled = false;
	this.txtRefNo.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
	this.txtRefNo.Location = new System.Drawing.Point(789, 58);
	this.txtRefNo.MaxLength = 6;
	this.txtRefNo.Name = "txtRefNo";
	this.txtRefNo.Size = new System.Drawing.Size(90, 24);
	this.txtRefNo.TabIndex = 10;
	this.txtRefNo.ToolTip = "";
	// 
	// zalverioLabel18
	// 
	this.zalverioLabel18.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
	this.zalverioLabel18.AutoSize = true;
	this.zalverioLabel18.BackColor = System.Drawing.Color.Transparent;
	this.zalverioLabel18.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
	this.zalverioLabel18.Location = new System.Drawing.Point(716, 61);
	this.zalverioLabel18.Name = "zalverioLabel18";
	this.zalverioLabel18.Size = new System.Drawing.Size(71, 16);
	this.zalverioLabel18.TabIndex = 42;
	this.zalverioLabel18.Text = "Ref. No. :";
	// 
	// cboItemId
	// 
	this.cboItemId.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
	this.cboItemId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
	this.cboItemId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
	this.cboItemId.BackColor = System.Drawing.Color.White;
	this.cboItemId.ColsToDisp = 1;
	this.cboItemId.Database = Liabrary.enumDatabase.NONE;
	this.cboItemId.DisplayMember = "ItemName";
	this.cboItemId.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
	this.cboItemId.EntityName = "ItemMst";
	this.cboItemId.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
	this.cboItemId.FormattingEnabled = true;
	this.cboItemId.FormName_WithDll = "Liabrary.frmItemMstCloth";
	this.cboItemId.Location = new System.Drawing.Point(605, 84);
	this.cboItemId.Name = "cboItemId";
	this.cboItemId.Size = new System.Drawing.Size(275, 25);
	this.cboItemId.SQLQuery.Add("select  ItemMst.ItemName, ItemGrpMst.ItemGrpName,");
	this.cboItemId.SQLQuery.Add("VatMst.VatPer,VatMst.CessPer,");
	this.cboItemId.SQLQuery.Add("GstMst.SGstPer,GstMst.CGstPer,GstMst.IGstPer,");
	this.cboItemId.SQLQuery.Add("VatMst.FDate VatFDate,VatMst.TDate VatTDate,GstMst.FDate GstFDate,GstMst.TDate GstTDate,");
	this.cboItemId.SQLQuery.Add("isnull(ItemMst.ItemId,0) ItemId");
	this.cboItemId.SQLQuery.Add("from CurrDb.ItemMst");
	this.cboItemId.SQLQuery.Add("left join CurrDb.VatMst on VatMst.VatId = ItemMst.VatId");
	this.cboItemId.SQLQuery.Add("left join CurrDb.GstMst on GstMst.GstId = ItemMst.GstId");
	this.cboItemId.SQLQuery.Add("left join CurrDb.ItemGrpMst on ItemGrpMst.ItemGrpId = ItemMst.ItemGrpId");
	this.cboItemId.SQLQuery.Add("order by ItemName");
	this.cboItemId.TabIndex = 11;
	this.cboItemId.ValueMember = "ItemId";
	// 
	// zalverioLabel19
	// 
	this.zalverioLabel19.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
	this.zalverioLabel19.AutoSize = true;
	this.zalverioLabel19.BackColor = System.Drawing.Color.Transparent;
	this.zalverioLabel19.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
	this.zalverioLabel19.Location = new System.Drawing.Point(555, 87);
	this.zalverioLabel19.Name = "zalverioLabel19";
	this.zalverioLabel19.Size = new System.Drawing.Size(49, 16);
	this.zalverioLabel19.TabIndex = 45;
	this.zalverioLabel19.Text = "Item :";
	// 
	// cboStatus
	// 
	this.cboStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
	this.cboStatus.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
	this.cboStatus.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
	this.cboStatus.BackColor = System.Drawing.Color.White;
	this.cboStatus.Database = Liabrary.enumDatabase.NONE;
	this.cboStatus.DisplayMember = "Status";
	this.cboStatus.EntityName = "";
	this.cboStatus.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
	this.cboStatus.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
	this.cboStatus.FormattingEnabled = true;
	this.cboStatus.Items.AddRange(new object[] {
	"P",
	"C"});
	this.cboStatus.Location = new System.Drawing.Point(532, 405);
	this.cboStatus.MaxLength = 1;
	this.cboStatus.Name = "cboStatus";
	this.cboStatus.Size = new System.Drawing.Size(42, 25);
	this.cboStatus.TabIndex = 32;
	this.cboStatus.ValueMember = "Status";
	this.cboStatus.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cboStatus_KeyDown);
	// 
	// zalverioLabel21
	// 
	this.zalverioLabel21.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
	this.zalverioLabel21.AutoSize = true;
	this.zalverioLabel21.BackColor = System.Drawing.Color.Transparent;
	this.zalverioLabel21.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
	this.zalverioLabel21.Location = new System.Drawing.Point(467, 409);
	this.zalverioLabel21.Name = "zalverioLabel21";
	this.zalverioLabel21.Size = new System.Drawing.Size(63, 16);
	this.zalverioLabel21.TabIndex = 49;
	this.zalverioLabel21.Text = "Status :";
	// 
	// txtSPcs
	// 
	this.txtSPcs.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
	this.txtSPcs.BackColor = System.Drawing.Color.White;
	this.txtSPcs.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
	this.txtSPcs.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
	this.txtSPcs.DataType = Liabrary.enumDataType.Integer;
	this.txtSPcs.DisplayFormat = "N0";
	this.txtSPcs.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
	this.txtSPcs.Location = new System.Drawing.Point(94, 296);
	this.txtSPcs.MaxLength = 6;
	this.txtSPcs.Name = "txtSPcs";
	this.txtSPcs.Size = new System.Drawing.Size(80, 24);
	this.txtSPcs.TabIndex = 14;
	this.txtSPcs.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
	this.txtSPcs.ToolTip = "";
	this.txtSPcs.Validating += new System.ComponentModel.CancelEventHandler(this.txtTPcs_Validating);
	this.txtSPcs.Validated += new System.EventHandler(this.txtSPcs_Validated);
	// 
	// zalverioLabel23
	// 
	this.zalverioLabel23.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
	this.zalverioLabel23.AutoSize = true;
	this.zalverioLabel23.BackColor = System.Drawing.Color.Transparent;
	this.zalverioLabel23.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
	this.zalverioLabel23.Location = new System.Drawing.Point(51, 299);
	this.zalverioLabel23.Name = "zalverioLabel23";
	this.zalverioLabel23.Size = new System.Drawing.Size(42, 16);
	this.zalverioLabel23.TabIndex = 53;
	this.zalverioLabel23.Text = "Pcs :";
	// 
	// txtSMtr
	// 
	this.txtSMtr.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
	this.txtSMtr.BackColor = System.Drawing.Color.White;
	this.txtSMtr.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
	this.txtSMtr.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
	this.txtSMtr.DataType = Liabrary.enumDataType.Integer;
	this.txtSMtr.DisplayFormat = "N2";
	this.txtSMtr.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
	this.txtSMtr.Location = new System.Drawing.Point(368, 296);
	this.txtSMtr.MaxLength = 9;
	this.txtSMtr.Name = "txtSMtr";
	this.txtSMtr.Size = new System.Drawing.Size(80, 24);
	this.txtSMtr.TabIndex = 15;
	this.txtSMtr.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
	this.txtSMtr.ToolTip = "";
	this.txtSMtr.Validating += new System.ComponentModel.CancelEventHandler(this.txtTMtr_Validating);
	this.txtSMtr.Validated += new System.EventHandler(this.txtSMtr_Validated);
	// 
	// zalverioLabel24
	// 
	this.zalverioLabel24.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
	this.zalverioLabel24.AutoSize = true;
	this.zalverioLabel24.BackColor = System.Drawing.Color.Transparent;
	this.zalverioLabel24.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
	this.zalverioLabel24.Location = new System.Drawing.Point(306, 298);
	this.zalverioLabel24.Name = "zalverioLabel24";
	this.zalverioLabel24.Size = new System.Drawing.Size(57, 16);
	this.zalverioLabel24.TabIndex = 55;
	this.zalverioLabel24.Text = "Meter :";
	// 
	// txtSWt
	// 
	this.txtSWt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
	this.txtSWt.BackColor = System.Drawing.Color.White;
	this.txtSWt.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
	this.txtSWt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
	this.txtSWt.DataType = Liabrary.enumDataType.Integer;
	this.txtSWt.DisplayFormat = "N3";
	this.txtSWt.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
	this.txtSWt.Location = new System.Drawing.Point(532, 296);
	this.txtSWt.MaxLength = 10;
	this.txtSWt.Name = "txtSWt";
	this.txtSWt.Size = new System.Drawing.Size(80, 24);
	this.txtSWt.TabIndex = 16;
	this.txtSWt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
	this.txtSWt.ToolTip = "";
	this.txtSWt.Validating += new System.ComponentModel.CancelEventHandler(this.txtTwt_Validating);
	this.txtSWt.Validated += new System.EventHandler(this.txtSWt_Validated);
	// 
	// zalverioLabel25
	// 
	this.zalverioLabel25.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
	this.zalverioLabel25.AutoSize = true;
	this.zalverioLabel25.BackColor = System.Drawing.Color.Transparent;
	this.zalverioLabel25.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
	this.zalverioLabel25.Location = new System.Drawing.Point(465, 299);
	this.zalverioLabel25.Name = "zalverioLabel25";
	this.zalverioLabel25.Size = new System.Drawing.Size(64, 16);
	this.zalverioLabel25.TabIndex = 57;
	this.zalverioLabel25.Text = "Weight :";
	// 
	// zalverioLabel27
	// 
	this.zalverioLabel27.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
	this.zalverioLabel27.AutoSize = true;
	this.zalverioLabel27.BackColor = System.Drawing.Color.Transparent;
	this.zalverioLabel27.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
	this.zalverioLabel27.Location = new System.Drawing.Point(7, 327);
	this.zalverioLabel27.Name = "zalverioLabel27";
	this.zalverioLabel27.Size = new System.Drawing.Size(84, 16);
	this.zalverioLabel27.TabIndex = 61;
	this.zalverioLabel27.Text = "Grey Rate :";
	// 
	// txtPRate
	// 
	this.txtPRate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
	this.txtPRate.BackColor = System.Drawing.Color.White;
	this.txtPRate.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
	this.txtPRate.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
	this.txtPRate.DataType = Liabrary.enumDataType.Integer;
	this.txtPRate.DisplayFormat = "N2";
	this.txtPRate.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
	this.txtPRate.Location = new System.Drawing.Point(94, 323);
	this.txtPRate.MaxLength = 6;
	this.txtPRate.Name = "txtPRate";
	this.txtPRate.Size = new System.Drawing.Size(80, 24);
	this.txtPRate.TabIndex = 17;
	this.txtPRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
	this.txtPRate.ToolTip = "";
	// 
	// txtLotChr
	// 
	this.txtLotChr.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
	this.txtLotChr.BackColor = System.Drawing.Color.White;
	this.txtLotChr.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
	this.txtLotChr.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
	this.txtLotChr.DataType = Liabrary.enumDataType.Normal;
	this.txtLotChr.DisplayFormat = "";
	this.txtLotChr.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
	this.txtLotChr.Location = new System.Drawing.Point(613, 351);
	this.txtLotChr.MaxLength = 50;
	this.txtLotChr.Name = "txtLotChr";
	this.txtLotChr.Size = new System.Drawing.Size(41, 24);
	this.txtLotChr.TabIndex = 26;
	this.txtLotChr.ToolTip = "";
	// 
	// zalverioLabel1
	// 
	this.zalverioLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
	this.zalverioLabel1.AutoSize = true;
	this.zalverioLabel1.BackColor = System.Drawing.Color.Transparent;
	this.zalverioLabel1.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
	this.zalverioLabel1.Location = new System.Drawing.Point(463, 355);
	this.zalverioLabel1.Name = "zalverioLabel1";
	this.zalverioLabel1.Size = new System.Drawing.Size(67, 16);
	this.zalverioLabel1.TabIndex = 64;
	this.zalverioLabel1.Text = "Lot No. :";
	// 
	// txtMarka
	// 
	this.txtMarka.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
	this.txtMarka.BackColor = System.Drawing.Color.White;
	this.txtMarka.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
	this.txtMarka.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
	this.txtMarka.DataType = Liabrary.enumDataType.Normal;
	this.txtMarka.DisplayFormat = "";
	this.txtMarka.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
	this.txtMarka.Location = new System.Drawing.Point(532, 379);
	this.txtMarka.MaxLength = 50;
	this.txtMarka.Name = "txtMarka";
	this.txtMarka.Size = new System.Drawing.Size(122, 24);
	this.txtMarka.TabIndex = 27;
	this.txtMarka.ToolTip = "";
	// 
	// zalverioLabel7
	// 
	this.zalverioLabel7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
	this.zalverioLabel7.AutoSize = true;
	this.zalverioLabel7.BackColor = System.Drawing.Color.Transparent;
	this.zalverioLabel7.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
	this.zalverioLabel7.Location = new System.Drawing.Point(472, 382);
	this.zalverioLabel7.Name = "zalverioLabel7";
	this.zalverioLabel7.Size = new System.Drawing.Size(58, 16);
	this.zalverioLabel7.TabIndex = 66;
	this.zalverioLabel7.Text = "Marka :";
	// 
	// txtLotNo
	// 
	this.txtLotNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
	this.txtLotNo.BackColor = System.Drawing.Color.White;
	this.txtLotNo.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
	this.txtLotNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
	this.txtLotNo.DataType = Liabrary.enumDataType.Integer;
	this.txtLotNo.DisplayFormat = "N0";
	this.txtLotNo.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
	this.txtLotNo.Location = new System.Drawing.Point(532, 351);
	this.txtLotNo.MaxLength = 6;
	this.txtLotNo.Name = "txtLotNo";
	this.txtLotNo.Size = new System.Drawing.Size(80, 24);
	this.txtLotNo.TabIndex = 25;
	this.txtLotNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
	this.txtLotNo.ToolTip = "";
	// 
	// zalverioLabel28
	// 
	this.zalverioLabel28.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
	this.zalverioLabel28.AutoSize = true;
	this.zalverioLabel28.BackColor = System.Drawing.Color.Transparent;
	this.zalverioLabel28.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
	this.zalverioLabel28.Location = new System.Drawing.Point(313, 382);
	this.zalverioLabel28.Name = "zalverioLabel28";
	this.zalverioLabel28.Size = new System.Drawing.Size(50, 16);
	this.zalverioLabel28.TabIndex = 68;
	this.zalverioLabel28.Text = "&Date :";
	// 
	// txtLrDt
	// 
	this.txtLrDt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
	this.txtLrDt.BackColor = System.Drawing.Color.White;
	this.txtLrDt.CurrentDateTime = true;
	this.txtLrDt.DataType = Liabrary.enumDataType.DateTime;
	this.txtLrDt.DisplayFormat = "dd/MM/yyyy";
	this.txtLrDt.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
	this.txtLrDt.FYValidating = true;
	this.txtLrDt.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
	this.txtLrDt.Location = new System.Drawing.Point(363, 378);
	this.txtLrDt.Mask = "00/00/0000";
	this.txtLrDt.Mendatory = true;
	this.txtLrDt.Name = "txtLrDt";
	this.txtLrDt.Size = new System.Drawing.Size(85, 24);
	this.txtLrDt.TabIndex = 24;
	// 
	// cboTransportId
	// 
	this.cboTransportId.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
	this.cboTransportId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
	this.cboTransportId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
	this.cboTransportId.BackColor = System.Drawing.Color.White;
	this.cboTransportId.ColsToDisp = 1;
	this.cboTransportId.Database = Liabrary.enumDatabase.NONE;
	this.cboTransportId.DisplayMember = "TransportName";
	this.cboTransportId.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
	this.cboTransportId.EntityName = "TransportMst";
	this.cboTransportId.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
	this.cboTransportId.FormattingEnabled = true;
	this.cboTransportId.FormName_WithDll = "Liabrary.frmTransport";
	this.cboTransportId.Location = new System.Drawing.Point(94, 349);
	this.cboTransportId.Name = "cboTransportId";
	this.cboTransportId.Size = new System.Drawing.Size(354, 25);
	this.cboTransportId.SQLQuery.Add("select  TransportName,  TransportId ");
	this.cboTransportId.SQLQuery.Add("from CurrDb.TransportMst");
	this.cboTransportId.SQLQuery.Add("order by TransportName");
	this.cboTransportId.TabIndex = 22;
	this.cboTransportId.ValueMember = "TransportId";
	// 
	// cboTakaDet
	// 
	this.cboTakaDet.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
	this.cboTakaDet.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
	this.cboTakaDet.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
	this.cboTakaDet.BackColor = System.Drawing.Color.White;
	this.cboTakaDet.ColsToDisp = 1;
	this.cboTakaDet.Database = Liabrary.enumDatabase.NONE;
	this.cboTakaDet.DisplayMember = "FromOrdChl";
	this.cboTakaDet.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
	this.cboTakaDet.EntityName = "";
	this.cboTakaDet.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
	this.cboTakaDet.FormattingEnabled = true;
	this.cboTakaDet.Items.AddRange(new object[] {
	"N",
	"Y"});
	this.cboTakaDet.Location = new System.Drawing.Point(497, 84);
	this.cboTakaDet.Name = "cboTakaDet";
	this.cboTakaDet.Size = new System.Drawing.Size(52, 25);
	this.cboTakaDet.TabIndex = 12;
	this.cboTakaDet.ValueMember = "FromOrder";
	this.cboTakaDet.Validated += new System.EventHandler(this.cboTakaDet_Validated);
	// 
	// zalverioLabel29
	// 
	this.zalverioLabel29.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
	this.zalverioLabel29.AutoSize = true;
	this.zalverioLabel29.BackColor = System.Drawing.Color.Transparent;
	this.zalverioLabel29.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
	this.zalverioLabel29.Location = new System.Drawing.Point(385, 87);
	this.zalverioLabel29.Name = "zalverioLabel29";
	this.zalverioLabel29.Size = new System.Drawing.Size(108, 16);
	this.zalverioLabel29.TabIndex = 112;
	this.zalverioLabel29.Text = "Taka Detail ?  :";
	// 
	// txtChlNo
	// 
	this.txtChlNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
	this.txtChlNo.BackColor = System.Drawing.Color.White;
	this.txtChlNo.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
	this.txtChlNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
	this.txtChlNo.DataType = Liabrary.enumDataType.Normal;
	this.txtChlNo.DisplayFormat = "";
	this.txtChlNo.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
	this.txtChlNo.Location = new System.Drawing.Point(605, 33);
	this.txtChlNo.MaxLength = 15;
	this.txtChlNo.Name = "txtChlNo";
	this.txtChlNo.Size = new System.Drawing.Size(122, 24);
	this.txtChlNo.TabIndex = 8;
	this.txtChlNo.ToolTip = "";
	// 
	// zalverioLabel8
	// 
	this.zalverioLabel8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
	this.zalverioLabel8.AutoSize = true;
	this.zalverioLabel8.BackColor = System.Drawing.Color.Transparent;
	this.zalverioLabel8.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
	this.zalverioLabel8.Location = new System.Drawing.Point(511, 36);
	this.zalverioLabel8.Name = "zalverioLabel8";
	this.zalverioLabel8.Size = new System.Drawing.Size(93, 16);
	this.zalverioLabel8.TabIndex = 114;
	this.zalverioLabel8.Text = "Challan No. :";
	// 
	// btnDetail
	// 
	this.btnDetail.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
	this.btnDetail.Location = new System.Drawing.Point(886, 9);
	this.btnDetail.Name = "btnDetail";
	this.btnDetail.Size = new System.Drawing.Size(23, 23);
	this.btnDetail.TabIndex = 136;
	this.btnDetail.TabStop = false;
	this.btnDetail.Text = "..";
	this.btnDetail.UseVisualStyleBackColor = true;
	this.btnDetail.Click += new System.EventHandler(this.btnDetail_Click);
	// 
	// txtRefAccName
	// 
	this.txtRefAccName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
	this.txtRefAccName.BackColor = System.Drawing.Color.White;
	this.txtRefAccName.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
	this.txtRefAccName.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
	this.txtRefAccName.DataType = Liabrary.enumDataType.Normal;
	this.txtRefAccName.DisplayFormat = "";
	this.txtRefAccName.Enabled = false;
	this.txtRefAccName.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
	this.txtRefAccName.Location = new System.Drawing.Point(82, 116);
	this.txtRefAccName.MaxLength = 6;
	this.txtRefAccName.Name = "txtRefAccName";
	this.txtRefAccName.Size = new System.Drawing.Size(300, 24);
	this.txtRefAccName.TabIndex = 137;
	this.txtRefAccName.ToolTip = "";
	// 
	// zalverioLabel11
	// 
	this.zalverioLabel11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
	this.zalverioLabel11.AutoSize = true;
	this.zalverioLabel11.BackColor = System.Drawing.Color.Transparent;
	this.zalverioLabel11.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
	this.zalverioLabel11.Location = new System.Drawing.Point(0, 119);
	this.zalverioLabel11.Name = "zalverioLabel11";
	this.zalverioLabel11.Size = new System.Drawing.Size(80, 16);
	this.zalverioLabel11.TabIndex = 138;
	this.zalverioLabel11.Text = "Gry.Party :";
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
	this.txteBillNo.Location = new System.Drawing.Point(532, 323);
	this.txteBillNo.MaxLength = 20;
	this.txteBillNo.Name = "txteBillNo";
	this.txteBillNo.Size = new System.Drawing.Size(80, 23);
	this.txteBillNo.TabIndex = 20;
	this.txteBillNo.ToolTip = "";
	// 
	// zalverioLabel33
	// 
	this.zalverioLabel33.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
	this.zalverioLabel33.AutoSize = true;
	this.zalverioLabel33.BackColor = System.Drawing.Color.Transparent;
	this.zalverioLabel33.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
	this.zalverioLabel33.Location = new System.Drawing.Point(468, 328);
	this.zalverioLabel33.Name = "zalverioLabel33";
	this.zalverioLabel33.Size = new System.Drawing.Size(62, 13);
	this.zalverioLabel33.TabIndex = 200;
	this.zalverioLabel33.Text = "eBill_No :";
	// 
	// zalverioLabel32
	// 
	this.zalverioLabel32.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
	this.zalverioLabel32.AutoSize = true;
	this.zalverioLabel32.BackColor = System.Drawing.Color.Transparent;
	this.zalverioLabel32.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
	this.zalverioLabel32.Location = new System.Drawing.Point(685, 328);
	this.zalverioLabel32.Name = "zalverioLabel32";
	this.zalverioLabel32.Size = new System.Drawing.Size(71, 13);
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
	this.txteBillDt.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
	this.txteBillDt.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
	this.txteBillDt.Location = new System.Drawing.Point(759, 321);
	this.txteBillDt.Mask = "00/00/0000";
	this.txteBillDt.Name = "txteBillDt";
	this.txteBillDt.Size = new System.Drawing.Size(96, 25);
	this.txteBillDt.TabIndex = 21;
	// 
	// txtAssort
	// 
	this.txtAssort.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
	this.txtAssort.BackColor = System.Drawing.Color.White;
	this.txtAssort.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
	this.txtAssort.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
	this.txtAssort.DataType = Liabrary.enumDataType.Integer;
	this.txtAssort.DisplayFormat = "N0";
	this.txtAssort.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
	this.txtAssort.Location = new System.Drawing.Point(759, 351);
	this.txtAssort.MaxLength = 1;
	this.txtAssort.Name = "txtAssort";
	this.txtAssort.Size = new System.Drawing.Size(26, 24);
	this.txtAssort.TabIndex = 28;
	this.txtAssort.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
	this.txtAssort.ToolTip = "";
	this.txtAssort.Validated += new System.EventHandler(this.txtAssort_Validated);
	// 
	// zalverioLabel13
	// 
	this.zalverioLabel13.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
	this.zalverioLabel13.AutoSize = true;
	this.zalverioLabel13.BackColor = System.Drawing.Color.Transparent;
	this.zalverioLabel13.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
	this.zalverioLabel13.Location = new System.Drawing.Point(662, 354);
	this.zalverioLabel13.Name = "zalverioLabel13";
	this.zalverioLabel13.Size = new System.Drawing.Size(94, 16);
	this.zalverioLabel13.TabIndex = 202;
	this.zalverioLabel13.Text = "Assortment :";
	// 
	// txtAssortCombine
	// 
	this.txtAssortCombine.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
	this.txtAssortCombine.BackColor = System.Drawing.Color.White;
	this.txtAssortCombine.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
	this.txtAssortCombine.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
	this.txtAssortCombine.DataType = Liabrary.enumDataType.Normal;
	this.txtAssortCombine.DisplayFormat = "";
	this.txtAssortCombine.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
	this.txtAssortCombine.Location = new System.Drawing.Point(865, 351);
	this.txtAssortCombine.MaxLength = 1;
	this.txtAssortCombine.Name = "txtAssortCombine";
	this.txtAssortCombine.Size = new System.Drawing.Size(26, 24);
	this.txtAssortCombine.TabIndex = 29;
	this.txtAssortCombine.ToolTip = "";
	// 
	// zalverioLabel14
	// 
	this.zalverioLabel14.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
	this.zalverioLabel14.AutoSize = true;
	this.zalverioLabel14.BackColor = System.Drawing.Color.Transparent;
	this.zalverioLabel14.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
	this.zalverioLabel14.Location = new System.Drawing.Point(790, 355);
	this.zalverioLabel14.Name = "zalverioLabel14";
	this.zalverioLabel14.Size = new System.Drawing.Size(74, 16);
	this.zalverioLabel14.TabIndex = 204;
	this.zalverioLabel14.Text = "Combine :";
	// 
	// zalverioLabel15
	// 
	this.zalverioLabel15.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
	this.zalverioLabel15.AutoSize = true;
	this.zalverioLabel15.BackColor = System.Drawing.Color.Transparent;
	this.zalverioLabel15.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
	this.zalverioLabel15.Location = new System.Drawing.Point(655, 384);
	this.zalverioLabel15.Name = "zalverioLabel15";
	this.zalverioLabel15.Size = new System.Drawing.Size(101, 16);
	this.zalverioLabel15.TabIndex = 206;
	this.zalverioLabel15.Text = "Assort_Type :";
	// 
	// cboAssortType
	// 
	this.cboAssortType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
	this.cboAssortType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
	this.cboAssortType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
	this.cboAssortType.BackColor = System.Drawing.Color.White;
	this.cboAssortType.ColsToDisp = 1;
	this.cboAssortType.Database = Liabrary.enumDatabase.NONE;
	this.cboAssortType.DisplayMember = "AssortType";
	this.cboAssortType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
	this.cboAssortType.EntityName = "";
	this.cboAssortType.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
	this.cboAssortType.FormattingEnabled = true;
	this.cboAssortType.Items.AddRange(new object[] {
	"Assending",
	"Descending",
	"Equal"});
	this.cboAssortType.Location = new System.Drawing.Point(759, 376);
	this.cboAssortType.Name = "cboAssortType";
	this.cboAssortType.Size = new System.Drawing.Size(91, 25);
	this.cboAssortType.TabIndex = 30;
	this.cboAssortType.ValueMember = "AssortType";
	// 
	// cboRateApp
	// 
	this.cboRateApp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
	this.cboRateApp.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
	this.cboRateApp.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
	this.cboRateApp.BackColor = System.Drawing.Color.Turquoise;
	this.cboRateApp.Database = Liabrary.enumDatabase.NONE;
	this.cboRateApp.DisplayMember = "RateApp";
	this.cboRateApp.EntityName = "";
	this.cboRateApp.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
	this.cboRateApp.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
	this.cboRateApp.FormattingEnabled = true;
	this.cboRateApp.Items.AddRange(new object[] {
	"M",
	"W",
	"P"});
	this.cboRateApp.Location = new System.Drawing.Point(252, 322);
	this.cboRateApp.MaxLength = 1;
	this.cboRateApp.Name = "cboRateApp";
	this.cboRateApp.Size = new System.Drawing.Size(42, 25);
	this.cboRateApp.TabIndex = 18;
	this.cboRateApp.ValueMember = "RateApp";
	this.cboRateApp.Validated += new System.EventHandler(this.cboRateApp_Validated);
	// 
	// zalverioLabel26
	// 
	this.zalverioLabel26.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
	this.zalverioLabel26.AutoSize = true;
	this.zalverioLabel26.BackColor = System.Drawing.Color.Transparent;
	this.zalverioLabel26.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
	this.zalverioLabel26.Location = new System.Drawing.Point(179, 326);
	this.zalverioLabel26.Name = "zalverioLabel26";
	this.zalverioLabel26.Size = new System.Drawing.Size(75, 16);
	this.zalverioLabel26.TabIndex = 210;
	this.zalverioLabel26.Text = "Rate Per :";
	// 
	// txtAmt
	// 
	this.txtAmt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
	this.txtAmt.BackColor = System.Drawing.Color.White;
	this.txtAmt.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
	this.txtAmt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
	this.txtAmt.DataType = Liabrary.enumDataType.Integer;
	this.txtAmt.DisplayFormat = "N2";
	this.txtAmt.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
	this.txtAmt.Location = new System.Drawing.Point(368, 322);
	this.txtAmt.MaxLength = 6;
	this.txtAmt.Name = "txtAmt";
	this.txtAmt.Size = new System.Drawing.Size(80, 24);
	this.txtAmt.TabIndex = 19;
	this.txtAmt.TabStop = false;
	this.txtAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
	this.txtAmt.ToolTip = "";
	// 
	// zalverioLabel16
	// 
	this.zalverioLabel16.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
	this.zalverioLabel16.AutoSize = true;
	this.zalverioLabel16.BackColor = System.Drawing.Color.Transparent;
	this.zalverioLabel16.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
	this.zalverioLabel16.Location = new System.Drawing.Point(313, 325);
	this.zalverioLabel16.Name = "zalverioLabel16";
	this.zalverioLabel16.Size = new System.Drawing.Size(50, 16);
	this.zalverioLabel16.TabIndex = 208;
	this.zalverioLabel16.Text = "Amt. :";
	// 
	// zalverioLabel20
	// 
	this.zalverioLabel20.AutoSize = true;
	this.zalverioLabel20.BackColor = System.Drawing.Color.Transparent;
	this.zalverioLabel20.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
	this.zalverioLabel20.Location = new System.Drawing.Point(30, 5);
	this.zalverioLabel20.Name = "zalverioLabel20";
	this.zalverioLabel20.Size = new System.Drawing.Size(50, 16);
	this.zalverioLabel20.TabIndex = 212;
	this.zalverioLabel20.Text = "Book :";
	// 
	// cboBookId
	// 
	this.cboBookId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
	this.cboBookId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
	this.cboBookId.BackColor = System.Drawing.Color.White;
	this.cboBookId.ColsToDisp = 1;
	this.cboBookId.Database = Liabrary.enumDatabase.NONE;
	this.cboBookId.DisplayMember = "BookName";
	this.cboBookId.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
	this.cboBookId.EntityName = "AccMst";
	this.cboBookId.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
	this.cboBookId.FormattingEnabled = true;
	this.cboBookId.FormName_WithDll = "Liabrary.frmAccount";
	this.cboBookId.Location = new System.Drawing.Point(83, 2);
	this.cboBookId.Name = "cboBookId";
	this.cboBookId.Size = new System.Drawing.Size(299, 25);
	this.cboBookId.SQLQuery.Add("select  AM.AccName as BookName,AM.AccId as BookId,");
	this.cboBookId.SQLQuery.Add("isnull(AM.CurBal,0) CurBal, isnull(Am.CurCrDr,\'\') CurCrDr,isnull(AM.MobNo,\'\') MobNo,");
	this.cboBookId.SQLQuery.Add("isnull(AM.IsDnd,\'\') IsDnd,isnull(AM.BookChr,\'\') BookChr,");
	this.cboBookId.SQLQuery.Add("isnull(AM.DrLimit,0) DrLimit,isnull(AM.CrLimit,0) CrLimit,isnull(AM.BlackList,\'\') BlackList");
	this.cboBookId.SQLQuery.Add("from CurrDb.AccMst AM");
	this.cboBookId.SQLQuery.Add("where AM.AccType In( \'Purchase book\',\'Sales book\',\'Process\',\'JOBWORK\')");
	this.cboBookId.SQLQuery.Add("order by AM.AccName");
	this.cboBookId.TabIndex = 1;
	this.cboBookId.Tag = "PROCESS";
	this.cboBookId.ValueMember = "BookId";
	this.cboBookId.Validated += new System.EventHandler(this.cboBookId_Validated);
	// 
	// frmMillSentMst
	// 
	this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
	this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
	this.ClientSize = new System.Drawing.Size(915, 455);
	this.Controls.Add(this.zalverioLabel20);
	this.Controls.Add(this.cboBookId);
	this.Controls.Add(this.cboRateApp);
	this.Controls.Add(this.zalverioLabel26);
	this.Controls.Add(this.txtAmt);
	this.Controls.Add(this.zalverioLabel16);
	this.Controls.Add(this.cboAssortType);
	this.Controls.Add(this.zalverioLabel15);
	this.Controls.Add(this.txtAssortCombine);
	this.Controls.Add(this.zalverioLabel14);
	this.Controls.Add(this.txtAssort);
	this.Controls.Add(this.zalverioLabel13);
	this.Controls.Add(this.txteBillNo);
	this.Controls.Add(this.zalverioLabel33);
	this.Controls.Add(this.zalverioLabel32);
	this.Controls.Add(this.txteBillDt);
	this.Controls.Add(this.txtRefAccName);
	this.Controls.Add(this.zalverioLabel11);
	this.Controls.Add(this.btnDetail);
	this.Controls.Add(this.zalverioLabel8);
	this.Controls.Add(this.txtChlNo);
	this.Controls.Add(this.cboTakaDet);
	this.Controls.Add(this.zalverioLabel29);
	this.Controls.Add(this.cboTransportId);
	this.Controls.Add(this.zalverioLabel28);
	this.Controls.Add(this.txtLrDt);
	this.Controls.Add(this.txtLotNo);
	this.Controls.Add(this.txtMarka);
	this.Controls.Add(this.zalverioLabel7);
	this.Controls.Add(this.txtLotChr);
	this.Controls.Add(this.zalverioLabel1);
	this.Controls.Add(this.txtPRate);
	this.Controls.Add(this.zalverioLabel27);
	this.Controls.Add(this.txtSWt);
	this.Controls.Add(this.zalverioLabel25);
	this.Controls.Add(this.txtSMtr);
	this.Controls.Add(this.zalverioLabel24);
	this.Controls.Add(this.txtSPcs);
	this.Controls.Add(this.zalverioLabel23);
	this.Controls.Add(this.cboStatus);
	this.Controls.Add(this.zalverioLabel21);
	this.Controls.Add(this.cboItemId);
	this.Controls.Add(this.zalverioLabel19);
	this.Controls.Add(this.txtRefNo);
	this.Controls.Add(this.zalverioLabel18);
	this.Controls.Add(this.TextAddress);
	this.Controls.Add(this.zalverioLabel12);
	this.Controls.Add(this.txtLrNo);
	this.Controls.Add(this.zalverioLabel10);
	this.Controls.Add(this.zalverioLabel17);
	this.Controls.Add(this.cboRefFrom);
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
	this.EntityName = "MillSentMst";
	this.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
	this.MinimumSize = new System.Drawing.Size(689, 167);
	this.Name = "frmMillSentMst";
	this.Text = "Mill Sent Module";
	this.ViewBoxWidth = 400;
	this.InsertBefore_Click += new Liabrary.frmNavigation.eventDelegate(this.frmPurcMst_InsertBefore_Click);
	this.InsertAfter_Click += new Liabrary.frmNavigation.eventDelegate(this.frmPurcChlnMst_InsertAfter_Click);
	this.EditBefore_Click += new Liabrary.frmNavigation.eventDelegate(this.frmMillSentMst_EditBefore_Click);
	this.EditAfter_Click += new Liabrary.frmNavigation.eventDelegate(this.frmPurcChlnMst_EditAfter_Click);
	this.DeleteBefore_Click += new Liabrary.frmNavigation.eventDelegate(this.frmMillSentMst_DeleteBefore_Click);
	this.DeleteAfter_Click += new Liabrary.frmNavigation.eventDelegate(this.frmMillSentMst_DeleteAfter_Click);
	this.SaveBefore_Click += new Liabrary.frmNavigation.eventDelegate(this.frmPurcChlnMst_SaveBefore_Click);
	this.SaveAfter_Click += new Liabrary.frmNavigation.eventDelegate(this.frmMillSentMst_SaveAfter_Click);
	this.Print_Click += new Liabrary.frmNavigation.eventDelegate(this.frmMillSentMst_Print_Click);
	this.View_Click += new Liabrary.frmNavigation.eventDelegate(this.frmPurcMst_View_Click);
	this.Detail_Click += new Liabrary.frmNavigation.eventDelegate(this.frmMillSentMst_Detail_Click);
	this.OnLoadNav += new Liabrary.frmNavigation.LoadDelegate(this.frmPurcOrdMst_OnLoadNav);
	this.Load += new System.EventHandler(this.frmPurcChlnMst_Load);
	this.Shown += new System.EventHandler(this.frmMillSentMst_Shown);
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
	this.Controls.SetChildIndex(this.cboRefFrom, 0);
	this.Controls.SetChildIndex(this.zalverioLabel17, 0);
	this.Controls.SetChildIndex(this.zalverioLabel10, 0);
	this.Controls.SetChildIndex(this.txtLrNo, 0);
	this.Controls.SetChildIndex(this.zalverioLabel12, 0);
	this.Controls.SetChildIndex(this.TextAddress, 0);
	this.Controls.SetChildIndex(this.zalverioLabel18, 0);
	this.Controls.SetChildIndex(this.txtRefNo, 0);
	this.Controls.SetChildIndex(this.zalverioLabel19, 0);
	this.Controls.SetChildIndex(this.cboItemId, 0);
	this.Controls.SetChildIndex(this.zalverioLabel21, 0);
	this.Controls.SetChildIndex(this.cboStatus, 0);
	this.Controls.SetChildIndex(this.zalverioLabel23, 0);
	this.Controls.SetChildIndex(this.txtSPcs, 0);
	this.Controls.SetChildIndex(this.zalverioLabel24, 0);
	this.Controls.SetChildIndex(this.txtSMtr, 0);
	this.Controls.SetChildIndex(this.zalverioLabel25, 0);
	this.Controls.SetChildIndex(this.txtSWt, 0);
	this.Controls.SetChildIndex(this.zalverioLabel27, 0);
	this.Controls.SetChildIndex(this.txtPRate, 0);
	this.Controls.SetChildIndex(this.zalverioLabel1, 0);
	this.Controls.SetChildIndex(this.txtLotChr, 0);
	this.Controls.SetChildIndex(this.zalverioLabel7, 0);
	this.Controls.SetChildIndex(this.txtMarka, 0);
	this.Controls.SetChildIndex(this.txtLotNo, 0);
	this.Controls.SetChildIndex(this.txtLrDt, 0);
	this.Controls.SetChildIndex(this.zalverioLabel28, 0);
	this.Controls.SetChildIndex(this.cboTransportId, 0);
	this.Controls.SetChildIndex(this.zalverioLabel29, 0);
	this.Controls.SetChildIndex(this.cboTakaDet, 0);
	this.Controls.SetChildIndex(this.txtChlNo, 0);
	this.Controls.SetChildIndex(this.zalverioLabel8, 0);
	this.Controls.SetChildIndex(this.btnDetail, 0);
	this.Controls.SetChildIndex(this.zalverioLabel11, 0);
	this.Controls.SetChildIndex(this.txtRefAccName, 0);
	this.Controls.SetChildIndex(this.txteBillDt, 0);
	this.Controls.SetChildIndex(this.zalverioLabel32, 0);
	this.Controls.SetChildIndex(this.zalverioLabel33, 0);
	this.Controls.SetChildIndex(this.txteBillNo, 0);
	this.Controls.SetChildIndex(this.zalverioLabel13, 0);
	this.Controls.SetChildIndex(this.txtAssort, 0);
	this.Controls.SetChildIndex(this.zalverioLabel14, 0);
	this.Controls.SetChildIndex(this.txtAssortCombine, 0);
	this.Controls.SetChildIndex(this.zalverioLabel15, 0);
	this.Controls.SetChildIndex(this.cboAssortType, 0);
	this.Controls.SetChildIndex(this.zalverioLabel16, 0);
	this.Controls.SetChildIndex(this.txtAmt, 0);
	this.Controls.SetChildIndex(this.zalverioLabel26, 0);
	this.Controls.SetChildIndex(this.cboRateApp, 0);
	this.Controls.SetChildIndex(this.cboBookId, 0);
	this.Controls.SetChildIndex(this.zalverioLabel20, 0);
	((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
	((System.ComponentModel.ISupportInitialize)(this.grdPurc)).EndInit();
	this.ResumeLayout(false);
	this.PerformLayout();
    }
    internal Liabrary.ZalverioLabel zalverioLabel2;
    internal Liabrary.ZalverioTextBox txtRemarks;
    internal Liabrary.ZalverioLabel zalverioLabel3;
    internal Liabrary.ZalverioLabel zalverioLabel6;
    internal Liabrary.ZalverioMaskTextBox txtSerialDt;
    internal Liabrary.ZalverioTextBox txtSerialChr;
    internal Liabrary.ZalverioTextBox txtSerialNo;
    internal Liabrary.ZalverioLabel zalverioLabel5;
    internal Liabrary.ZalverioMultiCombo cboAccId;
    internal Liabrary.ZalverioDataGridView grdPurc;
    internal Liabrary.ZalverioLabel zalverioLabel4;
    internal Liabrary.ZalverioMultiCombo cboAgentId;
    internal Liabrary.ZalverioLabel zalverioLabel9;
    internal Liabrary.ZalverioMultiCombo cboRefFrom;
    internal Liabrary.ZalverioTextBox txtLrNo;
    internal Liabrary.ZalverioLabel zalverioLabel10;
    internal Liabrary.ZalverioLabel zalverioLabel17;
    internal Liabrary.ZalverioLabel zalverioLabel12;
    internal Liabrary.ZalverioTextBox TextAddress;
    internal Liabrary.ZalverioTextBox txtRefNo;
    internal Liabrary.ZalverioLabel zalverioLabel18;
    internal Liabrary.ZalverioMultiCombo cboItemId;
    internal Liabrary.ZalverioLabel zalverioLabel19;
    internal Liabrary.ZalverioLabel zalverioLabel21;
    internal Liabrary.ZalverioCombo cboStatus;
    internal Liabrary.ZalverioTextBox txtSPcs;
    internal Liabrary.ZalverioLabel zalverioLabel23;
    internal Liabrary.ZalverioLabel zalverioLabel24;
    internal Liabrary.ZalverioTextBox txtSMtr;
    internal Liabrary.ZalverioTextBox txtSWt;
    internal Liabrary.ZalverioLabel zalverioLabel25;
    internal Liabrary.ZalverioLabel zalverioLabel27;
    internal Liabrary.ZalverioTextBox txtPRate;
    internal Liabrary.ZalverioTextBox txtLotChr;
    internal Liabrary.ZalverioLabel zalverioLabel1;
    internal Liabrary.ZalverioTextBox txtMarka;
    internal Liabrary.ZalverioLabel zalverioLabel7;
    internal Liabrary.ZalverioTextBox txtLotNo;
    internal Liabrary.ZalverioLabel zalverioLabel28;
    internal Liabrary.ZalverioMaskTextBox txtLrDt;
    internal Liabrary.ZalverioMultiCombo cboTransportId;
    internal Liabrary.ZalverioLabel zalverioLabel29;
    internal Liabrary.ZalverioTextBox txtChlNo;
    internal Liabrary.ZalverioLabel zalverioLabel8;
    internal Liabrary.ZalverioTextBoxColumn ColSrNo;
    internal Liabrary.ZalverioTextBoxColumn ColSMtr;
    internal Liabrary.ZalverioTextBoxColumn ColSWt;
    internal Liabrary.ZalverioTextBoxColumn ColTakaNo;
    internal Liabrary.ZalverioTextBoxColumn ColTakaChr;
    internal Liabrary.ZalverioTextBoxColumn ColMillSentDetId;
    internal Liabrary.ZalverioTextBoxColumn ColTakaDetId;
    internal Liabrary.ZalverioMultiCombo cboTakaDet;
    internal Liabrary.ZalverioButton btnDetail;
    internal Liabrary.ZalverioTextBox txtRefAccName;
    internal Liabrary.ZalverioLabel zalverioLabel11;
    internal Liabrary.ZalverioTextBox txteBillNo;
    private Liabrary.ZalverioLabel zalverioLabel33;
    private Liabrary.ZalverioLabel zalverioLabel32;
    private Liabrary.ZalverioMaskTextBox txteBillDt;
    private Liabrary.ZalverioTextBox txtAssort;
    internal Liabrary.ZalverioLabel zalverioLabel13;
    private Liabrary.ZalverioTextBox txtAssortCombine;
    internal Liabrary.ZalverioLabel zalverioLabel14;
    internal Liabrary.ZalverioLabel zalverioLabel15;
    private Liabrary.ZalverioMultiCombo cboAssortType;
    private Liabrary.ZalverioCombo cboRateApp;
    private Liabrary.ZalverioLabel zalverioLabel26;
    private Liabrary.ZalverioTextBox txtAmt;
    internal Liabrary.ZalverioLabel zalverioLabel16;
    private Liabrary.ZalverioLabel zalverioLabel20;
    private Liabrary.ZalverioMultiCombo cboBookId;
    
    
    }
}
