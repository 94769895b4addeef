using System.ComponentModel;
using System.Windows.Forms;
using Liabrary;

namespace Transaction
{
	public partial class frmPurcRtnMst : frmNavigation
	{
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
			System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(Transaction.frmPurcRtnMst));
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
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle25 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle26 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle27 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle28 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle29 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle30 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle31 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle32 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle33 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle34 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle35 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle36 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle37 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle38 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle39 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle40 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle41 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle42 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle43 = new System.Windows.Forms.DataGridViewCellStyle();
			this.zalverioLabel1 = new Liabrary.ZalverioLabel(this.components);
			this.zalverioLabel2 = new Liabrary.ZalverioLabel(this.components);
			this.cboAccId = new Liabrary.ZalverioMultiCombo(this.components);
			this.txtRemarks = new Liabrary.ZalverioTextBox(this.components);
			this.zalverioLabel3 = new Liabrary.ZalverioLabel(this.components);
			this.grdPurc = new Liabrary.ZalverioDataGridView(this.components);
			this.ColSrNo = new Liabrary.ZalverioTextBoxColumn();
			this.ColItemCode = new Liabrary.ZalverioComboColumn();
			this.colItemId = new Liabrary.ZalverioComboColumn();
			this.ColMillId = new Liabrary.ZalverioComboColumn();
			this.ColSaleInvNo = new Liabrary.ZalverioTextBoxColumn();
			this.ColPAccId = new Liabrary.ZalverioComboColumn();
			this.ColDesignId = new Liabrary.ZalverioComboColumn();
			this.ColScreenId = new Liabrary.ZalverioComboColumn();
			this.ColLotId = new Liabrary.ZalverioComboColumn();
			this.ColExpDt = new Liabrary.ZalverioMaskTextBoxColumn();
			this.ColPExpDt = new Liabrary.ZalverioTextBoxColumn();
			this.ColPkgDt = new Liabrary.ZalverioTextBoxColumn();
			this.ColGradeId = new Liabrary.ZalverioComboColumn();
			this.colPcs = new Liabrary.ZalverioTextBoxColumn();
			this.ColCut = new Liabrary.ZalverioTextBoxColumn();
			this.ColQty = new Liabrary.ZalverioTextBoxColumn();
			this.ColWeight = new Liabrary.ZalverioTextBoxColumn();
			this.ColMstRate = new Liabrary.ZalverioTextBoxColumn();
			this.ColRate = new Liabrary.ZalverioTextBoxColumn();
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
			this.ColVatPer = new Liabrary.ZalverioTextBoxColumn();
			this.ColVatAmt = new Liabrary.ZalverioTextBoxColumn();
			this.ColCessPer = new Liabrary.ZalverioTextBoxColumn();
			this.ColCessAmt = new Liabrary.ZalverioTextBoxColumn();
			this.ColSGstPer = new Liabrary.ZalverioTextBoxColumn();
			this.ColSGstAmt = new Liabrary.ZalverioTextBoxColumn();
			this.ColCGstPer = new Liabrary.ZalverioTextBoxColumn();
			this.ColCGstAmt = new Liabrary.ZalverioTextBoxColumn();
			this.ColIGstPer = new Liabrary.ZalverioTextBoxColumn();
			this.ColIGstAmt = new Liabrary.ZalverioTextBoxColumn();
			this.ColGstGAmt = new Liabrary.ZalverioTextBoxColumn();
			this.ColGAmt = new Liabrary.ZalverioTextBoxColumn();
			this.ColBale = new Liabrary.ZalverioTextBoxColumn();
			this.ColFold = new Liabrary.ZalverioTextBoxColumn();
			this.ColMarka = new Liabrary.ZalverioTextBoxColumn();
			this.ColRemarks = new Liabrary.ZalverioTextBoxColumn();
			this.ColVatGAmt = new Liabrary.ZalverioTextBoxColumn();
			this.ColSaleChlnDetId = new Liabrary.ZalverioTextBoxColumn();
			this.ColSaleOrdDetId = new Liabrary.ZalverioTextBoxColumn();
			this.cboAgentId = new Liabrary.ZalverioMultiCombo(this.components);
			this.zalverioLabel4 = new Liabrary.ZalverioLabel(this.components);
			this.zalverioLabel7 = new Liabrary.ZalverioLabel(this.components);
			this.txtSerialDt = new Liabrary.ZalverioMaskTextBox(this.components);
			this.cboBookId = new Liabrary.ZalverioMultiCombo(this.components);
			this.txtTGAmt = new Liabrary.ZalverioTextBox(this.components);
			this.zalverioLabel13 = new Liabrary.ZalverioLabel(this.components);
			this.txtNetAmt = new Liabrary.ZalverioTextBox(this.components);
			this.zalverioLabel16 = new Liabrary.ZalverioLabel(this.components);
			this.txtLrNo = new Liabrary.ZalverioTextBox(this.components);
			this.zalverioLabel10 = new Liabrary.ZalverioLabel(this.components);
			this.zalverioLabel17 = new Liabrary.ZalverioLabel(this.components);
			this.TextAddress = new Liabrary.ZalverioTextBox(this.components);
			this.txtSerialNo = new Liabrary.ZalverioTextBox(this.components);
			this.zalverioLabel5 = new Liabrary.ZalverioLabel(this.components);
			this.zalverioLabel6 = new Liabrary.ZalverioLabel(this.components);
			this.txtLrDt = new Liabrary.ZalverioMaskTextBox(this.components);
			this.zalverioLabel9 = new Liabrary.ZalverioLabel(this.components);
			this.cboFromOrdChl = new Liabrary.ZalverioMultiCombo(this.components);
			this.groupingSource1 = new Liabrary.GroupingSource();
			this.grdAdjBill = new Liabrary.ZalverioDataGridView(this.components);
			this.ColInvNo = new Liabrary.ZalverioTextBoxColumn();
			this.ColNetAmt = new Liabrary.ZalverioTextBoxColumn();
			this.ColRecAmt = new Liabrary.ZalverioTextBoxColumn();
			this.ColAdjAmt = new Liabrary.ZalverioTextBoxColumn();
			this.ColBalAmt = new Liabrary.ZalverioTextBoxColumn();
			this.ColStatus = new Liabrary.ZalverioTextBoxColumn();
			this.btnAdjust = new Liabrary.ZalverioButton(this.components);
			this.cboTransportId = new Liabrary.ZalverioMultiCombo(this.components);
			this.zalverioLabel40 = new Liabrary.ZalverioLabel(this.components);
			this.TextCurBal = new Liabrary.ZalverioTextBox(this.components);
			this.txtCurrencyRate = new Liabrary.ZalverioTextBox(this.components);
			this.lblCurrencyRate = new Liabrary.ZalverioLabel(this.components);
			this.cboCurrencyId = new Liabrary.ZalverioMultiCombo(this.components);
			this.lblCurrency = new Liabrary.ZalverioLabel(this.components);
			this.txtCurrencyAmt = new Liabrary.ZalverioTextBox(this.components);
			this.lblCurrencyAmt = new Liabrary.ZalverioLabel(this.components);
			this.TextDiffAmt = new Liabrary.ZalverioTextBox(this.components);
			this.zalverioLabel8 = new Liabrary.ZalverioLabel(this.components);
			this.cboReason = new Liabrary.ZalverioMultiCombo(this.components);
			this.zalverioLabel15 = new Liabrary.ZalverioLabel(this.components);
			this.txtDocNo = new Liabrary.ZalverioTextBox(this.components);
			this.zalverioLabel18 = new Liabrary.ZalverioLabel(this.components);
			this.txteBillNo = new Liabrary.ZalverioTextBox(this.components);
			this.zalverioLabel33 = new Liabrary.ZalverioLabel(this.components);
			this.zalverioLabel32 = new Liabrary.ZalverioLabel(this.components);
			this.txteBillDt = new Liabrary.ZalverioMaskTextBox(this.components);
			this.cboEntryFor = new Liabrary.ZalverioMultiCombo(this.components);
			this.lblAgainst = new Liabrary.ZalverioLabel(this.components);
			this.zalverioLabel11 = new Liabrary.ZalverioLabel(this.components);
			this.txtDocDt = new Liabrary.ZalverioMaskTextBox(this.components);
			this.txtPaybleAmt = new Liabrary.ZalverioTextBox(this.components);
			this.zalverioLabel37 = new Liabrary.ZalverioLabel(this.components);
			this.zalverioLabel25 = new Liabrary.ZalverioLabel(this.components);
			this.txtTdsOnNetAmt = new Liabrary.ZalverioTextBox(this.components);
			this.zalverioLabel26 = new Liabrary.ZalverioLabel(this.components);
			this.txtTDSAmt = new Liabrary.ZalverioTextBox(this.components);
			this.txtTDSPer = new Liabrary.ZalverioTextBox(this.components);
			this.zalverioLabel35 = new Liabrary.ZalverioLabel(this.components);
			this.txtPurcSerial = new Liabrary.ZalverioTextBox(this.components);
			this.zalverioLabel12 = new Liabrary.ZalverioLabel(this.components);
			this.cboStationId = new Liabrary.ZalverioMultiCombo(this.components);
			this.zalverioLabel23 = new Liabrary.ZalverioLabel(this.components);
			this.zalverioLabel47 = new Liabrary.ZalverioLabel(this.components);
			this.txtFinalAmt = new Liabrary.ZalverioTextBox(this.components);
			this.txtTCSAmt = new Liabrary.ZalverioTextBox(this.components);
			this.txtTCSPer = new Liabrary.ZalverioTextBox(this.components);
			this.zalverioLabel48 = new Liabrary.ZalverioLabel(this.components);
			this.zalverioLabel44 = new Liabrary.ZalverioLabel(this.components);
			this.cboVehicleId = new Liabrary.ZalverioMultiCombo(this.components);
			this.cboDAccId = new Liabrary.ZalverioMultiCombo(this.components);
			this.zalverioLabel41 = new Liabrary.ZalverioLabel(this.components);
			this.cboTaxType = new Liabrary.ZalverioMultiCombo(this.components);
			this.zalverioLabel14 = new Liabrary.ZalverioLabel(this.components);
			this.cboFAccId = new Liabrary.ZalverioMultiCombo(this.components);
			this.lbldeliveryfrom = new Liabrary.ZalverioLabel(this.components);
			this.cboCostProId = new Liabrary.ZalverioMultiCombo(this.components);
			this.lblProject = new Liabrary.ZalverioLabel(this.components);
			((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grdPurc)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.groupingSource1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grdAdjBill)).BeginInit();
			this.SuspendLayout();
			// 
			// zalverioLabel1
			// 
			this.zalverioLabel1.AutoSize = true;
			this.zalverioLabel1.BackColor = System.Drawing.Color.Transparent;
			this.zalverioLabel1.Font = new System.Drawing.Font("Verdana", 9.75F);
			this.zalverioLabel1.Location = new System.Drawing.Point(3, 47);
			this.zalverioLabel1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.zalverioLabel1.Name = "zalverioLabel1";
			this.zalverioLabel1.Size = new System.Drawing.Size(89, 20);
			this.zalverioLabel1.TabIndex = 5;
			this.zalverioLabel1.Text = "Supplier:";
			// 
			// zalverioLabel2
			// 
			this.zalverioLabel2.AutoSize = true;
			this.zalverioLabel2.BackColor = System.Drawing.Color.Transparent;
			this.zalverioLabel2.Font = new System.Drawing.Font("Verdana", 9.75F);
			this.zalverioLabel2.Location = new System.Drawing.Point(33, 10);
			this.zalverioLabel2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.zalverioLabel2.Name = "zalverioLabel2";
			this.zalverioLabel2.Size = new System.Drawing.Size(59, 20);
			this.zalverioLabel2.TabIndex = 7;
			this.zalverioLabel2.Text = "Book:";
			// 
			// cboAccId
			// 
			this.cboAccId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cboAccId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cboAccId.BackColor = System.Drawing.Color.White;
			this.cboAccId.ColsToDisp = 5;
			this.cboAccId.Database = Liabrary.enumDatabase.Current;
			this.cboAccId.DisplayMember = "AccName";
			this.cboAccId.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.cboAccId.EntityName = "AccMst";
			this.cboAccId.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold);
			this.cboAccId.FormattingEnabled = true;
			this.cboAccId.FormName_WithDll = "Liabrary.frmAccount";
			this.cboAccId.Location = new System.Drawing.Point(95, 42);
			this.cboAccId.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.cboAccId.Name = "cboAccId";
			this.cboAccId.Size = new System.Drawing.Size(345, 30);
			this.cboAccId.SQLQuery.Add("select  AM.AccName,  AM.BlockNo,AM.Street,AM.LandMark,CM.CityName,");
			this.cboAccId.SQLQuery.Add("isnull(StateMst.StateName,'') StateName,isnull(AM.NewGstNo,'') NewGstNo,");
			this.cboAccId.SQLQuery.Add("isnull(ScheduleMst.SubSchedule,'') ScheduleName,");
			this.cboAccId.SQLQuery.Add("AM.AccId,isnull(AM.AgentId,0) AgentId,");
			this.cboAccId.SQLQuery.Add("isnull(AM.CurBal,0) CurBal, isnull(Am.CurCrDr,'') CurCrDr,isnull(AM.MobNo,'') MobNo,");
			this.cboAccId.SQLQuery.Add("isnull(AM.IsDnd,'') IsDnd,isnull(AM.TransportId,0) TransportId,");
			this.cboAccId.SQLQuery.Add("isnull(AM.DrLimit,0) DrLimit,isnull(AM.CrLimit,0) CrLimit,isnull(AM.BlackList,'') BlackList,");
			this.cboAccId.SQLQuery.Add("isnull(AM.AccType,'') AccType,isnull(AM.Range,'') Range,isnull(TdsTypeMst.TdsTypeName,'') TdsTypeName");
			this.cboAccId.SQLQuery.Add("from CurrDb.AccMst AM");
			this.cboAccId.SQLQuery.Add("left join CurrDb.CityMst CM on AM.CityId = CM.CityId");
			this.cboAccId.SQLQuery.Add("left join CurrDb.StateMst on StateMst.StateId = AM.StateId");
			this.cboAccId.SQLQuery.Add("left join CurrDb.ScheduleMst on ScheduleMst.ScheduleId = AM.ScheduleId");
			this.cboAccId.SQLQuery.Add("left join CurrDb.TdsTypeMst on TdsTypeMst.TdsTypeId = AM.TdsTypeId");
			this.cboAccId.SQLQuery.Add("where AM.AccType   In('COMMON', 'SALES','PURCHASE','AGENT','TRANSPORT','WEAVER','MILL','JOBBER','CASH')");
			this.cboAccId.SQLQuery.Add("order by AM.AccName");
			this.cboAccId.TabIndex = 5;
			this.cboAccId.Tag = "SUPPLIER";
			this.cboAccId.ValueMember = "AccId";
			this.cboAccId.SelectedIndexChanged += new System.EventHandler(this.cboAccId_SelectedIndexChanged);
			this.cboAccId.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cboAccId_KeyUp);
			this.cboAccId.Validating += new System.ComponentModel.CancelEventHandler(this.cboAccId_Validating);
			this.cboAccId.Validated += new System.EventHandler(this.cboAccId_Validated);
			// 
			// txtRemarks
			// 
			this.txtRemarks.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.txtRemarks.BackColor = System.Drawing.Color.White;
			this.txtRemarks.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtRemarks.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtRemarks.DataType = Liabrary.enumDataType.Normal;
			this.txtRemarks.DisplayFormat = "";
			this.txtRemarks.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold);
			this.txtRemarks.Location = new System.Drawing.Point(738, 518);
			this.txtRemarks.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.txtRemarks.MaxLength = 600;
			this.txtRemarks.Name = "txtRemarks";
			this.txtRemarks.Size = new System.Drawing.Size(453, 29);
			this.txtRemarks.TabIndex = 27;
			this.txtRemarks.ToolTip = "";
			this.txtRemarks.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtRemarks_KeyDown);
			// 
			// zalverioLabel3
			// 
			this.zalverioLabel3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.zalverioLabel3.AutoSize = true;
			this.zalverioLabel3.BackColor = System.Drawing.Color.Transparent;
			this.zalverioLabel3.Font = new System.Drawing.Font("Verdana", 9.75F);
			this.zalverioLabel3.Location = new System.Drawing.Point(644, 522);
			this.zalverioLabel3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.zalverioLabel3.Name = "zalverioLabel3";
			this.zalverioLabel3.Size = new System.Drawing.Size(98, 20);
			this.zalverioLabel3.TabIndex = 11;
			this.zalverioLabel3.Text = "Remarks :";
			this.zalverioLabel3.Click += new System.EventHandler(this.zalverioLabel3_Click);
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
            this.ColItemCode,
            this.colItemId,
            this.ColMillId,
            this.ColSaleInvNo,
            this.ColPAccId,
            this.ColDesignId,
            this.ColScreenId,
            this.ColLotId,
            this.ColExpDt,
            this.ColPExpDt,
            this.ColPkgDt,
            this.ColGradeId,
            this.colPcs,
            this.ColCut,
            this.ColQty,
            this.ColWeight,
            this.ColMstRate,
            this.ColRate,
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
            this.ColVatPer,
            this.ColVatAmt,
            this.ColCessPer,
            this.ColCessAmt,
            this.ColSGstPer,
            this.ColSGstAmt,
            this.ColCGstPer,
            this.ColCGstAmt,
            this.ColIGstPer,
            this.ColIGstAmt,
            this.ColGstGAmt,
            this.ColGAmt,
            this.ColBale,
            this.ColFold,
            this.ColMarka,
            this.ColRemarks,
            this.ColVatGAmt,
            this.ColSaleChlnDetId,
            this.ColSaleOrdDetId});
			this.grdPurc.ColumnToSkip = -1;
			this.grdPurc.EnableHeadersVisualStyles = false;
			this.grdPurc.Fields_TO_Display = ((System.Collections.Generic.List<string>)(componentResourceManager.GetObject("grdPurc.Fields_TO_Display")));
			this.grdPurc.Fields_TO_SubDisplay = ((System.Collections.Generic.List<string>)(componentResourceManager.GetObject("grdPurc.Fields_TO_SubDisplay")));
			this.grdPurc.Fields_TO_Update = ((System.Collections.Generic.List<string>)(componentResourceManager.GetObject("grdPurc.Fields_TO_Update")));
			this.grdPurc.FooterTotal = false;
			this.grdPurc.GridColor = System.Drawing.Color.Blue;
			this.grdPurc.Location = new System.Drawing.Point(12, 150);
			this.grdPurc.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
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
			this.grdPurc.Size = new System.Drawing.Size(1185, 153);
			this.grdPurc.SubParameters = ((System.Collections.Generic.List<object>)(componentResourceManager.GetObject("grdPurc.SubParameters")));
			this.grdPurc.TabIndex = 14;
			this.grdPurc.TabOnEnterKey = true;
			this.grdPurc.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdPurc_CellValidated);
			this.grdPurc.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.grdPurc_EditingControlShowing);
			this.grdPurc.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.grdPurcChln_RowsAdded);
			this.grdPurc.UserDeletingRow += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.grdPurc_UserDeletingRow);
			this.grdPurc.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdPurc_KeyDown);
			this.grdPurc.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.grdPurc_KeyPress);
			this.grdPurc.Leave += new System.EventHandler(this.grdPurc_Leave);
			this.grdPurc.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.grdPurc_PreviewKeyDown);
			// 
			// ColSrNo
			// 
			this.ColSrNo.DataPropertyName = "SrNo";
			this.ColSrNo.DataType = Liabrary.enumDataType.Integer;
			dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			this.ColSrNo.DefaultCellStyle = dataGridViewCellStyle5;
			this.ColSrNo.HeaderText = "SNo";
			this.ColSrNo.MaxInputLength = 3;
			this.ColSrNo.MinimumWidth = 6;
			this.ColSrNo.Name = "ColSrNo";
			this.ColSrNo.ReadOnly = true;
			this.ColSrNo.SumThisColumn = false;
			this.ColSrNo.TabStop = false;
			this.ColSrNo.Width = 35;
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
			this.ColItemCode.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.ColItemCode.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			this.ColItemCode.SQLQuery = ((System.Collections.Generic.List<string>)(componentResourceManager.GetObject("ColItemCode.SQLQuery")));
			this.ColItemCode.TabStop = true;
			this.ColItemCode.ValMember = "ItemId";
			this.ColItemCode.Width = 125;
			// 
			// colItemId
			// 
			this.colItemId.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.colItemId.Database = Liabrary.enumDatabase.Current;
			this.colItemId.DataPropertyName = "ItemId";
			this.colItemId.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
			this.colItemId.DisplayStyleForCurrentCellOnly = true;
			this.colItemId.DispMember = "ItemName";
			this.colItemId.EntityName = "ItemMst";
			this.colItemId.Filter = "";
			this.colItemId.FormName_WithDll = "Liabrary.frmItemMstCloth";
			this.colItemId.HeaderText = "Item";
			this.colItemId.MinimumWidth = 200;
			this.colItemId.Name = "colItemId";
			this.colItemId.SQLQuery = ((System.Collections.Generic.List<string>)(componentResourceManager.GetObject("colItemId.SQLQuery")));
			this.colItemId.TabStop = true;
			this.colItemId.ValMember = "ItemId";
			// 
			// ColMillId
			// 
			this.ColMillId.Database = Liabrary.enumDatabase.Current;
			this.ColMillId.DataPropertyName = "MillId";
			this.ColMillId.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
			this.ColMillId.DispMember = "MillName";
			this.ColMillId.EntityName = "AccMst";
			this.ColMillId.Filter = "";
			this.ColMillId.FormName_WithDll = "Liabrary.frmAccount";
			this.ColMillId.HeaderText = "Mill Name";
			this.ColMillId.MinimumWidth = 6;
			this.ColMillId.Name = "ColMillId";
			this.ColMillId.ReadOnly = true;
			this.ColMillId.SQLQuery = ((System.Collections.Generic.List<string>)(componentResourceManager.GetObject("ColMillId.SQLQuery")));
			this.ColMillId.TabStop = true;
			this.ColMillId.ValMember = "MillId";
			this.ColMillId.Width = 125;
			// 
			// ColSaleInvNo
			// 
			this.ColSaleInvNo.DataType = Liabrary.enumDataType.Normal;
			this.ColSaleInvNo.HeaderText = "SaleInvNo";
			this.ColSaleInvNo.MinimumWidth = 6;
			this.ColSaleInvNo.Name = "ColSaleInvNo";
			this.ColSaleInvNo.ReadOnly = true;
			this.ColSaleInvNo.SumThisColumn = false;
			this.ColSaleInvNo.TabStop = true;
			this.ColSaleInvNo.Width = 125;
			// 
			// ColPAccId
			// 
			this.ColPAccId.Database = Liabrary.enumDatabase.Current;
			this.ColPAccId.DataPropertyName = "AccId";
			this.ColPAccId.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
			this.ColPAccId.DispMember = "AccName";
			this.ColPAccId.EntityName = "AccMst";
			this.ColPAccId.Filter = "";
			this.ColPAccId.FormName_WithDll = "Liabrary.frmAccount";
			this.ColPAccId.HeaderText = "Sale Party";
			this.ColPAccId.MinimumWidth = 6;
			this.ColPAccId.Name = "ColPAccId";
			this.ColPAccId.ReadOnly = true;
			this.ColPAccId.SQLQuery = ((System.Collections.Generic.List<string>)(componentResourceManager.GetObject("ColPAccId.SQLQuery")));
			this.ColPAccId.TabStop = true;
			this.ColPAccId.ValMember = "AccId";
			this.ColPAccId.Width = 125;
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
			this.ColDesignId.ReadOnly = true;
			this.ColDesignId.SQLQuery = ((System.Collections.Generic.List<string>)(componentResourceManager.GetObject("ColDesignId.SQLQuery")));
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
			this.ColScreenId.SQLQuery = ((System.Collections.Generic.List<string>)(componentResourceManager.GetObject("ColScreenId.SQLQuery")));
			this.ColScreenId.TabStop = true;
			this.ColScreenId.ValMember = "ScreenId";
			this.ColScreenId.Width = 125;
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
			this.ColLotId.SQLQuery = ((System.Collections.Generic.List<string>)(componentResourceManager.GetObject("ColLotId.SQLQuery")));
			this.ColLotId.TabStop = true;
			this.ColLotId.ValMember = "LotId";
			this.ColLotId.Width = 125;
			// 
			// ColExpDt
			// 
			this.ColExpDt.DataPropertyName = "ExpDt";
			this.ColExpDt.HeaderText = "ExpDt";
			this.ColExpDt.MaxInputLength = 10;
			this.ColExpDt.MinimumWidth = 6;
			this.ColExpDt.Name = "ColExpDt";
			this.ColExpDt.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.ColExpDt.TabStop = true;
			this.ColExpDt.Width = 125;
			// 
			// ColPExpDt
			// 
			this.ColPExpDt.DataPropertyName = "PExpDt";
			this.ColPExpDt.DataType = Liabrary.enumDataType.Normal;
			this.ColPExpDt.HeaderText = "PExpDt";
			this.ColPExpDt.MaxInputLength = 5;
			this.ColPExpDt.MinimumWidth = 6;
			this.ColPExpDt.Name = "ColPExpDt";
			this.ColPExpDt.SumThisColumn = false;
			this.ColPExpDt.TabStop = true;
			this.ColPExpDt.Width = 125;
			// 
			// ColPkgDt
			// 
			this.ColPkgDt.DataPropertyName = "PkgDt";
			this.ColPkgDt.DataType = Liabrary.enumDataType.Normal;
			this.ColPkgDt.HeaderText = "PkgDt";
			this.ColPkgDt.MaxInputLength = 5;
			this.ColPkgDt.MinimumWidth = 6;
			this.ColPkgDt.Name = "ColPkgDt";
			this.ColPkgDt.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.ColPkgDt.SumThisColumn = false;
			this.ColPkgDt.TabStop = true;
			this.ColPkgDt.Width = 125;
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
			this.ColGradeId.SQLQuery = ((System.Collections.Generic.List<string>)(componentResourceManager.GetObject("ColGradeId.SQLQuery")));
			this.ColGradeId.TabStop = true;
			this.ColGradeId.ValMember = "GradeId";
			this.ColGradeId.Width = 125;
			// 
			// colPcs
			// 
			this.colPcs.DataPropertyName = "Pcs";
			this.colPcs.DataType = Liabrary.enumDataType.Integer;
			dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle6.Format = "N0";
			dataGridViewCellStyle6.NullValue = "0";
			this.colPcs.DefaultCellStyle = dataGridViewCellStyle6;
			this.colPcs.HeaderText = "Pcs";
			this.colPcs.MaxInputLength = 8;
			this.colPcs.MinimumWidth = 6;
			this.colPcs.Name = "colPcs";
			this.colPcs.SumThisColumn = true;
			this.colPcs.TabStop = true;
			this.colPcs.Width = 60;
			// 
			// ColCut
			// 
			this.ColCut.DataPropertyName = "Cut";
			this.ColCut.DataType = Liabrary.enumDataType.Integer;
			dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle7.Format = "N2";
			this.ColCut.DefaultCellStyle = dataGridViewCellStyle7;
			this.ColCut.HeaderText = "Cut";
			this.ColCut.MaxInputLength = 5;
			this.ColCut.MinimumWidth = 6;
			this.ColCut.Name = "ColCut";
			this.ColCut.SumThisColumn = false;
			this.ColCut.TabStop = true;
			this.ColCut.Width = 40;
			// 
			// ColQty
			// 
			this.ColQty.DataPropertyName = "Qty";
			this.ColQty.DataType = Liabrary.enumDataType.Integer;
			dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle8.Format = "N2";
			dataGridViewCellStyle8.NullValue = "0";
			this.ColQty.DefaultCellStyle = dataGridViewCellStyle8;
			this.ColQty.HeaderText = "Qty";
			this.ColQty.MinimumWidth = 6;
			this.ColQty.Name = "ColQty";
			this.ColQty.SumThisColumn = true;
			this.ColQty.TabStop = true;
			this.ColQty.Width = 80;
			// 
			// ColWeight
			// 
			this.ColWeight.DataPropertyName = "Weight";
			this.ColWeight.DataType = Liabrary.enumDataType.Integer;
			dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle9.Format = "N3";
			dataGridViewCellStyle9.NullValue = "0";
			this.ColWeight.DefaultCellStyle = dataGridViewCellStyle9;
			this.ColWeight.HeaderText = "Weight";
			this.ColWeight.MinimumWidth = 6;
			this.ColWeight.Name = "ColWeight";
			this.ColWeight.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.ColWeight.SumThisColumn = true;
			this.ColWeight.TabStop = true;
			this.ColWeight.Width = 70;
			// 
			// ColMstRate
			// 
			this.ColMstRate.DataPropertyName = "MstRate";
			this.ColMstRate.DataType = Liabrary.enumDataType.Integer;
			dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle10.Format = "N3";
			this.ColMstRate.DefaultCellStyle = dataGridViewCellStyle10;
			this.ColMstRate.HeaderText = "MstRate";
			this.ColMstRate.MaxInputLength = 9;
			this.ColMstRate.MinimumWidth = 6;
			this.ColMstRate.Name = "ColMstRate";
			this.ColMstRate.SumThisColumn = false;
			this.ColMstRate.TabStop = true;
			this.ColMstRate.Width = 93;
			// 
			// ColRate
			// 
			this.ColRate.DataPropertyName = "Rate";
			this.ColRate.DataType = Liabrary.enumDataType.Integer;
			dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle11.Format = "N2";
			dataGridViewCellStyle11.NullValue = "0";
			this.ColRate.DefaultCellStyle = dataGridViewCellStyle11;
			this.ColRate.HeaderText = "Rate";
			this.ColRate.MinimumWidth = 6;
			this.ColRate.Name = "ColRate";
			this.ColRate.SumThisColumn = false;
			this.ColRate.TabStop = true;
			this.ColRate.Width = 80;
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
			this.ColRateApp.SQLQuery = ((System.Collections.Generic.List<string>)(componentResourceManager.GetObject("ColRateApp.SQLQuery")));
			this.ColRateApp.TabStop = true;
			this.ColRateApp.ValMember = "";
			this.ColRateApp.Width = 125;
			// 
			// colAmt
			// 
			this.colAmt.DataPropertyName = "Amt";
			this.colAmt.DataType = Liabrary.enumDataType.Integer;
			dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle12.Format = "N2";
			dataGridViewCellStyle12.NullValue = "0";
			this.colAmt.DefaultCellStyle = dataGridViewCellStyle12;
			this.colAmt.HeaderText = "Amount";
			this.colAmt.MaxInputLength = 9;
			this.colAmt.MinimumWidth = 6;
			this.colAmt.Name = "colAmt";
			this.colAmt.ReadOnly = true;
			this.colAmt.SumThisColumn = true;
			this.colAmt.TabStop = true;
			this.colAmt.Width = 125;
			// 
			// ColAddPer
			// 
			this.ColAddPer.DataPropertyName = "AddPer";
			this.ColAddPer.DataType = Liabrary.enumDataType.Integer;
			dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle13.Format = "N2";
			this.ColAddPer.DefaultCellStyle = dataGridViewCellStyle13;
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
			this.ColAddAmt.DataType = Liabrary.enumDataType.Integer;
			dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle14.Format = "N2";
			this.ColAddAmt.DefaultCellStyle = dataGridViewCellStyle14;
			this.ColAddAmt.HeaderText = "Add Amt";
			this.ColAddAmt.MaxInputLength = 9;
			this.ColAddAmt.MinimumWidth = 6;
			this.ColAddAmt.Name = "ColAddAmt";
			this.ColAddAmt.SumThisColumn = false;
			this.ColAddAmt.TabStop = true;
			this.ColAddAmt.Width = 70;
			// 
			// ColDiscPer
			// 
			this.ColDiscPer.DataPropertyName = "DiscPer";
			this.ColDiscPer.DataType = Liabrary.enumDataType.Integer;
			dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle15.Format = "N2";
			this.ColDiscPer.DefaultCellStyle = dataGridViewCellStyle15;
			this.ColDiscPer.HeaderText = "Disc%";
			this.ColDiscPer.MinimumWidth = 6;
			this.ColDiscPer.Name = "ColDiscPer";
			this.ColDiscPer.SumThisColumn = false;
			this.ColDiscPer.TabStop = true;
			this.ColDiscPer.Width = 70;
			// 
			// ColDiscAmt
			// 
			this.ColDiscAmt.DataPropertyName = "DiscAmt";
			this.ColDiscAmt.DataType = Liabrary.enumDataType.Integer;
			dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle16.Format = "N2";
			this.ColDiscAmt.DefaultCellStyle = dataGridViewCellStyle16;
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
			this.ColDisc1Per.DataType = Liabrary.enumDataType.Integer;
			dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle17.Format = "N2";
			this.ColDisc1Per.DefaultCellStyle = dataGridViewCellStyle17;
			this.ColDisc1Per.HeaderText = "Disc1%";
			this.ColDisc1Per.MinimumWidth = 6;
			this.ColDisc1Per.Name = "ColDisc1Per";
			this.ColDisc1Per.SumThisColumn = false;
			this.ColDisc1Per.TabStop = true;
			this.ColDisc1Per.Width = 70;
			// 
			// ColDisc1Amt
			// 
			this.ColDisc1Amt.DataPropertyName = "Disc1Amt";
			this.ColDisc1Amt.DataType = Liabrary.enumDataType.Integer;
			dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle18.Format = "N2";
			this.ColDisc1Amt.DefaultCellStyle = dataGridViewCellStyle18;
			this.ColDisc1Amt.HeaderText = "disc1Amt";
			this.ColDisc1Amt.MinimumWidth = 6;
			this.ColDisc1Amt.Name = "ColDisc1Amt";
			this.ColDisc1Amt.SumThisColumn = false;
			this.ColDisc1Amt.TabStop = true;
			this.ColDisc1Amt.Width = 70;
			// 
			// ColDisc2Per
			// 
			this.ColDisc2Per.DataPropertyName = "Disc2Per";
			this.ColDisc2Per.DataType = Liabrary.enumDataType.Integer;
			dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle19.Format = "N2";
			this.ColDisc2Per.DefaultCellStyle = dataGridViewCellStyle19;
			this.ColDisc2Per.HeaderText = "Disc2Per";
			this.ColDisc2Per.MinimumWidth = 6;
			this.ColDisc2Per.Name = "ColDisc2Per";
			this.ColDisc2Per.SumThisColumn = false;
			this.ColDisc2Per.TabStop = true;
			this.ColDisc2Per.Width = 70;
			// 
			// ColDisc2Amt
			// 
			this.ColDisc2Amt.DataPropertyName = "Disc2Amt";
			this.ColDisc2Amt.DataType = Liabrary.enumDataType.Integer;
			dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle20.Format = "N2";
			this.ColDisc2Amt.DefaultCellStyle = dataGridViewCellStyle20;
			this.ColDisc2Amt.HeaderText = "Disc2Amt";
			this.ColDisc2Amt.MinimumWidth = 6;
			this.ColDisc2Amt.Name = "ColDisc2Amt";
			this.ColDisc2Amt.SumThisColumn = false;
			this.ColDisc2Amt.TabStop = true;
			this.ColDisc2Amt.Width = 70;
			// 
			// ColVatPer
			// 
			this.ColVatPer.DataPropertyName = "VatPer";
			this.ColVatPer.DataType = Liabrary.enumDataType.Integer;
			dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle21.Format = "N2";
			this.ColVatPer.DefaultCellStyle = dataGridViewCellStyle21;
			this.ColVatPer.HeaderText = "Vat%";
			this.ColVatPer.MinimumWidth = 6;
			this.ColVatPer.Name = "ColVatPer";
			this.ColVatPer.SumThisColumn = false;
			this.ColVatPer.TabStop = true;
			this.ColVatPer.Width = 70;
			// 
			// ColVatAmt
			// 
			this.ColVatAmt.DataPropertyName = "VatAmt";
			this.ColVatAmt.DataType = Liabrary.enumDataType.Integer;
			dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle22.Format = "N2";
			this.ColVatAmt.DefaultCellStyle = dataGridViewCellStyle22;
			this.ColVatAmt.HeaderText = "VatAmt";
			this.ColVatAmt.MinimumWidth = 6;
			this.ColVatAmt.Name = "ColVatAmt";
			this.ColVatAmt.SumThisColumn = false;
			this.ColVatAmt.TabStop = true;
			this.ColVatAmt.Width = 70;
			// 
			// ColCessPer
			// 
			this.ColCessPer.DataPropertyName = "CessPer";
			this.ColCessPer.DataType = Liabrary.enumDataType.Integer;
			dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle23.Format = "N2";
			this.ColCessPer.DefaultCellStyle = dataGridViewCellStyle23;
			this.ColCessPer.HeaderText = "Cess%";
			this.ColCessPer.MinimumWidth = 6;
			this.ColCessPer.Name = "ColCessPer";
			this.ColCessPer.SumThisColumn = false;
			this.ColCessPer.TabStop = true;
			this.ColCessPer.Width = 70;
			// 
			// ColCessAmt
			// 
			this.ColCessAmt.DataPropertyName = "CessAmt";
			this.ColCessAmt.DataType = Liabrary.enumDataType.Integer;
			dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle24.Format = "N2";
			this.ColCessAmt.DefaultCellStyle = dataGridViewCellStyle24;
			this.ColCessAmt.HeaderText = "CessAmt";
			this.ColCessAmt.MinimumWidth = 6;
			this.ColCessAmt.Name = "ColCessAmt";
			this.ColCessAmt.SumThisColumn = false;
			this.ColCessAmt.TabStop = true;
			this.ColCessAmt.Width = 70;
			// 
			// ColSGstPer
			// 
			this.ColSGstPer.DataPropertyName = "SGstPer";
			this.ColSGstPer.DataType = Liabrary.enumDataType.Integer;
			dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle25.Format = "N2";
			this.ColSGstPer.DefaultCellStyle = dataGridViewCellStyle25;
			this.ColSGstPer.HeaderText = "SGst%";
			this.ColSGstPer.MaxInputLength = 9;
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
			dataGridViewCellStyle26.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle26.Format = "N2";
			this.ColSGstAmt.DefaultCellStyle = dataGridViewCellStyle26;
			this.ColSGstAmt.HeaderText = "SGst";
			this.ColSGstAmt.MaxInputLength = 9;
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
			dataGridViewCellStyle27.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle27.Format = "N2";
			this.ColCGstPer.DefaultCellStyle = dataGridViewCellStyle27;
			this.ColCGstPer.HeaderText = "CGst%";
			this.ColCGstPer.MaxInputLength = 9;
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
			dataGridViewCellStyle28.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle28.Format = "N2";
			this.ColCGstAmt.DefaultCellStyle = dataGridViewCellStyle28;
			this.ColCGstAmt.HeaderText = "CGstAmt";
			this.ColCGstAmt.MaxInputLength = 9;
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
			dataGridViewCellStyle29.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle29.Format = "N2";
			this.ColIGstPer.DefaultCellStyle = dataGridViewCellStyle29;
			this.ColIGstPer.HeaderText = "IGst%";
			this.ColIGstPer.MaxInputLength = 9;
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
			dataGridViewCellStyle30.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle30.Format = "N2";
			this.ColIGstAmt.DefaultCellStyle = dataGridViewCellStyle30;
			this.ColIGstAmt.HeaderText = "IGst";
			this.ColIGstAmt.MaxInputLength = 9;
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
			dataGridViewCellStyle31.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle31.Format = "N2";
			this.ColGstGAmt.DefaultCellStyle = dataGridViewCellStyle31;
			this.ColGstGAmt.HeaderText = "GstGAmt";
			this.ColGstGAmt.MaxInputLength = 9;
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
			dataGridViewCellStyle32.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle32.Format = "N2";
			this.ColGAmt.DefaultCellStyle = dataGridViewCellStyle32;
			this.ColGAmt.HeaderText = "GAmt";
			this.ColGAmt.MinimumWidth = 6;
			this.ColGAmt.Name = "ColGAmt";
			this.ColGAmt.SumThisColumn = false;
			this.ColGAmt.TabStop = true;
			this.ColGAmt.Width = 70;
			// 
			// ColBale
			// 
			this.ColBale.DataPropertyName = "Bale";
			this.ColBale.DataType = Liabrary.enumDataType.Integer;
			dataGridViewCellStyle33.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle33.Format = "N0";
			dataGridViewCellStyle33.NullValue = "0";
			this.ColBale.DefaultCellStyle = dataGridViewCellStyle33;
			this.ColBale.HeaderText = "Bale";
			this.ColBale.MinimumWidth = 6;
			this.ColBale.Name = "ColBale";
			this.ColBale.SumThisColumn = false;
			this.ColBale.TabStop = true;
			this.ColBale.Width = 40;
			// 
			// ColFold
			// 
			this.ColFold.DataPropertyName = "Fold";
			this.ColFold.DataType = Liabrary.enumDataType.Integer;
			dataGridViewCellStyle34.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle34.Format = "N0";
			dataGridViewCellStyle34.NullValue = "0";
			this.ColFold.DefaultCellStyle = dataGridViewCellStyle34;
			this.ColFold.HeaderText = "Fold";
			this.ColFold.MinimumWidth = 6;
			this.ColFold.Name = "ColFold";
			this.ColFold.SumThisColumn = false;
			this.ColFold.TabStop = true;
			this.ColFold.Width = 40;
			// 
			// ColMarka
			// 
			this.ColMarka.DataPropertyName = "Marka";
			this.ColMarka.DataType = Liabrary.enumDataType.Normal;
			this.ColMarka.FillWeight = 70F;
			this.ColMarka.HeaderText = "Marka";
			this.ColMarka.MaxInputLength = 10;
			this.ColMarka.MinimumWidth = 6;
			this.ColMarka.Name = "ColMarka";
			this.ColMarka.SumThisColumn = false;
			this.ColMarka.TabStop = true;
			this.ColMarka.Width = 125;
			// 
			// ColRemarks
			// 
			this.ColRemarks.DataPropertyName = "Remarks";
			this.ColRemarks.DataType = Liabrary.enumDataType.Normal;
			this.ColRemarks.HeaderText = "Remarks";
			this.ColRemarks.MinimumWidth = 6;
			this.ColRemarks.Name = "ColRemarks";
			this.ColRemarks.SumThisColumn = false;
			this.ColRemarks.TabStop = true;
			this.ColRemarks.Width = 125;
			// 
			// ColVatGAmt
			// 
			this.ColVatGAmt.DataPropertyName = "VatGAmt";
			this.ColVatGAmt.DataType = Liabrary.enumDataType.Integer;
			dataGridViewCellStyle35.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle35.Format = "N2";
			this.ColVatGAmt.DefaultCellStyle = dataGridViewCellStyle35;
			this.ColVatGAmt.HeaderText = "VatGAmt";
			this.ColVatGAmt.MinimumWidth = 6;
			this.ColVatGAmt.Name = "ColVatGAmt";
			this.ColVatGAmt.SumThisColumn = false;
			this.ColVatGAmt.TabStop = true;
			this.ColVatGAmt.Width = 70;
			// 
			// ColSaleChlnDetId
			// 
			this.ColSaleChlnDetId.DataPropertyName = "SaleChlnDetId";
			this.ColSaleChlnDetId.DataType = Liabrary.enumDataType.Normal;
			this.ColSaleChlnDetId.HeaderText = "SaleChlnDetId";
			this.ColSaleChlnDetId.MinimumWidth = 6;
			this.ColSaleChlnDetId.Name = "ColSaleChlnDetId";
			this.ColSaleChlnDetId.SumThisColumn = false;
			this.ColSaleChlnDetId.TabStop = true;
			this.ColSaleChlnDetId.Visible = false;
			this.ColSaleChlnDetId.Width = 125;
			// 
			// ColSaleOrdDetId
			// 
			this.ColSaleOrdDetId.DataPropertyName = "SaleOrdDetId";
			this.ColSaleOrdDetId.DataType = Liabrary.enumDataType.Normal;
			this.ColSaleOrdDetId.HeaderText = "SaleOrdDetId";
			this.ColSaleOrdDetId.MinimumWidth = 6;
			this.ColSaleOrdDetId.Name = "ColSaleOrdDetId";
			this.ColSaleOrdDetId.SumThisColumn = false;
			this.ColSaleOrdDetId.TabStop = true;
			this.ColSaleOrdDetId.Visible = false;
			this.ColSaleOrdDetId.Width = 125;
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
			this.cboAgentId.Location = new System.Drawing.Point(95, 112);
			this.cboAgentId.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.cboAgentId.Name = "cboAgentId";
			this.cboAgentId.Size = new System.Drawing.Size(345, 30);
			this.cboAgentId.SQLQuery.Add("select  AccName as AgentName,  AccId AgentId");
			this.cboAgentId.SQLQuery.Add("from CurrDb.AccMst");
			this.cboAgentId.SQLQuery.Add("where AccType = 'AGENT'");
			this.cboAgentId.SQLQuery.Add("order by AccName");
			this.cboAgentId.TabIndex = 7;
			this.cboAgentId.ValueMember = "AgentId";
			// 
			// zalverioLabel4
			// 
			this.zalverioLabel4.AutoSize = true;
			this.zalverioLabel4.BackColor = System.Drawing.Color.Transparent;
			this.zalverioLabel4.Font = new System.Drawing.Font("Verdana", 9.75F);
			this.zalverioLabel4.Location = new System.Drawing.Point(24, 118);
			this.zalverioLabel4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.zalverioLabel4.Name = "zalverioLabel4";
			this.zalverioLabel4.Size = new System.Drawing.Size(68, 20);
			this.zalverioLabel4.TabIndex = 14;
			this.zalverioLabel4.Text = "Agent:";
			// 
			// zalverioLabel7
			// 
			this.zalverioLabel7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.zalverioLabel7.AutoSize = true;
			this.zalverioLabel7.BackColor = System.Drawing.Color.Transparent;
			this.zalverioLabel7.Font = new System.Drawing.Font("Verdana", 9.75F);
			this.zalverioLabel7.Location = new System.Drawing.Point(996, 47);
			this.zalverioLabel7.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.zalverioLabel7.Name = "zalverioLabel7";
			this.zalverioLabel7.Size = new System.Drawing.Size(63, 20);
			this.zalverioLabel7.TabIndex = 8;
			this.zalverioLabel7.Text = "&Date :";
			// 
			// txtSerialDt
			// 
			this.txtSerialDt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.txtSerialDt.BackColor = System.Drawing.Color.White;
			this.txtSerialDt.CurrentDateTime = true;
			this.txtSerialDt.DataType = Liabrary.enumDataType.Date;
			this.txtSerialDt.DisplayFormat = "dd/MM/yyyy";
			this.txtSerialDt.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold);
			this.txtSerialDt.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
			this.txtSerialDt.Location = new System.Drawing.Point(1062, 42);
			this.txtSerialDt.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.txtSerialDt.Mask = "00/00/0000";
			this.txtSerialDt.Mendatory = true;
			this.txtSerialDt.Name = "txtSerialDt";
			this.txtSerialDt.Size = new System.Drawing.Size(130, 29);
			this.txtSerialDt.TabIndex = 2;
			this.txtSerialDt.Enter += new System.EventHandler(this.txtSerialDt_Enter);
			this.txtSerialDt.Validating += new System.ComponentModel.CancelEventHandler(this.txtSerialDt_Validating);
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
			this.cboBookId.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold);
			this.cboBookId.FormattingEnabled = true;
			this.cboBookId.FormName_WithDll = "Liabrary.frmAccount";
			this.cboBookId.Location = new System.Drawing.Point(95, 7);
			this.cboBookId.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.cboBookId.Name = "cboBookId";
			this.cboBookId.Size = new System.Drawing.Size(345, 30);
			this.cboBookId.SQLQuery.Add("select  AM.AccName as BookName,AM.AccId as BookId,");
			this.cboBookId.SQLQuery.Add("isnull(AM.CurBal,0) CurBal, isnull(Am.CurCrDr,'') CurCrDr,isnull(AM.MobNo,'') MobNo,");
			this.cboBookId.SQLQuery.Add("isnull(AM.IsDnd,'') IsDnd,");
			this.cboBookId.SQLQuery.Add("isnull(AM.DrLimit,0) DrLimit,isnull(AM.CrLimit,0) CrLimit,isnull(AM.BlackList,'') BlackList,");
			this.cboBookId.SQLQuery.Add("isnull(AM.ApplyTcs,'') ApplyTcs ");
			this.cboBookId.SQLQuery.Add("from CurrDb.AccMst AM");
			this.cboBookId.SQLQuery.Add("where ");
			this.cboBookId.SQLQuery.Add("AM.AccType Not In('SALES','PURCHASE','AGENT','TRANSPORT','WEAVER','MILL','JOBBER','CASH','COMMON BOOK')");
			this.cboBookId.SQLQuery.Add("order by AM.AccName");
			this.cboBookId.TabIndex = 4;
			this.cboBookId.Tag = "PURCHASE RETURN BOOK";
			this.cboBookId.ValueMember = "BookId";
			this.cboBookId.Validated += new System.EventHandler(this.cboBookId_Validated);
			// 
			// txtTGAmt
			// 
			this.txtTGAmt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.txtTGAmt.BackColor = System.Drawing.Color.White;
			this.txtTGAmt.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtTGAmt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtTGAmt.DataType = Liabrary.enumDataType.Integer;
			this.txtTGAmt.DisplayFormat = "N2";
			this.txtTGAmt.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold);
			this.txtTGAmt.Location = new System.Drawing.Point(522, 338);
			this.txtTGAmt.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.txtTGAmt.MaxLength = 6;
			this.txtTGAmt.Name = "txtTGAmt";
			this.txtTGAmt.Size = new System.Drawing.Size(121, 29);
			this.txtTGAmt.TabIndex = 24;
			this.txtTGAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtTGAmt.ToolTip = "";
			// 
			// zalverioLabel13
			// 
			this.zalverioLabel13.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.zalverioLabel13.AutoSize = true;
			this.zalverioLabel13.BackColor = System.Drawing.Color.Transparent;
			this.zalverioLabel13.Font = new System.Drawing.Font("Verdana", 9.75F);
			this.zalverioLabel13.Location = new System.Drawing.Point(419, 342);
			this.zalverioLabel13.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.zalverioLabel13.Name = "zalverioLabel13";
			this.zalverioLabel13.Size = new System.Drawing.Size(100, 20);
			this.zalverioLabel13.TabIndex = 23;
			this.zalverioLabel13.Text = "Grs.Amt. :";
			// 
			// txtNetAmt
			// 
			this.txtNetAmt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.txtNetAmt.BackColor = System.Drawing.Color.White;
			this.txtNetAmt.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtNetAmt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtNetAmt.DataType = Liabrary.enumDataType.Integer;
			this.txtNetAmt.DisplayFormat = "N2";
			this.txtNetAmt.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold);
			this.txtNetAmt.Location = new System.Drawing.Point(469, 524);
			this.txtNetAmt.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.txtNetAmt.MaxLength = 6;
			this.txtNetAmt.Name = "txtNetAmt";
			this.txtNetAmt.Size = new System.Drawing.Size(121, 29);
			this.txtNetAmt.TabIndex = 32;
			this.txtNetAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtNetAmt.ToolTip = "";
			// 
			// zalverioLabel16
			// 
			this.zalverioLabel16.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.zalverioLabel16.AutoSize = true;
			this.zalverioLabel16.BackColor = System.Drawing.Color.Transparent;
			this.zalverioLabel16.Font = new System.Drawing.Font("Verdana", 9.75F);
			this.zalverioLabel16.Location = new System.Drawing.Point(360, 527);
			this.zalverioLabel16.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.zalverioLabel16.Name = "zalverioLabel16";
			this.zalverioLabel16.Size = new System.Drawing.Size(101, 20);
			this.zalverioLabel16.TabIndex = 31;
			this.zalverioLabel16.Text = "Net.Amt. :";
			// 
			// txtLrNo
			// 
			this.txtLrNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.txtLrNo.BackColor = System.Drawing.Color.White;
			this.txtLrNo.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtLrNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtLrNo.DataType = Liabrary.enumDataType.Normal;
			this.txtLrNo.DisplayFormat = "";
			this.txtLrNo.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold);
			this.txtLrNo.Location = new System.Drawing.Point(118, 397);
			this.txtLrNo.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.txtLrNo.MaxLength = 50;
			this.txtLrNo.Name = "txtLrNo";
			this.txtLrNo.Size = new System.Drawing.Size(116, 29);
			this.txtLrNo.TabIndex = 18;
			this.txtLrNo.ToolTip = "";
			// 
			// zalverioLabel10
			// 
			this.zalverioLabel10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.zalverioLabel10.AutoSize = true;
			this.zalverioLabel10.BackColor = System.Drawing.Color.Transparent;
			this.zalverioLabel10.Font = new System.Drawing.Font("Verdana", 9.75F);
			this.zalverioLabel10.Location = new System.Drawing.Point(46, 402);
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
			this.zalverioLabel17.Font = new System.Drawing.Font("Verdana", 9.75F);
			this.zalverioLabel17.Location = new System.Drawing.Point(13, 364);
			this.zalverioLabel17.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.zalverioLabel17.Name = "zalverioLabel17";
			this.zalverioLabel17.Size = new System.Drawing.Size(103, 20);
			this.zalverioLabel17.TabIndex = 36;
			this.zalverioLabel17.Text = "Transport :";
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
			this.TextAddress.Location = new System.Drawing.Point(621, 43);
			this.TextAddress.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.TextAddress.MaxLength = 10;
			this.TextAddress.Multiline = true;
			this.TextAddress.Name = "TextAddress";
			this.TextAddress.Size = new System.Drawing.Size(367, 59);
			this.TextAddress.TabIndex = 40;
			this.TextAddress.TabStop = false;
			this.TextAddress.ToolTip = "";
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
			this.txtSerialNo.Location = new System.Drawing.Point(1062, 3);
			this.txtSerialNo.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.txtSerialNo.MaxLength = 6;
			this.txtSerialNo.Name = "txtSerialNo";
			this.txtSerialNo.Size = new System.Drawing.Size(130, 29);
			this.txtSerialNo.TabIndex = 1;
			this.txtSerialNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtSerialNo.ToolTip = "";
			this.txtSerialNo.Enter += new System.EventHandler(this.txtSerialNo_Enter);
			this.txtSerialNo.Validating += new System.ComponentModel.CancelEventHandler(this.txtSerialNo_Validating);
			// 
			// zalverioLabel5
			// 
			this.zalverioLabel5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.zalverioLabel5.AutoSize = true;
			this.zalverioLabel5.BackColor = System.Drawing.Color.Transparent;
			this.zalverioLabel5.Font = new System.Drawing.Font("Verdana", 9.75F);
			this.zalverioLabel5.Location = new System.Drawing.Point(953, 8);
			this.zalverioLabel5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.zalverioLabel5.Name = "zalverioLabel5";
			this.zalverioLabel5.Size = new System.Drawing.Size(107, 20);
			this.zalverioLabel5.TabIndex = 49;
			this.zalverioLabel5.Text = "Serial No. :";
			// 
			// zalverioLabel6
			// 
			this.zalverioLabel6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.zalverioLabel6.AutoSize = true;
			this.zalverioLabel6.BackColor = System.Drawing.Color.Transparent;
			this.zalverioLabel6.Font = new System.Drawing.Font("Verdana", 9.75F);
			this.zalverioLabel6.Location = new System.Drawing.Point(53, 494);
			this.zalverioLabel6.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.zalverioLabel6.Name = "zalverioLabel6";
			this.zalverioLabel6.Size = new System.Drawing.Size(63, 20);
			this.zalverioLabel6.TabIndex = 51;
			this.zalverioLabel6.Text = "&Date :";
			// 
			// txtLrDt
			// 
			this.txtLrDt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.txtLrDt.BackColor = System.Drawing.Color.White;
			this.txtLrDt.CurrentDateTime = true;
			this.txtLrDt.DataType = Liabrary.enumDataType.Date;
			this.txtLrDt.DisplayFormat = "dd/MM/yyyy";
			this.txtLrDt.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold);
			this.txtLrDt.FYValidating = true;
			this.txtLrDt.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
			this.txtLrDt.Location = new System.Drawing.Point(118, 491);
			this.txtLrDt.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.txtLrDt.Mask = "00/00/0000";
			this.txtLrDt.Mendatory = true;
			this.txtLrDt.Name = "txtLrDt";
			this.txtLrDt.Size = new System.Drawing.Size(116, 29);
			this.txtLrDt.TabIndex = 21;
			// 
			// zalverioLabel9
			// 
			this.zalverioLabel9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.zalverioLabel9.AutoSize = true;
			this.zalverioLabel9.BackColor = System.Drawing.Color.Transparent;
			this.zalverioLabel9.Font = new System.Drawing.Font("Verdana", 9.75F);
			this.zalverioLabel9.Location = new System.Drawing.Point(998, 119);
			this.zalverioLabel9.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.zalverioLabel9.Name = "zalverioLabel9";
			this.zalverioLabel9.Size = new System.Drawing.Size(67, 20);
			this.zalverioLabel9.TabIndex = 16;
			this.zalverioLabel9.Text = "From :";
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
			this.cboFromOrdChl.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold);
			this.cboFromOrdChl.FormattingEnabled = true;
			this.cboFromOrdChl.Items.AddRange(new object[] {
            "Direct",
            "Invoice"});
			this.cboFromOrdChl.Location = new System.Drawing.Point(1062, 114);
			this.cboFromOrdChl.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.cboFromOrdChl.Name = "cboFromOrdChl";
			this.cboFromOrdChl.Size = new System.Drawing.Size(130, 30);
			this.cboFromOrdChl.TabIndex = 13;
			this.cboFromOrdChl.ValueMember = "FromOrder";
			this.cboFromOrdChl.Leave += new System.EventHandler(this.cboFromOrdChl_Leave);
			this.cboFromOrdChl.Validating += new System.ComponentModel.CancelEventHandler(this.cboFromOrder_Validating);
			this.cboFromOrdChl.Validated += new System.EventHandler(this.cboFromOrdChl_Validated);
			// 
			// grdAdjBill
			// 
			this.grdAdjBill.AllowUserToDeleteRows = false;
			this.grdAdjBill.AllowUserToOrderColumns = true;
			this.grdAdjBill.AllowUserToResizeColumns = false;
			this.grdAdjBill.AllowUserToResizeRows = false;
			dataGridViewCellStyle36.BackColor = System.Drawing.Color.Gainsboro;
			this.grdAdjBill.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle36;
			this.grdAdjBill.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.grdAdjBill.BackgroundColor = System.Drawing.Color.White;
			dataGridViewCellStyle37.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle37.BackColor = System.Drawing.Color.LightSkyBlue;
			dataGridViewCellStyle37.Font = new System.Drawing.Font("Verdana", 8.25F);
			dataGridViewCellStyle37.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle37.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle37.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle37.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.grdAdjBill.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle37;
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
			this.grdAdjBill.Fields_TO_Display = ((System.Collections.Generic.List<string>)(componentResourceManager.GetObject("grdAdjBill.Fields_TO_Display")));
			this.grdAdjBill.Fields_TO_SubDisplay = ((System.Collections.Generic.List<string>)(componentResourceManager.GetObject("grdAdjBill.Fields_TO_SubDisplay")));
			this.grdAdjBill.Fields_TO_Update = ((System.Collections.Generic.List<string>)(componentResourceManager.GetObject("grdAdjBill.Fields_TO_Update")));
			this.grdAdjBill.FooterTotal = false;
			this.grdAdjBill.GridColor = System.Drawing.Color.Blue;
			this.grdAdjBill.Location = new System.Drawing.Point(674, 374);
			this.grdAdjBill.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.grdAdjBill.Method_For_List = "";
			this.grdAdjBill.Method_For_SubList = "";
			this.grdAdjBill.Name = "grdAdjBill";
			dataGridViewCellStyle38.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle38.BackColor = System.Drawing.Color.WhiteSmoke;
			dataGridViewCellStyle38.Font = new System.Drawing.Font("Verdana", 8.25F);
			dataGridViewCellStyle38.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle38.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle38.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle38.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.grdAdjBill.RowHeadersDefaultCellStyle = dataGridViewCellStyle38;
			this.grdAdjBill.RowHeadersVisible = false;
			this.grdAdjBill.RowHeadersWidth = 51;
			dataGridViewCellStyle39.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold);
			this.grdAdjBill.RowsDefaultCellStyle = dataGridViewCellStyle39;
			this.grdAdjBill.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold);
			this.grdAdjBill.SelectionList_Width = 0;
			this.grdAdjBill.Size = new System.Drawing.Size(521, 137);
			this.grdAdjBill.SubParameters = ((System.Collections.Generic.List<object>)(componentResourceManager.GetObject("grdAdjBill.SubParameters")));
			this.grdAdjBill.TabIndex = 26;
			this.grdAdjBill.TabOnEnterKey = true;
			this.grdAdjBill.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdAdjBill_CellValidated);
			this.grdAdjBill.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.grdAdjBill_CellValidating);
			this.grdAdjBill.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.grdAdjBill_RowsAdded);
			this.grdAdjBill.Leave += new System.EventHandler(this.grdAdjBill_Leave);
			this.grdAdjBill.Validating += new System.ComponentModel.CancelEventHandler(this.grdAdjBill_Validating);
			// 
			// ColInvNo
			// 
			this.ColInvNo.DataType = Liabrary.enumDataType.Normal;
			this.ColInvNo.HeaderText = "InvNo";
			this.ColInvNo.MinimumWidth = 6;
			this.ColInvNo.Name = "ColInvNo";
			this.ColInvNo.ReadOnly = true;
			this.ColInvNo.SumThisColumn = false;
			this.ColInvNo.TabStop = true;
			this.ColInvNo.Width = 70;
			// 
			// ColNetAmt
			// 
			this.ColNetAmt.DataType = Liabrary.enumDataType.Integer;
			dataGridViewCellStyle40.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle40.Format = "N2";
			this.ColNetAmt.DefaultCellStyle = dataGridViewCellStyle40;
			this.ColNetAmt.HeaderText = "NetAmt";
			this.ColNetAmt.MinimumWidth = 6;
			this.ColNetAmt.Name = "ColNetAmt";
			this.ColNetAmt.ReadOnly = true;
			this.ColNetAmt.SumThisColumn = false;
			this.ColNetAmt.TabStop = true;
			this.ColNetAmt.Width = 70;
			// 
			// ColRecAmt
			// 
			this.ColRecAmt.DataType = Liabrary.enumDataType.Integer;
			dataGridViewCellStyle41.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle41.Format = "N2";
			this.ColRecAmt.DefaultCellStyle = dataGridViewCellStyle41;
			this.ColRecAmt.HeaderText = "RecAmt";
			this.ColRecAmt.MinimumWidth = 6;
			this.ColRecAmt.Name = "ColRecAmt";
			this.ColRecAmt.ReadOnly = true;
			this.ColRecAmt.SumThisColumn = false;
			this.ColRecAmt.TabStop = true;
			this.ColRecAmt.Width = 70;
			// 
			// ColAdjAmt
			// 
			this.ColAdjAmt.DataPropertyName = "AdjAmt";
			this.ColAdjAmt.DataType = Liabrary.enumDataType.Integer;
			dataGridViewCellStyle42.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle42.Format = "N2";
			this.ColAdjAmt.DefaultCellStyle = dataGridViewCellStyle42;
			this.ColAdjAmt.HeaderText = "AdjAmt";
			this.ColAdjAmt.MaxInputLength = 9;
			this.ColAdjAmt.MinimumWidth = 6;
			this.ColAdjAmt.Name = "ColAdjAmt";
			this.ColAdjAmt.SumThisColumn = false;
			this.ColAdjAmt.TabStop = true;
			this.ColAdjAmt.Width = 70;
			// 
			// ColBalAmt
			// 
			this.ColBalAmt.DataType = Liabrary.enumDataType.Integer;
			dataGridViewCellStyle43.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle43.Format = "N2";
			this.ColBalAmt.DefaultCellStyle = dataGridViewCellStyle43;
			this.ColBalAmt.HeaderText = "BalAmt";
			this.ColBalAmt.MinimumWidth = 6;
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
			this.ColStatus.MinimumWidth = 6;
			this.ColStatus.Name = "ColStatus";
			this.ColStatus.ReadOnly = true;
			this.ColStatus.SumThisColumn = false;
			this.ColStatus.TabStop = true;
			this.ColStatus.Width = 50;
			// 
			// btnAdjust
			// 
			this.btnAdjust.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnAdjust.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold);
			this.btnAdjust.Location = new System.Drawing.Point(674, 341);
			this.btnAdjust.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.btnAdjust.Name = "btnAdjust";
			this.btnAdjust.Size = new System.Drawing.Size(96, 30);
			this.btnAdjust.TabIndex = 25;
			this.btnAdjust.Text = "Adjust";
			this.btnAdjust.UseVisualStyleBackColor = true;
			this.btnAdjust.Click += new System.EventHandler(this.btnAdust_Click);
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
			this.cboTransportId.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold);
			this.cboTransportId.FormattingEnabled = true;
			this.cboTransportId.FormName_WithDll = "Liabrary.frmTransport";
			this.cboTransportId.Location = new System.Drawing.Point(118, 364);
			this.cboTransportId.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.cboTransportId.Name = "cboTransportId";
			this.cboTransportId.Size = new System.Drawing.Size(261, 30);
			this.cboTransportId.SQLQuery.Add("select  TransportName,  TransportId ");
			this.cboTransportId.SQLQuery.Add("from CurrDb.TransportMst");
			this.cboTransportId.SQLQuery.Add("order by TransportName");
			this.cboTransportId.TabIndex = 16;
			this.cboTransportId.ValueMember = "TransportId";
			// 
			// zalverioLabel40
			// 
			this.zalverioLabel40.AutoSize = true;
			this.zalverioLabel40.BackColor = System.Drawing.Color.Transparent;
			this.zalverioLabel40.Font = new System.Drawing.Font("Verdana", 8.25F);
			this.zalverioLabel40.Location = new System.Drawing.Point(446, 23);
			this.zalverioLabel40.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.zalverioLabel40.Name = "zalverioLabel40";
			this.zalverioLabel40.Size = new System.Drawing.Size(62, 17);
			this.zalverioLabel40.TabIndex = 116;
			this.zalverioLabel40.Text = "Cur.Bal.";
			// 
			// TextCurBal
			// 
			this.TextCurBal.BackColor = System.Drawing.Color.White;
			this.TextCurBal.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
			this.TextCurBal.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.TextCurBal.DataType = Liabrary.enumDataType.Normal;
			this.TextCurBal.DisplayFormat = "";
			this.TextCurBal.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold);
			this.TextCurBal.Location = new System.Drawing.Point(446, 44);
			this.TextCurBal.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.TextCurBal.MaxLength = 6;
			this.TextCurBal.Name = "TextCurBal";
			this.TextCurBal.Size = new System.Drawing.Size(167, 29);
			this.TextCurBal.TabIndex = 115;
			this.TextCurBal.ToolTip = "";
			// 
			// txtCurrencyRate
			// 
			this.txtCurrencyRate.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.txtCurrencyRate.BackColor = System.Drawing.Color.White;
			this.txtCurrencyRate.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtCurrencyRate.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtCurrencyRate.DataType = Liabrary.enumDataType.Integer;
			this.txtCurrencyRate.DisplayFormat = "N2";
			this.txtCurrencyRate.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold);
			this.txtCurrencyRate.Location = new System.Drawing.Point(828, 9);
			this.txtCurrencyRate.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.txtCurrencyRate.MaxLength = 9;
			this.txtCurrencyRate.Name = "txtCurrencyRate";
			this.txtCurrencyRate.Size = new System.Drawing.Size(124, 29);
			this.txtCurrencyRate.TabIndex = 10;
			this.txtCurrencyRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtCurrencyRate.ToolTip = "";
			this.txtCurrencyRate.Validated += new System.EventHandler(this.txtCurrencyRate_Validated);
			// 
			// lblCurrencyRate
			// 
			this.lblCurrencyRate.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.lblCurrencyRate.AutoSize = true;
			this.lblCurrencyRate.BackColor = System.Drawing.Color.Transparent;
			this.lblCurrencyRate.Font = new System.Drawing.Font("Verdana", 9.75F);
			this.lblCurrencyRate.Location = new System.Drawing.Point(763, 13);
			this.lblCurrencyRate.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblCurrencyRate.Name = "lblCurrencyRate";
			this.lblCurrencyRate.Size = new System.Drawing.Size(62, 20);
			this.lblCurrencyRate.TabIndex = 122;
			this.lblCurrencyRate.Text = "Rate :";
			// 
			// cboCurrencyId
			// 
			this.cboCurrencyId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cboCurrencyId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cboCurrencyId.BackColor = System.Drawing.Color.White;
			this.cboCurrencyId.ColsToDisp = 1;
			this.cboCurrencyId.Database = Liabrary.enumDatabase.Current;
			this.cboCurrencyId.DisplayMember = "CurrencyName";
			this.cboCurrencyId.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.cboCurrencyId.EntityName = "CurrencyMst";
			this.cboCurrencyId.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold);
			this.cboCurrencyId.FormattingEnabled = true;
			this.cboCurrencyId.FormName_WithDll = "Liabrary.frmCurrencyMst";
			this.cboCurrencyId.Location = new System.Drawing.Point(639, 9);
			this.cboCurrencyId.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.cboCurrencyId.Name = "cboCurrencyId";
			this.cboCurrencyId.Size = new System.Drawing.Size(124, 30);
			this.cboCurrencyId.SQLQuery.Add("select  CurrencyName,  CurrencyId ");
			this.cboCurrencyId.SQLQuery.Add("from CurrDb.CurrencyMst");
			this.cboCurrencyId.SQLQuery.Add("order by CurrencyName");
			this.cboCurrencyId.TabIndex = 9;
			this.cboCurrencyId.ValueMember = "CurrencyId";
			// 
			// lblCurrency
			// 
			this.lblCurrency.AutoSize = true;
			this.lblCurrency.BackColor = System.Drawing.Color.Transparent;
			this.lblCurrency.Font = new System.Drawing.Font("Verdana", 9.75F);
			this.lblCurrency.Location = new System.Drawing.Point(537, 11);
			this.lblCurrency.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblCurrency.Name = "lblCurrency";
			this.lblCurrency.Size = new System.Drawing.Size(100, 20);
			this.lblCurrency.TabIndex = 121;
			this.lblCurrency.Text = "Currency :";
			// 
			// txtCurrencyAmt
			// 
			this.txtCurrencyAmt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.txtCurrencyAmt.BackColor = System.Drawing.Color.White;
			this.txtCurrencyAmt.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtCurrencyAmt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtCurrencyAmt.DataType = Liabrary.enumDataType.Integer;
			this.txtCurrencyAmt.DisplayFormat = "N2";
			this.txtCurrencyAmt.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold);
			this.txtCurrencyAmt.Location = new System.Drawing.Point(1079, 341);
			this.txtCurrencyAmt.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.txtCurrencyAmt.MaxLength = 9;
			this.txtCurrencyAmt.Name = "txtCurrencyAmt";
			this.txtCurrencyAmt.Size = new System.Drawing.Size(112, 29);
			this.txtCurrencyAmt.TabIndex = 123;
			this.txtCurrencyAmt.TabStop = false;
			this.txtCurrencyAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtCurrencyAmt.ToolTip = "";
			// 
			// lblCurrencyAmt
			// 
			this.lblCurrencyAmt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.lblCurrencyAmt.AutoSize = true;
			this.lblCurrencyAmt.BackColor = System.Drawing.Color.Transparent;
			this.lblCurrencyAmt.Font = new System.Drawing.Font("Verdana", 9.75F);
			this.lblCurrencyAmt.Location = new System.Drawing.Point(976, 347);
			this.lblCurrencyAmt.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblCurrencyAmt.Name = "lblCurrencyAmt";
			this.lblCurrencyAmt.Size = new System.Drawing.Size(100, 20);
			this.lblCurrencyAmt.TabIndex = 124;
			this.lblCurrencyAmt.Text = "Curr.Amt :";
			// 
			// TextDiffAmt
			// 
			this.TextDiffAmt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.TextDiffAmt.BackColor = System.Drawing.Color.White;
			this.TextDiffAmt.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
			this.TextDiffAmt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.TextDiffAmt.DataType = Liabrary.enumDataType.Integer;
			this.TextDiffAmt.DisplayFormat = "N2";
			this.TextDiffAmt.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold);
			this.TextDiffAmt.Location = new System.Drawing.Point(860, 341);
			this.TextDiffAmt.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.TextDiffAmt.MaxLength = 9;
			this.TextDiffAmt.Name = "TextDiffAmt";
			this.TextDiffAmt.Size = new System.Drawing.Size(104, 29);
			this.TextDiffAmt.TabIndex = 133;
			this.TextDiffAmt.TabStop = false;
			this.TextDiffAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.TextDiffAmt.ToolTip = "";
			// 
			// zalverioLabel8
			// 
			this.zalverioLabel8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.zalverioLabel8.AutoSize = true;
			this.zalverioLabel8.BackColor = System.Drawing.Color.Transparent;
			this.zalverioLabel8.Font = new System.Drawing.Font("Verdana", 9.75F);
			this.zalverioLabel8.Location = new System.Drawing.Point(774, 347);
			this.zalverioLabel8.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.zalverioLabel8.Name = "zalverioLabel8";
			this.zalverioLabel8.Size = new System.Drawing.Size(88, 20);
			this.zalverioLabel8.TabIndex = 134;
			this.zalverioLabel8.Text = "Diff.Amt:";
			// 
			// cboReason
			// 
			this.cboReason.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.cboReason.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cboReason.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cboReason.BackColor = System.Drawing.Color.White;
			this.cboReason.ColsToDisp = 1;
			this.cboReason.Database = Liabrary.enumDatabase.Current;
			this.cboReason.DisplayMember = "Reason";
			this.cboReason.EntityName = "";
			this.cboReason.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold);
			this.cboReason.FormattingEnabled = true;
			this.cboReason.Items.AddRange(new object[] {
            "01-Sales Return",
            "02-Post Sale Discount",
            "03-Deficiency in services",
            "04-Correction in Invoice",
            "05-Change in POS",
            "06-Finalization of Provisional assessment",
            "07-Others"});
			this.cboReason.Location = new System.Drawing.Point(118, 338);
			this.cboReason.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.cboReason.Name = "cboReason";
			this.cboReason.Size = new System.Drawing.Size(261, 30);
			this.cboReason.TabIndex = 15;
			this.cboReason.ValueMember = "Reason";
			// 
			// zalverioLabel15
			// 
			this.zalverioLabel15.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.zalverioLabel15.AutoSize = true;
			this.zalverioLabel15.BackColor = System.Drawing.Color.Transparent;
			this.zalverioLabel15.Font = new System.Drawing.Font("Verdana", 8.25F);
			this.zalverioLabel15.Location = new System.Drawing.Point(44, 343);
			this.zalverioLabel15.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.zalverioLabel15.Name = "zalverioLabel15";
			this.zalverioLabel15.Size = new System.Drawing.Size(71, 17);
			this.zalverioLabel15.TabIndex = 136;
			this.zalverioLabel15.Text = "Reason :";
			// 
			// txtDocNo
			// 
			this.txtDocNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.txtDocNo.BackColor = System.Drawing.Color.White;
			this.txtDocNo.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtDocNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtDocNo.DataType = Liabrary.enumDataType.Normal;
			this.txtDocNo.DisplayFormat = "";
			this.txtDocNo.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold);
			this.txtDocNo.Location = new System.Drawing.Point(1062, 77);
			this.txtDocNo.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.txtDocNo.MaxLength = 20;
			this.txtDocNo.Name = "txtDocNo";
			this.txtDocNo.Size = new System.Drawing.Size(129, 29);
			this.txtDocNo.TabIndex = 3;
			this.txtDocNo.ToolTip = "";
			// 
			// zalverioLabel18
			// 
			this.zalverioLabel18.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.zalverioLabel18.AutoSize = true;
			this.zalverioLabel18.BackColor = System.Drawing.Color.Transparent;
			this.zalverioLabel18.Font = new System.Drawing.Font("Verdana", 8.25F);
			this.zalverioLabel18.Location = new System.Drawing.Point(996, 84);
			this.zalverioLabel18.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.zalverioLabel18.Name = "zalverioLabel18";
			this.zalverioLabel18.Size = new System.Drawing.Size(65, 17);
			this.zalverioLabel18.TabIndex = 137;
			this.zalverioLabel18.Text = "DocNo :";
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
			this.txteBillNo.Location = new System.Drawing.Point(118, 429);
			this.txteBillNo.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.txteBillNo.MaxLength = 20;
			this.txteBillNo.Name = "txteBillNo";
			this.txteBillNo.Size = new System.Drawing.Size(116, 27);
			this.txteBillNo.TabIndex = 19;
			this.txteBillNo.ToolTip = "";
			// 
			// zalverioLabel33
			// 
			this.zalverioLabel33.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.zalverioLabel33.AutoSize = true;
			this.zalverioLabel33.BackColor = System.Drawing.Color.Transparent;
			this.zalverioLabel33.Font = new System.Drawing.Font("Verdana", 8.25F);
			this.zalverioLabel33.Location = new System.Drawing.Point(39, 436);
			this.zalverioLabel33.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.zalverioLabel33.Name = "zalverioLabel33";
			this.zalverioLabel33.Size = new System.Drawing.Size(74, 17);
			this.zalverioLabel33.TabIndex = 177;
			this.zalverioLabel33.Text = "eBill_No :";
			// 
			// zalverioLabel32
			// 
			this.zalverioLabel32.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.zalverioLabel32.AutoSize = true;
			this.zalverioLabel32.BackColor = System.Drawing.Color.Transparent;
			this.zalverioLabel32.Font = new System.Drawing.Font("Verdana", 8.25F);
			this.zalverioLabel32.Location = new System.Drawing.Point(27, 467);
			this.zalverioLabel32.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.zalverioLabel32.Name = "zalverioLabel32";
			this.zalverioLabel32.Size = new System.Drawing.Size(84, 17);
			this.zalverioLabel32.TabIndex = 176;
			this.zalverioLabel32.Text = "eBill.Date :";
			// 
			// txteBillDt
			// 
			this.txteBillDt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.txteBillDt.BackColor = System.Drawing.Color.White;
			this.txteBillDt.DataType = Liabrary.enumDataType.Date;
			this.txteBillDt.DisplayFormat = "dd/MM/yyyy";
			this.txteBillDt.Enabled = false;
			this.txteBillDt.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold);
			this.txteBillDt.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
			this.txteBillDt.Location = new System.Drawing.Point(118, 458);
			this.txteBillDt.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.txteBillDt.Mask = "00/00/0000";
			this.txteBillDt.Name = "txteBillDt";
			this.txteBillDt.Size = new System.Drawing.Size(116, 29);
			this.txteBillDt.TabIndex = 20;
			// 
			// cboEntryFor
			// 
			this.cboEntryFor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.cboEntryFor.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cboEntryFor.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cboEntryFor.BackColor = System.Drawing.Color.White;
			this.cboEntryFor.ColsToDisp = 1;
			this.cboEntryFor.Database = Liabrary.enumDatabase.Current;
			this.cboEntryFor.DisplayMember = "EntryFor";
			this.cboEntryFor.EntityName = "";
			this.cboEntryFor.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold);
			this.cboEntryFor.FormattingEnabled = true;
			this.cboEntryFor.Items.AddRange(new object[] {
            "SALE",
            "PURCHASE"});
			this.cboEntryFor.Location = new System.Drawing.Point(511, 78);
			this.cboEntryFor.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.cboEntryFor.Name = "cboEntryFor";
			this.cboEntryFor.Size = new System.Drawing.Size(102, 30);
			this.cboEntryFor.TabIndex = 8;
			this.cboEntryFor.ValueMember = "EntryFor";
			// 
			// lblAgainst
			// 
			this.lblAgainst.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lblAgainst.AutoSize = true;
			this.lblAgainst.BackColor = System.Drawing.Color.Transparent;
			this.lblAgainst.Font = new System.Drawing.Font("Verdana", 8.25F);
			this.lblAgainst.Location = new System.Drawing.Point(444, 86);
			this.lblAgainst.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblAgainst.Name = "lblAgainst";
			this.lblAgainst.Size = new System.Drawing.Size(67, 17);
			this.lblAgainst.TabIndex = 179;
			this.lblAgainst.Text = "Against:";
			// 
			// zalverioLabel11
			// 
			this.zalverioLabel11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.zalverioLabel11.AutoSize = true;
			this.zalverioLabel11.BackColor = System.Drawing.Color.Transparent;
			this.zalverioLabel11.Font = new System.Drawing.Font("Verdana", 8.25F);
			this.zalverioLabel11.Location = new System.Drawing.Point(796, 121);
			this.zalverioLabel11.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.zalverioLabel11.Name = "zalverioLabel11";
			this.zalverioLabel11.Size = new System.Drawing.Size(74, 17);
			this.zalverioLabel11.TabIndex = 181;
			this.zalverioLabel11.Text = "&DocDate:";
			// 
			// txtDocDt
			// 
			this.txtDocDt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.txtDocDt.BackColor = System.Drawing.Color.White;
			this.txtDocDt.CurrentDateTime = true;
			this.txtDocDt.DataType = Liabrary.enumDataType.Date;
			this.txtDocDt.DisplayFormat = "dd/MM/yyyy";
			this.txtDocDt.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold);
			this.txtDocDt.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
			this.txtDocDt.Location = new System.Drawing.Point(870, 113);
			this.txtDocDt.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.txtDocDt.Mask = "00/00/0000";
			this.txtDocDt.Mendatory = true;
			this.txtDocDt.Name = "txtDocDt";
			this.txtDocDt.Size = new System.Drawing.Size(118, 29);
			this.txtDocDt.TabIndex = 11;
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
			this.txtPaybleAmt.Location = new System.Drawing.Point(1061, 585);
			this.txtPaybleAmt.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.txtPaybleAmt.MaxLength = 6;
			this.txtPaybleAmt.Name = "txtPaybleAmt";
			this.txtPaybleAmt.Size = new System.Drawing.Size(133, 29);
			this.txtPaybleAmt.TabIndex = 200;
			this.txtPaybleAmt.TabStop = false;
			this.txtPaybleAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtPaybleAmt.ToolTip = "";
			// 
			// zalverioLabel37
			// 
			this.zalverioLabel37.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.zalverioLabel37.AutoSize = true;
			this.zalverioLabel37.BackColor = System.Drawing.Color.Transparent;
			this.zalverioLabel37.Font = new System.Drawing.Font("Verdana", 9.75F);
			this.zalverioLabel37.Location = new System.Drawing.Point(928, 588);
			this.zalverioLabel37.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.zalverioLabel37.Name = "zalverioLabel37";
			this.zalverioLabel37.Size = new System.Drawing.Size(137, 20);
			this.zalverioLabel37.TabIndex = 199;
			this.zalverioLabel37.Text = "Payable Amt. :";
			// 
			// zalverioLabel25
			// 
			this.zalverioLabel25.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.zalverioLabel25.AutoSize = true;
			this.zalverioLabel25.BackColor = System.Drawing.Color.Transparent;
			this.zalverioLabel25.Font = new System.Drawing.Font("Verdana", 9.75F);
			this.zalverioLabel25.Location = new System.Drawing.Point(555, 559);
			this.zalverioLabel25.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.zalverioLabel25.Name = "zalverioLabel25";
			this.zalverioLabel25.Size = new System.Drawing.Size(56, 20);
			this.zalverioLabel25.TabIndex = 198;
			this.zalverioLabel25.Text = "(Y/N)";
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
			this.txtTdsOnNetAmt.Location = new System.Drawing.Point(511, 556);
			this.txtTdsOnNetAmt.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.txtTdsOnNetAmt.MaxLength = 1;
			this.txtTdsOnNetAmt.Name = "txtTdsOnNetAmt";
			this.txtTdsOnNetAmt.Size = new System.Drawing.Size(36, 29);
			this.txtTdsOnNetAmt.TabIndex = 31;
			this.txtTdsOnNetAmt.ToolTip = "";
			// 
			// zalverioLabel26
			// 
			this.zalverioLabel26.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.zalverioLabel26.AutoSize = true;
			this.zalverioLabel26.BackColor = System.Drawing.Color.Transparent;
			this.zalverioLabel26.Font = new System.Drawing.Font("Verdana", 9.75F);
			this.zalverioLabel26.Location = new System.Drawing.Point(363, 558);
			this.zalverioLabel26.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.zalverioLabel26.Name = "zalverioLabel26";
			this.zalverioLabel26.Size = new System.Drawing.Size(148, 20);
			this.zalverioLabel26.TabIndex = 197;
			this.zalverioLabel26.Text = "TDSOnNetAmt :";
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
			this.txtTDSAmt.Location = new System.Drawing.Point(798, 585);
			this.txtTDSAmt.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.txtTDSAmt.MaxLength = 6;
			this.txtTDSAmt.Name = "txtTDSAmt";
			this.txtTDSAmt.Size = new System.Drawing.Size(127, 29);
			this.txtTDSAmt.TabIndex = 34;
			this.txtTDSAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtTDSAmt.ToolTip = "";
			this.txtTDSAmt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtTDSAmt_KeyDown);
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
			this.txtTDSPer.Location = new System.Drawing.Point(738, 585);
			this.txtTDSPer.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.txtTDSPer.MaxLength = 6;
			this.txtTDSPer.Name = "txtTDSPer";
			this.txtTDSPer.Size = new System.Drawing.Size(57, 29);
			this.txtTDSPer.TabIndex = 33;
			this.txtTDSPer.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtTDSPer.ToolTip = "";
			this.txtTDSPer.Validated += new System.EventHandler(this.txtTDSPer_Validated);
			// 
			// zalverioLabel35
			// 
			this.zalverioLabel35.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.zalverioLabel35.AutoSize = true;
			this.zalverioLabel35.BackColor = System.Drawing.Color.Transparent;
			this.zalverioLabel35.Font = new System.Drawing.Font("Verdana", 9.75F);
			this.zalverioLabel35.Location = new System.Drawing.Point(656, 591);
			this.zalverioLabel35.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.zalverioLabel35.Name = "zalverioLabel35";
			this.zalverioLabel35.Size = new System.Drawing.Size(82, 20);
			this.zalverioLabel35.TabIndex = 196;
			this.zalverioLabel35.Text = "TDS % :";
			// 
			// txtPurcSerial
			// 
			this.txtPurcSerial.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.txtPurcSerial.BackColor = System.Drawing.Color.White;
			this.txtPurcSerial.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtPurcSerial.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtPurcSerial.DataType = Liabrary.enumDataType.Normal;
			this.txtPurcSerial.DisplayFormat = "";
			this.txtPurcSerial.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold);
			this.txtPurcSerial.Location = new System.Drawing.Point(118, 588);
			this.txtPurcSerial.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.txtPurcSerial.MaxLength = 15;
			this.txtPurcSerial.Name = "txtPurcSerial";
			this.txtPurcSerial.Size = new System.Drawing.Size(234, 29);
			this.txtPurcSerial.TabIndex = 24;
			this.txtPurcSerial.ToolTip = "";
			// 
			// zalverioLabel12
			// 
			this.zalverioLabel12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.zalverioLabel12.AutoSize = true;
			this.zalverioLabel12.BackColor = System.Drawing.Color.Transparent;
			this.zalverioLabel12.Font = new System.Drawing.Font("Verdana", 8.25F);
			this.zalverioLabel12.Location = new System.Drawing.Point(47, 597);
			this.zalverioLabel12.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.zalverioLabel12.Name = "zalverioLabel12";
			this.zalverioLabel12.Size = new System.Drawing.Size(66, 17);
			this.zalverioLabel12.TabIndex = 212;
			this.zalverioLabel12.Text = "ReffNo :";
			// 
			// cboStationId
			// 
			this.cboStationId.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.cboStationId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cboStationId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cboStationId.BackColor = System.Drawing.Color.White;
			this.cboStationId.ColsToDisp = 1;
			this.cboStationId.Database = Liabrary.enumDatabase.Current;
			this.cboStationId.DisplayMember = "CityName";
			this.cboStationId.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.cboStationId.EntityName = "CityMst";
			this.cboStationId.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold);
			this.cboStationId.FormattingEnabled = true;
			this.cboStationId.FormName_WithDll = "Liabrary.frmCityMst";
			this.cboStationId.Location = new System.Drawing.Point(521, 371);
			this.cboStationId.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.cboStationId.Name = "cboStationId";
			this.cboStationId.Size = new System.Drawing.Size(122, 30);
			this.cboStationId.SQLQuery.Add("select  CityName ,  isnull(CityId,0)  StationId ");
			this.cboStationId.SQLQuery.Add("from CurrDb.CityMst");
			this.cboStationId.SQLQuery.Add("order by CityName ");
			this.cboStationId.TabIndex = 17;
			this.cboStationId.ValueMember = "StationId";
			// 
			// zalverioLabel23
			// 
			this.zalverioLabel23.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.zalverioLabel23.AutoSize = true;
			this.zalverioLabel23.BackColor = System.Drawing.Color.Transparent;
			this.zalverioLabel23.Font = new System.Drawing.Font("Verdana", 9.75F);
			this.zalverioLabel23.Location = new System.Drawing.Point(445, 377);
			this.zalverioLabel23.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.zalverioLabel23.Name = "zalverioLabel23";
			this.zalverioLabel23.Size = new System.Drawing.Size(71, 20);
			this.zalverioLabel23.TabIndex = 214;
			this.zalverioLabel23.Text = "Station";
			// 
			// zalverioLabel47
			// 
			this.zalverioLabel47.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.zalverioLabel47.AutoSize = true;
			this.zalverioLabel47.BackColor = System.Drawing.Color.Transparent;
			this.zalverioLabel47.Font = new System.Drawing.Font("Verdana", 8.25F);
			this.zalverioLabel47.Location = new System.Drawing.Point(975, 558);
			this.zalverioLabel47.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.zalverioLabel47.Name = "zalverioLabel47";
			this.zalverioLabel47.Size = new System.Drawing.Size(79, 17);
			this.zalverioLabel47.TabIndex = 251;
			this.zalverioLabel47.Text = "Final Amt:";
			// 
			// txtFinalAmt
			// 
			this.txtFinalAmt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.txtFinalAmt.BackColor = System.Drawing.Color.White;
			this.txtFinalAmt.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtFinalAmt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtFinalAmt.DataType = Liabrary.enumDataType.Integer;
			this.txtFinalAmt.DisplayFormat = "N2";
			this.txtFinalAmt.Enabled = false;
			this.txtFinalAmt.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold);
			this.txtFinalAmt.Location = new System.Drawing.Point(1059, 551);
			this.txtFinalAmt.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.txtFinalAmt.MaxLength = 6;
			this.txtFinalAmt.Name = "txtFinalAmt";
			this.txtFinalAmt.Size = new System.Drawing.Size(133, 29);
			this.txtFinalAmt.TabIndex = 30;
			this.txtFinalAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtFinalAmt.ToolTip = "";
			// 
			// txtTCSAmt
			// 
			this.txtTCSAmt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.txtTCSAmt.BackColor = System.Drawing.Color.White;
			this.txtTCSAmt.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtTCSAmt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtTCSAmt.DataType = Liabrary.enumDataType.Integer;
			this.txtTCSAmt.DisplayFormat = "N2";
			this.txtTCSAmt.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold);
			this.txtTCSAmt.Location = new System.Drawing.Point(798, 552);
			this.txtTCSAmt.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.txtTCSAmt.MaxLength = 6;
			this.txtTCSAmt.Name = "txtTCSAmt";
			this.txtTCSAmt.Size = new System.Drawing.Size(134, 29);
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
			this.txtTCSPer.DataType = Liabrary.enumDataType.Integer;
			this.txtTCSPer.DisplayFormat = "N3";
			this.txtTCSPer.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold);
			this.txtTCSPer.Location = new System.Drawing.Point(723, 552);
			this.txtTCSPer.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.txtTCSPer.MaxLength = 6;
			this.txtTCSPer.Name = "txtTCSPer";
			this.txtTCSPer.Size = new System.Drawing.Size(72, 29);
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
			this.zalverioLabel48.Font = new System.Drawing.Font("Verdana", 9.75F);
			this.zalverioLabel48.Location = new System.Drawing.Point(671, 557);
			this.zalverioLabel48.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.zalverioLabel48.Name = "zalverioLabel48";
			this.zalverioLabel48.Size = new System.Drawing.Size(51, 20);
			this.zalverioLabel48.TabIndex = 250;
			this.zalverioLabel48.Text = "TCS:";
			// 
			// zalverioLabel44
			// 
			this.zalverioLabel44.AutoSize = true;
			this.zalverioLabel44.BackColor = System.Drawing.Color.Transparent;
			this.zalverioLabel44.Font = new System.Drawing.Font("Verdana", 8.25F);
			this.zalverioLabel44.Location = new System.Drawing.Point(42, 562);
			this.zalverioLabel44.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.zalverioLabel44.Name = "zalverioLabel44";
			this.zalverioLabel44.Size = new System.Drawing.Size(66, 17);
			this.zalverioLabel44.TabIndex = 268;
			this.zalverioLabel44.Text = "Vehicle :";
			// 
			// cboVehicleId
			// 
			this.cboVehicleId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cboVehicleId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cboVehicleId.BackColor = System.Drawing.Color.White;
			this.cboVehicleId.ColsToDisp = 1;
			this.cboVehicleId.Database = Liabrary.enumDatabase.Current;
			this.cboVehicleId.DisplayMember = "VehicleNumber";
			this.cboVehicleId.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.cboVehicleId.Enabled = false;
			this.cboVehicleId.EntityName = "VehicleMst";
			this.cboVehicleId.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold);
			this.cboVehicleId.FormattingEnabled = true;
			this.cboVehicleId.FormName_WithDll = "Liabrary.frmVehicleMst";
			this.cboVehicleId.Location = new System.Drawing.Point(118, 556);
			this.cboVehicleId.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.cboVehicleId.Name = "cboVehicleId";
			this.cboVehicleId.Size = new System.Drawing.Size(234, 30);
			this.cboVehicleId.SQLQuery.Add("select  isnull(VehicleNumber,'') VehicleNumber, isnull(VehicleMst.DriverId,0) DriverId, VehicleId ");
			this.cboVehicleId.SQLQuery.Add("from CurrDb.VehicleMst");
			this.cboVehicleId.SQLQuery.Add("order by VehicleNumber");
			this.cboVehicleId.TabIndex = 23;
			this.cboVehicleId.ValueMember = "VehicleId";
			// 
			// cboDAccId
			// 
			this.cboDAccId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cboDAccId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cboDAccId.BackColor = System.Drawing.Color.White;
			this.cboDAccId.ColsToDisp = 1;
			this.cboDAccId.Database = Liabrary.enumDatabase.Current;
			this.cboDAccId.DisplayMember = "DelName";
			this.cboDAccId.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.cboDAccId.Enabled = false;
			this.cboDAccId.EntityName = "AccMst";
			this.cboDAccId.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold);
			this.cboDAccId.FormattingEnabled = true;
			this.cboDAccId.FormName_WithDll = "Liabrary.frmAccount";
			this.cboDAccId.Location = new System.Drawing.Point(95, 77);
			this.cboDAccId.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.cboDAccId.Name = "cboDAccId";
			this.cboDAccId.Size = new System.Drawing.Size(345, 30);
			this.cboDAccId.SQLQuery.Add("select  AM.AccName DelName,  AM.BlockNo,AM.Street,AM.LandMark,isnull(AreaMst.AreaName,'') AreaName,");
			this.cboDAccId.SQLQuery.Add("CM.CityName,");
			this.cboDAccId.SQLQuery.Add("isnull(AgentMst.AccName,'') AgentName,isnull(CategoryMst.CategoryName,'') Category,");
			this.cboDAccId.SQLQuery.Add("isnull(TransportMst.TransportName,'') TransportName,isnull(StationMst.CityName,'') Station,");
			this.cboDAccId.SQLQuery.Add("isnull(StateMst.StateName,'') StateName, isnull(AM.Range,'') Range,AM.AccId as DAccId,");
			this.cboDAccId.SQLQuery.Add("isnull(AM.TransportId,0) TransportId,isnull(AM.StationId,0) StationId");
			this.cboDAccId.SQLQuery.Add("from CurrDb.AccMst AM");
			this.cboDAccId.SQLQuery.Add("left join CurrDb.CityMst CM on AM.CityId = CM.CityId");
			this.cboDAccId.SQLQuery.Add("left join CurrDb.AccMst AgentMst on AgentMst.AccId = AM.AgentId");
			this.cboDAccId.SQLQuery.Add("left join CurrDb.CategoryMst on CategoryMst.CategoryId = AM.CategoryId");
			this.cboDAccId.SQLQuery.Add("left join CurrDb.TransportMst on TransportMst.TransportId = AM.TransportId");
			this.cboDAccId.SQLQuery.Add("left join CurrDb.CityMst StationMst on StationMst.CityId = AM.StationId");
			this.cboDAccId.SQLQuery.Add("left join CurrDb.StateMst on StateMst.StateId = AM.StateId");
			this.cboDAccId.SQLQuery.Add("left join CurrDb.AreaMst on AreaMst.AreaId = AM.AreaId");
			this.cboDAccId.SQLQuery.Add("where AM.AccType In ('COMMON','SALES','PURCHASE')");
			this.cboDAccId.SQLQuery.Add("order by AM.AccName");
			this.cboDAccId.TabIndex = 6;
			this.cboDAccId.Tag = "SUPPLIER";
			this.cboDAccId.ValueMember = "DAccId";
			// 
			// zalverioLabel41
			// 
			this.zalverioLabel41.AutoSize = true;
			this.zalverioLabel41.BackColor = System.Drawing.Color.Transparent;
			this.zalverioLabel41.Font = new System.Drawing.Font("Verdana", 8.25F);
			this.zalverioLabel41.Location = new System.Drawing.Point(26, 84);
			this.zalverioLabel41.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.zalverioLabel41.Name = "zalverioLabel41";
			this.zalverioLabel41.Size = new System.Drawing.Size(67, 17);
			this.zalverioLabel41.TabIndex = 270;
			this.zalverioLabel41.Text = "Deliv.To:";
			// 
			// cboTaxType
			// 
			this.cboTaxType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cboTaxType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cboTaxType.BackColor = System.Drawing.Color.White;
			this.cboTaxType.ColsToDisp = 1;
			this.cboTaxType.Database = Liabrary.enumDatabase.Current;
			this.cboTaxType.DisplayMember = "TaxType";
			this.cboTaxType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.cboTaxType.EntityName = "";
			this.cboTaxType.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold);
			this.cboTaxType.FormattingEnabled = true;
			this.cboTaxType.Items.AddRange(new object[] {
            "TAX INVOICE",
            "BILL OF SUPPLY",
            "BILL OF ENTRY",
            "CHALLAN",
            "CREDIT NOTE",
            "OTHERS",
            "RETAIL"});
			this.cboTaxType.Location = new System.Drawing.Point(656, 114);
			this.cboTaxType.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.cboTaxType.Name = "cboTaxType";
			this.cboTaxType.Size = new System.Drawing.Size(133, 30);
			this.cboTaxType.TabIndex = 12;
			this.cboTaxType.ValueMember = "TaxType";
			// 
			// zalverioLabel14
			// 
			this.zalverioLabel14.AutoSize = true;
			this.zalverioLabel14.BackColor = System.Drawing.Color.Transparent;
			this.zalverioLabel14.Font = new System.Drawing.Font("Verdana", 8.25F);
			this.zalverioLabel14.Location = new System.Drawing.Point(570, 121);
			this.zalverioLabel14.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.zalverioLabel14.Name = "zalverioLabel14";
			this.zalverioLabel14.Size = new System.Drawing.Size(81, 17);
			this.zalverioLabel14.TabIndex = 272;
			this.zalverioLabel14.Text = "TaxType  :";
			// 
			// cboFAccId
			// 
			this.cboFAccId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cboFAccId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cboFAccId.BackColor = System.Drawing.Color.White;
			this.cboFAccId.ColsToDisp = 1;
			this.cboFAccId.Database = Liabrary.enumDatabase.Current;
			this.cboFAccId.DisplayMember = "DelName";
			this.cboFAccId.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.cboFAccId.EntityName = "AccMst";
			this.cboFAccId.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold);
			this.cboFAccId.FormattingEnabled = true;
			this.cboFAccId.FormName_WithDll = "Liabrary.frmAccount";
			this.cboFAccId.Location = new System.Drawing.Point(118, 524);
			this.cboFAccId.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.cboFAccId.Name = "cboFAccId";
			this.cboFAccId.Size = new System.Drawing.Size(234, 30);
			this.cboFAccId.SQLQuery.Add("select  AM.AccName DelName,  AM.BlockNo,AM.Street,AM.LandMark,isnull(AreaMst.AreaName,'') AreaName,");
			this.cboFAccId.SQLQuery.Add("CM.CityName,");
			this.cboFAccId.SQLQuery.Add("isnull(StateMst.StateName,'') StateName,isnull(AM.Range,'') Range,");
			this.cboFAccId.SQLQuery.Add("AM.AccId as FAccId,isnull(AM.TransportId,0) TransportId,isnull(AM.StationId,0) StationId");
			this.cboFAccId.SQLQuery.Add("from CurrDb.AccMst AM");
			this.cboFAccId.SQLQuery.Add("left join CurrDb.CityMst CM on AM.CityId = CM.CityId");
			this.cboFAccId.SQLQuery.Add("left join CurrDb.StateMst on StateMst.StateId = AM.StateId");
			this.cboFAccId.SQLQuery.Add("left join CurrDb.AreaMst on AreaMst.AreaId = AM.AreaId");
			this.cboFAccId.SQLQuery.Add("where AM.AccType in ( 'SALES', 'CASH','COMMON')");
			this.cboFAccId.SQLQuery.Add("order by AM.AccName");
			this.cboFAccId.TabIndex = 22;
			this.cboFAccId.Tag = "SUPPLIER";
			this.cboFAccId.ValueMember = "FAccId";
			// 
			// lbldeliveryfrom
			// 
			this.lbldeliveryfrom.AutoSize = true;
			this.lbldeliveryfrom.BackColor = System.Drawing.Color.Transparent;
			this.lbldeliveryfrom.Font = new System.Drawing.Font("Verdana", 8.75F);
			this.lbldeliveryfrom.Location = new System.Drawing.Point(3, 530);
			this.lbldeliveryfrom.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lbldeliveryfrom.Name = "lbldeliveryfrom";
			this.lbldeliveryfrom.Size = new System.Drawing.Size(118, 18);
			this.lbldeliveryfrom.TabIndex = 274;
			this.lbldeliveryfrom.Text = "Delivery.From:";
			// 
			// cboCostProId
			// 
			this.cboCostProId.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.cboCostProId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cboCostProId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cboCostProId.BackColor = System.Drawing.Color.White;
			this.cboCostProId.ColsToDisp = 1;
			this.cboCostProId.Database = Liabrary.enumDatabase.Current;
			this.cboCostProId.DisplayMember = "CostProName";
			this.cboCostProId.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.cboCostProId.EntityName = "CostProMst";
			this.cboCostProId.Font = new System.Drawing.Font("Consolas", 11.25F);
			this.cboCostProId.FormattingEnabled = true;
			this.cboCostProId.FormName_WithDll = "Liabrary.frmCostProMst";
			this.cboCostProId.Location = new System.Drawing.Point(442, 587);
			this.cboCostProId.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.cboCostProId.Name = "cboCostProId";
			this.cboCostProId.Size = new System.Drawing.Size(205, 30);
			this.cboCostProId.SQLQuery.Add("select CostProMst.CostProName,CostProMst.CostProId ");
			this.cboCostProId.SQLQuery.Add("from CurrDb.CostProMst");
			this.cboCostProId.SQLQuery.Add("order by CostProMst.CostProId");
			this.cboCostProId.TabIndex = 32;
			this.cboCostProId.Tag = "";
			this.cboCostProId.ValueMember = "CostProId";
			// 
			// lblProject
			// 
			this.lblProject.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.lblProject.AutoSize = true;
			this.lblProject.BackColor = System.Drawing.Color.Transparent;
			this.lblProject.Font = new System.Drawing.Font("Verdana", 8.25F);
			this.lblProject.Location = new System.Drawing.Point(367, 594);
			this.lblProject.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblProject.Name = "lblProject";
			this.lblProject.Size = new System.Drawing.Size(73, 17);
			this.lblProject.TabIndex = 276;
			this.lblProject.Text = "Project  :";
			// 
			// frmPurcRtnMst
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 17F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1209, 651);
			this.Controls.Add(this.cboCostProId);
			this.Controls.Add(this.lblProject);
			this.Controls.Add(this.cboFAccId);
			this.Controls.Add(this.lbldeliveryfrom);
			this.Controls.Add(this.cboTaxType);
			this.Controls.Add(this.zalverioLabel14);
			this.Controls.Add(this.cboDAccId);
			this.Controls.Add(this.zalverioLabel41);
			this.Controls.Add(this.zalverioLabel44);
			this.Controls.Add(this.cboVehicleId);
			this.Controls.Add(this.zalverioLabel47);
			this.Controls.Add(this.txtFinalAmt);
			this.Controls.Add(this.txtTCSAmt);
			this.Controls.Add(this.txtTCSPer);
			this.Controls.Add(this.zalverioLabel48);
			this.Controls.Add(this.cboStationId);
			this.Controls.Add(this.zalverioLabel23);
			this.Controls.Add(this.txtPurcSerial);
			this.Controls.Add(this.zalverioLabel12);
			this.Controls.Add(this.txtPaybleAmt);
			this.Controls.Add(this.zalverioLabel37);
			this.Controls.Add(this.zalverioLabel25);
			this.Controls.Add(this.txtTdsOnNetAmt);
			this.Controls.Add(this.zalverioLabel26);
			this.Controls.Add(this.txtTDSAmt);
			this.Controls.Add(this.txtTDSPer);
			this.Controls.Add(this.zalverioLabel35);
			this.Controls.Add(this.zalverioLabel11);
			this.Controls.Add(this.txtDocDt);
			this.Controls.Add(this.cboEntryFor);
			this.Controls.Add(this.lblAgainst);
			this.Controls.Add(this.txteBillNo);
			this.Controls.Add(this.zalverioLabel33);
			this.Controls.Add(this.zalverioLabel32);
			this.Controls.Add(this.txteBillDt);
			this.Controls.Add(this.txtDocNo);
			this.Controls.Add(this.zalverioLabel18);
			this.Controls.Add(this.cboReason);
			this.Controls.Add(this.zalverioLabel15);
			this.Controls.Add(this.TextDiffAmt);
			this.Controls.Add(this.zalverioLabel8);
			this.Controls.Add(this.txtCurrencyAmt);
			this.Controls.Add(this.lblCurrencyAmt);
			this.Controls.Add(this.txtCurrencyRate);
			this.Controls.Add(this.lblCurrencyRate);
			this.Controls.Add(this.cboCurrencyId);
			this.Controls.Add(this.lblCurrency);
			this.Controls.Add(this.zalverioLabel40);
			this.Controls.Add(this.TextCurBal);
			this.Controls.Add(this.cboTransportId);
			this.Controls.Add(this.btnAdjust);
			this.Controls.Add(this.grdAdjBill);
			this.Controls.Add(this.zalverioLabel6);
			this.Controls.Add(this.txtLrDt);
			this.Controls.Add(this.txtSerialNo);
			this.Controls.Add(this.zalverioLabel5);
			this.Controls.Add(this.TextAddress);
			this.Controls.Add(this.txtLrNo);
			this.Controls.Add(this.zalverioLabel10);
			this.Controls.Add(this.zalverioLabel17);
			this.Controls.Add(this.txtNetAmt);
			this.Controls.Add(this.zalverioLabel16);
			this.Controls.Add(this.txtTGAmt);
			this.Controls.Add(this.zalverioLabel13);
			this.Controls.Add(this.cboBookId);
			this.Controls.Add(this.cboFromOrdChl);
			this.Controls.Add(this.zalverioLabel9);
			this.Controls.Add(this.zalverioLabel7);
			this.Controls.Add(this.txtSerialDt);
			this.Controls.Add(this.cboAgentId);
			this.Controls.Add(this.zalverioLabel4);
			this.Controls.Add(this.grdPurc);
			this.Controls.Add(this.txtRemarks);
			this.Controls.Add(this.zalverioLabel3);
			this.Controls.Add(this.cboAccId);
			this.Controls.Add(this.zalverioLabel2);
			this.Controls.Add(this.zalverioLabel1);
			this.EntityName = "PurcRtnMst";
			this.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
			this.MinimumSize = new System.Drawing.Size(881, 204);
			this.Name = "frmPurcRtnMst";
			this.Text = "Purchase Return Module";
			this.ViewBoxWidth = 400;
			this.InsertBefore_Click += new Liabrary.frmNavigation.eventDelegate(this.frmPurcMst_InsertBefore_Click);
			this.InsertAfter_Click += new Liabrary.frmNavigation.eventDelegate(this.frmPurcChlnMst_InsertAfter_Click);
			this.EditAfter_Click += new Liabrary.frmNavigation.eventDelegate(this.frmPurcChlnMst_EditAfter_Click);
			this.DeleteBefore_Click += new Liabrary.frmNavigation.eventDelegate(this.frmPurcMst_DeleteBefore_Click);
			this.DeleteAfter_Click += new Liabrary.frmNavigation.eventDelegate(this.frmPurcRtnMst_DeleteAfter_Click);
			this.SaveBefore_Click += new Liabrary.frmNavigation.eventDelegate(this.frmPurcChlnMst_SaveBefore_Click);
			this.SaveAfter_Click += new Liabrary.frmNavigation.eventDelegate(this.frmPurcMst_SaveAfter_Click);
			this.Print_Click += new Liabrary.frmNavigation.eventDelegate(this.frmSaleMst_Print_Click);
			this.View_Click += new Liabrary.frmNavigation.eventDelegate(this.frmPurcMst_View_Click);
			this.Detail_Click += new Liabrary.frmNavigation.eventDelegate(this.frmPurcRtnMst_Detail_Click);
			this.OnLoadNav += new Liabrary.frmNavigation.LoadDelegate(this.frmPurcOrdMst_OnLoadNav);
			this.Load += new System.EventHandler(this.frmPurcChlnMst_Load);
			this.Shown += new System.EventHandler(this.frmPurcRtnMst_Shown);
			this.Controls.SetChildIndex(this.zalverioLabel1, 0);
			this.Controls.SetChildIndex(this.zalverioLabel2, 0);
			this.Controls.SetChildIndex(this.cboAccId, 0);
			this.Controls.SetChildIndex(this.zalverioLabel3, 0);
			this.Controls.SetChildIndex(this.txtRemarks, 0);
			this.Controls.SetChildIndex(this.grdPurc, 0);
			this.Controls.SetChildIndex(this.zalverioLabel4, 0);
			this.Controls.SetChildIndex(this.cboAgentId, 0);
			this.Controls.SetChildIndex(this.txtSerialDt, 0);
			this.Controls.SetChildIndex(this.zalverioLabel7, 0);
			this.Controls.SetChildIndex(this.zalverioLabel9, 0);
			this.Controls.SetChildIndex(this.cboFromOrdChl, 0);
			this.Controls.SetChildIndex(this.cboBookId, 0);
			this.Controls.SetChildIndex(this.zalverioLabel13, 0);
			this.Controls.SetChildIndex(this.txtTGAmt, 0);
			this.Controls.SetChildIndex(this.zalverioLabel16, 0);
			this.Controls.SetChildIndex(this.txtNetAmt, 0);
			this.Controls.SetChildIndex(this.zalverioLabel17, 0);
			this.Controls.SetChildIndex(this.zalverioLabel10, 0);
			this.Controls.SetChildIndex(this.txtLrNo, 0);
			this.Controls.SetChildIndex(this.TextAddress, 0);
			this.Controls.SetChildIndex(this.zalverioLabel5, 0);
			this.Controls.SetChildIndex(this.txtSerialNo, 0);
			this.Controls.SetChildIndex(this.txtLrDt, 0);
			this.Controls.SetChildIndex(this.zalverioLabel6, 0);
			this.Controls.SetChildIndex(this.grdAdjBill, 0);
			this.Controls.SetChildIndex(this.btnAdjust, 0);
			this.Controls.SetChildIndex(this.cboTransportId, 0);
			this.Controls.SetChildIndex(this.TextCurBal, 0);
			this.Controls.SetChildIndex(this.zalverioLabel40, 0);
			this.Controls.SetChildIndex(this.lblCurrency, 0);
			this.Controls.SetChildIndex(this.cboCurrencyId, 0);
			this.Controls.SetChildIndex(this.lblCurrencyRate, 0);
			this.Controls.SetChildIndex(this.txtCurrencyRate, 0);
			this.Controls.SetChildIndex(this.lblCurrencyAmt, 0);
			this.Controls.SetChildIndex(this.txtCurrencyAmt, 0);
			this.Controls.SetChildIndex(this.zalverioLabel8, 0);
			this.Controls.SetChildIndex(this.TextDiffAmt, 0);
			this.Controls.SetChildIndex(this.zalverioLabel15, 0);
			this.Controls.SetChildIndex(this.cboReason, 0);
			this.Controls.SetChildIndex(this.zalverioLabel18, 0);
			this.Controls.SetChildIndex(this.txtDocNo, 0);
			this.Controls.SetChildIndex(this.txteBillDt, 0);
			this.Controls.SetChildIndex(this.zalverioLabel32, 0);
			this.Controls.SetChildIndex(this.zalverioLabel33, 0);
			this.Controls.SetChildIndex(this.txteBillNo, 0);
			this.Controls.SetChildIndex(this.lblAgainst, 0);
			this.Controls.SetChildIndex(this.cboEntryFor, 0);
			this.Controls.SetChildIndex(this.txtDocDt, 0);
			this.Controls.SetChildIndex(this.zalverioLabel11, 0);
			this.Controls.SetChildIndex(this.zalverioLabel35, 0);
			this.Controls.SetChildIndex(this.txtTDSPer, 0);
			this.Controls.SetChildIndex(this.txtTDSAmt, 0);
			this.Controls.SetChildIndex(this.zalverioLabel26, 0);
			this.Controls.SetChildIndex(this.txtTdsOnNetAmt, 0);
			this.Controls.SetChildIndex(this.zalverioLabel25, 0);
			this.Controls.SetChildIndex(this.zalverioLabel37, 0);
			this.Controls.SetChildIndex(this.txtPaybleAmt, 0);
			this.Controls.SetChildIndex(this.zalverioLabel12, 0);
			this.Controls.SetChildIndex(this.txtPurcSerial, 0);
			this.Controls.SetChildIndex(this.zalverioLabel23, 0);
			this.Controls.SetChildIndex(this.cboStationId, 0);
			this.Controls.SetChildIndex(this.zalverioLabel48, 0);
			this.Controls.SetChildIndex(this.txtTCSPer, 0);
			this.Controls.SetChildIndex(this.txtTCSAmt, 0);
			this.Controls.SetChildIndex(this.txtFinalAmt, 0);
			this.Controls.SetChildIndex(this.zalverioLabel47, 0);
			this.Controls.SetChildIndex(this.cboVehicleId, 0);
			this.Controls.SetChildIndex(this.zalverioLabel44, 0);
			this.Controls.SetChildIndex(this.zalverioLabel41, 0);
			this.Controls.SetChildIndex(this.cboDAccId, 0);
			this.Controls.SetChildIndex(this.zalverioLabel14, 0);
			this.Controls.SetChildIndex(this.cboTaxType, 0);
			this.Controls.SetChildIndex(this.lbldeliveryfrom, 0);
			this.Controls.SetChildIndex(this.cboFAccId, 0);
			this.Controls.SetChildIndex(this.lblProject, 0);
			this.Controls.SetChildIndex(this.cboCostProId, 0);
			((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grdPurc)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.groupingSource1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grdAdjBill)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
