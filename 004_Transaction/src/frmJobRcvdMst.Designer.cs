using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Transaction
{
    public partial class frmJobRcvdMst : Liabrary.frmNavigation
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Transaction.frmJobRcvdMst));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle44 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle45 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle46 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle47 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle48 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle49 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle50 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle51 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle52 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle53 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle54 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle55 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle56 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle57 = new System.Windows.Forms.DataGridViewCellStyle();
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
            this.IsBilled = new Liabrary.ZalverioCombo(this.components);
            this.cboBookID = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel8 = new Liabrary.ZalverioLabel(this.components);
            this.grdPurc = new Liabrary.ZalverioDataGridView(this.components);
            this.ColSrNo = new Liabrary.ZalverioTextBoxColumn();
            this.ColIssueSrNo = new Liabrary.ZalverioTextBoxColumn();
            this.ColLotNo = new Liabrary.ZalverioTextBoxColumn();
            this.ColLotChr = new Liabrary.ZalverioTextBoxColumn();
            this.ColItemCode = new Liabrary.ZalverioComboColumn();
            this.colItemId = new Liabrary.ZalverioComboColumn();
            this.ColLotId = new Liabrary.ZalverioComboColumn();
            this.ColGradeId = new Liabrary.ZalverioComboColumn();
            this.ColScreenId = new Liabrary.ZalverioComboColumn();
            this.ColProcessId = new Liabrary.ZalverioComboColumn();
            this.ColFItemId = new Liabrary.ZalverioComboColumn();
            this.ColDesignId = new Liabrary.ZalverioComboColumn();
            this.ColType = new Liabrary.ZalverioComboColumn();
            this.ColDays = new Liabrary.ZalverioTextBoxColumn();
            this.ColMonth = new Liabrary.ZalverioTextBoxColumn();
            this.colPcs = new Liabrary.ZalverioTextBoxColumn();
            this.ColCut = new Liabrary.ZalverioTextBoxColumn();
            this.ColMtr = new Liabrary.ZalverioTextBoxColumn();
            this.ColWt = new Liabrary.ZalverioTextBoxColumn();
            this.ColFPcs = new Liabrary.ZalverioTextBoxColumn();
            this.ColFCut = new Liabrary.ZalverioTextBoxColumn();
            this.ColFMtr = new Liabrary.ZalverioTextBoxColumn();
            this.ColFWt = new Liabrary.ZalverioTextBoxColumn();
            this.ColRate = new Liabrary.ZalverioTextBoxColumn();
            this.ColRateApp = new Liabrary.ZalverioComboColumn();
            this.ColRRate = new Liabrary.ZalverioTextBoxColumn();
            this.colAmt = new Liabrary.ZalverioTextBoxColumn();
            this.ColAddPer = new Liabrary.ZalverioTextBoxColumn();
            this.ColAddAmt = new Liabrary.ZalverioTextBoxColumn();
            this.ColDiscPer = new Liabrary.ZalverioTextBoxColumn();
            this.ColDiscAmt = new Liabrary.ZalverioTextBoxColumn();
            this.ColDisc1Per = new Liabrary.ZalverioTextBoxColumn();
            this.ColDisc1Amt = new Liabrary.ZalverioTextBoxColumn();
            this.ColSGstPer = new Liabrary.ZalverioTextBoxColumn();
            this.ColSGstAmt = new Liabrary.ZalverioTextBoxColumn();
            this.ColCGstPer = new Liabrary.ZalverioTextBoxColumn();
            this.ColCGstAmt = new Liabrary.ZalverioTextBoxColumn();
            this.ColIGstPer = new Liabrary.ZalverioTextBoxColumn();
            this.ColIGstAmt = new Liabrary.ZalverioTextBoxColumn();
            this.ColGAmt = new Liabrary.ZalverioTextBoxColumn();
            this.ColGstGAmt = new Liabrary.ZalverioTextBoxColumn();
            this.ColSmPcs = new Liabrary.ZalverioTextBoxColumn();
            this.ColSmMtr = new Liabrary.ZalverioTextBoxColumn();
            this.ColSmWt = new Liabrary.ZalverioTextBoxColumn();
            this.ColDPcs = new Liabrary.ZalverioTextBoxColumn();
            this.ColDMtr = new Liabrary.ZalverioTextBoxColumn();
            this.ColDWt = new Liabrary.ZalverioTextBoxColumn();
            this.ColSPcs = new Liabrary.ZalverioTextBoxColumn();
            this.ColSMtr = new Liabrary.ZalverioTextBoxColumn();
            this.ColSWt = new Liabrary.ZalverioTextBoxColumn();
            this.ColPPcs = new Liabrary.ZalverioTextBoxColumn();
            this.ColPMtr = new Liabrary.ZalverioTextBoxColumn();
            this.ColPWt = new Liabrary.ZalverioTextBoxColumn();
            this.ColStatus = new Liabrary.ZalverioComboColumn();
            this.ColRemarks = new Liabrary.ZalverioTextBoxColumn();
            this.ColInTime = new Liabrary.ZalverioTextBoxColumn();
            this.ColOutTime = new Liabrary.ZalverioTextBoxColumn();
            this.ColDiffTime = new Liabrary.ZalverioTextBoxColumn();
            this.ColMillRcvdDetId = new Liabrary.ZalverioTextBoxColumn();
            this.ColMillSentId = new Liabrary.ZalverioTextBoxColumn();
            this.txtGpNo = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel19 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel21 = new Liabrary.ZalverioLabel(this.components);
            this.cboTransportId = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboCashCredit = new Liabrary.ZalverioCombo(this.components);
            this.zalverioLabel18 = new Liabrary.ZalverioLabel(this.components);
            this.txtClaimAmt = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel13 = new Liabrary.ZalverioLabel(this.components);
            this.txtPaybleAmt = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel1 = new Liabrary.ZalverioLabel(this.components);
            this.txtTDSAmt = new Liabrary.ZalverioTextBox(this.components);
            this.txtTDSPer = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel20 = new Liabrary.ZalverioLabel(this.components);
            this.txtVatavAmt = new Liabrary.ZalverioTextBox(this.components);
            this.txtVatavPer = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel7 = new Liabrary.ZalverioLabel(this.components);
            this.txtNetAmt = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel22 = new Liabrary.ZalverioLabel(this.components);
            this.txtAddAmt = new Liabrary.ZalverioTextBox(this.components);
            this.txtAddPer = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel23 = new Liabrary.ZalverioLabel(this.components);
            this.txtLessAmt = new Liabrary.ZalverioTextBox(this.components);
            this.txtLessPer = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel24 = new Liabrary.ZalverioLabel(this.components);
            this.txtTDiscAmt = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel25 = new Liabrary.ZalverioLabel(this.components);
            this.txtTGAmt = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel26 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel11 = new Liabrary.ZalverioLabel(this.components);
            this.txtTdsOnNetAmt = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel9 = new Liabrary.ZalverioLabel(this.components);
            this.txteBillNo = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel33 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel32 = new Liabrary.ZalverioLabel(this.components);
            this.txteBillDt = new Liabrary.ZalverioMaskTextBox(this.components);
            this.txtIsRcm = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel16 = new Liabrary.ZalverioLabel(this.components);
            this.cboTaxType = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel10 = new Liabrary.ZalverioLabel(this.components);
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
            this.zalverioLabel2.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel2.Location = new System.Drawing.Point(21, 59);
            this.zalverioLabel2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel2.Name = "zalverioLabel2";
            this.zalverioLabel2.Size = new System.Drawing.Size(80, 20);
            this.zalverioLabel2.TabIndex = 10;
            this.zalverioLabel2.Text = "Jobber :";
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
            this.cboAccID.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboAccID.FormattingEnabled = true;
            this.cboAccID.FormName_WithDll = "Liabrary.frmAccount";
            this.cboAccID.Location = new System.Drawing.Point(100, 56);
            this.cboAccID.Margin = new System.Windows.Forms.Padding(4);
            this.cboAccID.Name = "cboAccID";
            this.cboAccID.Size = new System.Drawing.Size(385, 30);
            this.cboAccID.SQLQuery.Add("select  AM.AccName,  AM.BlockNo,AM.Street,AM.LandMark,CM.CityName,AM.AccID,");
            this.cboAccID.SQLQuery.Add("isnull(AM.CurBal,0) CurBal, isnull(Am.CurCrDr,\'\') CurCrDr,isnull(AM.MobNo,\'\') Mob" +
                    "No,");
            this.cboAccID.SQLQuery.Add("isnull(StateMst.StateName,\'\') StateName,isnull(TdsTypeMst.TdsTypeName,\'\') TdsTypeNa" +
                    "me,");
            this.cboAccID.SQLQuery.Add("isnull(AM.IsDnd,\'\') IsDnd,isnull(AM.TdsRate,0) TdsRate,isnull(AM.Range,\'\') Range,");
            this.cboAccID.SQLQuery.Add("isnull(AM.DrLimit,0) DrLimit,isnull(AM.CrLimit,0) CrLimit,isnull(AM.BlackList,\'\') BlackList");
            this.cboAccID.SQLQuery.Add("from CurrDb.AccMst AM");
            this.cboAccID.SQLQuery.Add("left join CurrDb.CityMst CM on AM.CityId = CM.CityId");
            this.cboAccID.SQLQuery.Add("left join CurrDb.StateMst on StateMst.StateId = AM.StateId");
            this.cboAccID.SQLQuery.Add("left join CurrDb.TdsTypeMst on TdsTypeMst.TdsTypeId = AM.TdsTypeId");
            this.cboAccID.SQLQuery.Add("where AM.AccType In( \'COMMON\',\'JOBBER\',\'PURCHASE\',\'MILL\',\'WEAVER\')");
            this.cboAccID.SQLQuery.Add("order by AM.AccName");
            this.cboAccID.TabIndex = 5;
            this.cboAccID.Tag = "JOBBER";
            this.cboAccID.ValueMember = "AccID";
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
            this.txtSerialChr.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSerialChr.Location = new System.Drawing.Point(1018, 20);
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
            this.txtSerialNo.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSerialNo.Location = new System.Drawing.Point(892, 20);
            this.txtSerialNo.Margin = new System.Windows.Forms.Padding(4);
            this.txtSerialNo.MaxLength = 6;
            this.txtSerialNo.Name = "txtSerialNo";
            this.txtSerialNo.Size = new System.Drawing.Size(118, 29);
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
            this.zalverioLabel5.Location = new System.Drawing.Point(784, 24);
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
            this.zalverioLabel6.Location = new System.Drawing.Point(1072, 24);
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
            this.txtSerialDt.DataType = Liabrary.enumDataType.DateTime;
            this.txtSerialDt.DisplayFormat = "dd/MM/yyyy";
            this.txtSerialDt.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSerialDt.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtSerialDt.Location = new System.Drawing.Point(1139, 20);
            this.txtSerialDt.Margin = new System.Windows.Forms.Padding(4);
            this.txtSerialDt.Mask = "00/00/0000";
            this.txtSerialDt.Mendatory = true;
            this.txtSerialDt.Name = "txtSerialDt";
            this.txtSerialDt.Size = new System.Drawing.Size(116, 29);
            this.txtSerialDt.TabIndex = 4;
            this.txtSerialDt.Validating += new System.ComponentModel.CancelEventHandler(this.txtSerialDt_Validating_1);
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
            this.txtRemarks.Location = new System.Drawing.Point(134, 526);
            this.txtRemarks.Margin = new System.Windows.Forms.Padding(4);
            this.txtRemarks.MaxLength = 50;
            this.txtRemarks.Name = "txtRemarks";
            this.txtRemarks.Size = new System.Drawing.Size(337, 29);
            this.txtRemarks.TabIndex = 30;
            this.txtRemarks.ToolTip = "";
            this.txtRemarks.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtRemarks_KeyDown);
            // 
            // zalverioLabel3
            // 
            this.zalverioLabel3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.zalverioLabel3.AutoSize = true;
            this.zalverioLabel3.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel3.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel3.Location = new System.Drawing.Point(36, 530);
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
            this.cboAgentId.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboAgentId.FormattingEnabled = true;
            this.cboAgentId.FormName_WithDll = "Liabrary.frmAgentMst";
            this.cboAgentId.Location = new System.Drawing.Point(100, 94);
            this.cboAgentId.Margin = new System.Windows.Forms.Padding(4);
            this.cboAgentId.Name = "cboAgentId";
            this.cboAgentId.Size = new System.Drawing.Size(385, 30);
            this.cboAgentId.SQLQuery.Add("select  AccName as AgentName,  AccId AgentId");
            this.cboAgentId.SQLQuery.Add("from CurrDb.AccMst");
            this.cboAgentId.SQLQuery.Add("where AccType = \'AGENT\'");
            this.cboAgentId.SQLQuery.Add("order by AccName");
            this.cboAgentId.TabIndex = 8;
            this.cboAgentId.ValueMember = "AgentId";
            // 
            // zalverioLabel4
            // 
            this.zalverioLabel4.AutoSize = true;
            this.zalverioLabel4.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel4.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel4.Location = new System.Drawing.Point(26, 98);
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
            this.zalverioLabel17.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel17.Location = new System.Drawing.Point(788, 99);
            this.zalverioLabel17.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel17.Name = "zalverioLabel17";
            this.zalverioLabel17.Size = new System.Drawing.Size(103, 20);
            this.zalverioLabel17.TabIndex = 11;
            this.zalverioLabel17.Text = "Transport :";
            // 
            // IsBilled
            // 
            this.IsBilled.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.IsBilled.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.IsBilled.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.IsBilled.BackColor = System.Drawing.Color.Turquoise;
            this.IsBilled.Database = Liabrary.enumDatabase.Current;
            this.IsBilled.DisplayMember = "IsBilled";
            this.IsBilled.EntityName = "";
            this.IsBilled.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.IsBilled.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.IsBilled.FormattingEnabled = true;
            this.IsBilled.Items.AddRange(new object[] {
            "N",
            "Y"});
            this.IsBilled.Location = new System.Drawing.Point(134, 490);
            this.IsBilled.Margin = new System.Windows.Forms.Padding(4);
            this.IsBilled.MaxLength = 1;
            this.IsBilled.Name = "IsBilled";
            this.IsBilled.Size = new System.Drawing.Size(53, 30);
            this.IsBilled.TabIndex = 14;
            this.IsBilled.ValueMember = "IsBilled";
            this.IsBilled.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cboStatus_KeyDown);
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
            this.cboBookID.Location = new System.Drawing.Point(100, 18);
            this.cboBookID.Margin = new System.Windows.Forms.Padding(4);
            this.cboBookID.Name = "cboBookID";
            this.cboBookID.Size = new System.Drawing.Size(385, 30);
            this.cboBookID.SQLQuery.Add("select  AM.AccName,  AM.BlockNo,AM.Street,AM.LandMark,CM.CityName,AM.AccId as Boo" +
                    "kID,");
            this.cboBookID.SQLQuery.Add("isnull(AM.CurBal,0) CurBal, isnull(Am.CurCrDr,\'\') CurCrDr,isnull(AM.MobNo,\'\') Mob" +
                    "No,");
            this.cboBookID.SQLQuery.Add("isnull(AM.IsDnd,\'\') IsDnd,isnull(AM.BookChr,\'\') BookChr,");
            this.cboBookID.SQLQuery.Add("isnull(AM.DrLimit,0) DrLimit,isnull(AM.CrLimit,0) CrLimit,isnull(AM.BlackList,\'\') Bl" +
                    "ackList");
            this.cboBookID.SQLQuery.Add("from CurrDb.AccMst AM");
            this.cboBookID.SQLQuery.Add("left join CurrDb.CityMst CM on AM.CityId = CM.CityId");
            this.cboBookID.SQLQuery.Add("where AM.AccType in (\'PROCESS\',\'JOBWORK\')");
            this.cboBookID.SQLQuery.Add("order by AM.AccName");
            this.cboBookID.TabIndex = 1;
            this.cboBookID.Tag = "PROCESS";
            this.cboBookID.ValueMember = "BookID";
            this.cboBookID.Validated += new System.EventHandler(this.cboBookID_Validated);
            // 
            // zalverioLabel8
            // 
            this.zalverioLabel8.AutoSize = true;
            this.zalverioLabel8.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel8.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel8.Location = new System.Drawing.Point(35, 22);
            this.zalverioLabel8.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel8.Name = "zalverioLabel8";
            this.zalverioLabel8.Size = new System.Drawing.Size(65, 20);
            this.zalverioLabel8.TabIndex = 5;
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
            this.ColSrNo,
            this.ColIssueSrNo,
            this.ColLotNo,
            this.ColLotChr,
            this.ColItemCode,
            this.colItemId,
            this.ColLotId,
            this.ColGradeId,
            this.ColScreenId,
            this.ColProcessId,
            this.ColFItemId,
            this.ColDesignId,
            this.ColType,
            this.ColDays,
            this.ColMonth,
            this.colPcs,
            this.ColCut,
            this.ColMtr,
            this.ColWt,
            this.ColFPcs,
            this.ColFCut,
            this.ColFMtr,
            this.ColFWt,
            this.ColRate,
            this.ColRateApp,
            this.ColRRate,
            this.colAmt,
            this.ColAddPer,
            this.ColAddAmt,
            this.ColDiscPer,
            this.ColDiscAmt,
            this.ColDisc1Per,
            this.ColDisc1Amt,
            this.ColSGstPer,
            this.ColSGstAmt,
            this.ColCGstPer,
            this.ColCGstAmt,
            this.ColIGstPer,
            this.ColIGstAmt,
            this.ColGAmt,
            this.ColGstGAmt,
            this.ColSmPcs,
            this.ColSmMtr,
            this.ColSmWt,
            this.ColDPcs,
            this.ColDMtr,
            this.ColDWt,
            this.ColSPcs,
            this.ColSMtr,
            this.ColSWt,
            this.ColPPcs,
            this.ColPMtr,
            this.ColPWt,
            this.ColStatus,
            this.ColRemarks,
            this.ColInTime,
            this.ColOutTime,
            this.ColDiffTime,
            this.ColMillRcvdDetId,
            this.ColMillSentId});
            this.grdPurc.ColumnToSkip = -1;
            this.grdPurc.EnableHeadersVisualStyles = false;
            this.grdPurc.Fields_TO_Display = ((System.Collections.Generic.List<string>)(resources.GetObject("grdPurc.Fields_TO_Display")));
            this.grdPurc.Fields_TO_SubDisplay = ((System.Collections.Generic.List<string>)(resources.GetObject("grdPurc.Fields_TO_SubDisplay")));
            this.grdPurc.Fields_TO_Update = ((System.Collections.Generic.List<string>)(resources.GetObject("grdPurc.Fields_TO_Update")));
            this.grdPurc.FooterTotal = false;
            this.grdPurc.GridColor = System.Drawing.Color.Blue;
            this.grdPurc.Location = new System.Drawing.Point(12, 133);
            this.grdPurc.Margin = new System.Windows.Forms.Padding(4);
            this.grdPurc.Method_For_List = "";
            this.grdPurc.Method_For_SubList = "";
            this.grdPurc.Name = "grdPurc";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdPurc.RowHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.grdPurc.RowHeadersWidth = 51;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdPurc.RowsDefaultCellStyle = dataGridViewCellStyle6;
            this.grdPurc.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdPurc.SelectionList_Width = 0;
            this.grdPurc.Size = new System.Drawing.Size(1337, 229);
            this.grdPurc.SubParameters = ((System.Collections.Generic.List<object>)(resources.GetObject("grdPurc.SubParameters")));
            this.grdPurc.TabIndex = 11;
            this.grdPurc.TabOnEnterKey = true;
            this.grdPurc.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdPurc_CellValidated);
            this.grdPurc.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.grdPurc_EditingControlShowing);
            this.grdPurc.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.grdPurcChln_RowsAdded);
            this.grdPurc.UserDeletingRow += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.grdPurc_UserDeletingRow);
            this.grdPurc.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.grdPurc_KeyPress);
            this.grdPurc.Leave += new System.EventHandler(this.grdPurc_Leave);
            // 
            // ColSrNo
            // 
            this.ColSrNo.DataPropertyName = "SrNo";
            this.ColSrNo.DataType = Liabrary.enumDataType.Integer;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Format = "N0";
            this.ColSrNo.DefaultCellStyle = dataGridViewCellStyle9;
            this.ColSrNo.HeaderText = "SrNo";
            this.ColSrNo.MinimumWidth = 6;
            this.ColSrNo.Name = "ColSrNo";
            this.ColSrNo.ReadOnly = true;
            this.ColSrNo.SumThisColumn = false;
            this.ColSrNo.TabStop = true;
            this.ColSrNo.Width = 40;
            // 
            // ColIssueSrNo
            // 
            this.ColIssueSrNo.DataType = Liabrary.enumDataType.Normal;
            this.ColIssueSrNo.HeaderText = "Issue SrNo";
            this.ColIssueSrNo.MaxInputLength = 10;
            this.ColIssueSrNo.MinimumWidth = 6;
            this.ColIssueSrNo.Name = "ColIssueSrNo";
            this.ColIssueSrNo.ReadOnly = true;
            this.ColIssueSrNo.SumThisColumn = false;
            this.ColIssueSrNo.TabStop = false;
            this.ColIssueSrNo.Width = 70;
            // 
            // ColLotNo
            // 
            this.ColLotNo.DataPropertyName = "LotNo";
            this.ColLotNo.DataType = Liabrary.enumDataType.Integer;
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColLotNo.DefaultCellStyle = dataGridViewCellStyle13;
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
            this.ColLotId.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColLotId.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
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
            // ColType
            // 
            this.ColType.Database = Liabrary.enumDatabase.Current;
            this.ColType.DataPropertyName = "Type";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.ColType.DefaultCellStyle = dataGridViewCellStyle14;
            this.ColType.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.ComboBox;
            this.ColType.DispMember = "";
            this.ColType.EntityName = "";
            this.ColType.Filter = "";
            this.ColType.FormName_WithDll = "";
            this.ColType.HeaderText = "Type";
            this.ColType.Items.AddRange(new object[] {
            "F",
            "C",
            "R"});
            this.ColType.MinimumWidth = 6;
            this.ColType.Name = "ColType";
            this.ColType.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColType.SQLQuery = ((System.Collections.Generic.List<string>)(resources.GetObject("ColType.SQLQuery")));
            this.ColType.TabStop = true;
            this.ColType.ValMember = "";
            this.ColType.Width = 40;
            // 
            // ColDays
            // 
            this.ColDays.DataPropertyName = "Days";
            this.ColDays.DataType = Liabrary.enumDataType.Integer;
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle15.Format = "N0";
            this.ColDays.DefaultCellStyle = dataGridViewCellStyle15;
            this.ColDays.HeaderText = "Days";
            this.ColDays.MinimumWidth = 6;
            this.ColDays.Name = "ColDays";
            this.ColDays.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColDays.SumThisColumn = false;
            this.ColDays.TabStop = true;
            this.ColDays.Width = 60;
            // 
            // ColMonth
            // 
            this.ColMonth.DataPropertyName = "Month";
            this.ColMonth.DataType = Liabrary.enumDataType.Integer;
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle17.Format = "N2";
            dataGridViewCellStyle17.NullValue = "0";
            this.ColMonth.DefaultCellStyle = dataGridViewCellStyle17;
            this.ColMonth.HeaderText = "Month";
            this.ColMonth.MinimumWidth = 6;
            this.ColMonth.Name = "ColMonth";
            this.ColMonth.SumThisColumn = false;
            this.ColMonth.TabStop = true;
            this.ColMonth.Width = 60;
            // 
            // colPcs
            // 
            this.colPcs.DataPropertyName = "Pcs";
            this.colPcs.DataType = Liabrary.enumDataType.Integer;
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle18.Format = "N0";
            dataGridViewCellStyle18.NullValue = "0";
            this.colPcs.DefaultCellStyle = dataGridViewCellStyle18;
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
            this.ColCut.DataPropertyName = "cut";
            this.ColCut.DataType = Liabrary.enumDataType.Integer;
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle19.Format = "N2";
            this.ColCut.DefaultCellStyle = dataGridViewCellStyle19;
            this.ColCut.HeaderText = "Cut";
            this.ColCut.MinimumWidth = 6;
            this.ColCut.Name = "ColCut";
            this.ColCut.SumThisColumn = false;
            this.ColCut.TabStop = true;
            this.ColCut.Width = 60;
            // 
            // ColMtr
            // 
            this.ColMtr.DataPropertyName = "Mtr";
            this.ColMtr.DataType = Liabrary.enumDataType.Integer;
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle20.Format = "N2";
            dataGridViewCellStyle20.NullValue = "0";
            this.ColMtr.DefaultCellStyle = dataGridViewCellStyle20;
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
            this.ColWt.DataType = Liabrary.enumDataType.Normal;
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle21.Format = "N3";
            dataGridViewCellStyle21.NullValue = "0";
            this.ColWt.DefaultCellStyle = dataGridViewCellStyle21;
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
            this.ColFPcs.DataType = Liabrary.enumDataType.Normal;
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle22.Format = "N0";
            this.ColFPcs.DefaultCellStyle = dataGridViewCellStyle22;
            this.ColFPcs.HeaderText = "Fin. Pcs";
            this.ColFPcs.MinimumWidth = 6;
            this.ColFPcs.Name = "ColFPcs";
            this.ColFPcs.SumThisColumn = false;
            this.ColFPcs.TabStop = true;
            this.ColFPcs.Width = 60;
            // 
            // ColFCut
            // 
            this.ColFCut.DataPropertyName = "FCut";
            this.ColFCut.DataType = Liabrary.enumDataType.Integer;
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle23.Format = "N2";
            this.ColFCut.DefaultCellStyle = dataGridViewCellStyle23;
            this.ColFCut.HeaderText = "Fin. Cut";
            this.ColFCut.MinimumWidth = 6;
            this.ColFCut.Name = "ColFCut";
            this.ColFCut.SumThisColumn = false;
            this.ColFCut.TabStop = true;
            this.ColFCut.Width = 60;
            // 
            // ColFMtr
            // 
            this.ColFMtr.DataPropertyName = "FMtr";
            this.ColFMtr.DataType = Liabrary.enumDataType.Integer;
            dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle24.Format = "N2";
            this.ColFMtr.DefaultCellStyle = dataGridViewCellStyle24;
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
            this.ColFWt.DataType = Liabrary.enumDataType.Normal;
            dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle25.Format = "N3";
            this.ColFWt.DefaultCellStyle = dataGridViewCellStyle25;
            this.ColFWt.HeaderText = "Fin. Wt";
            this.ColFWt.MinimumWidth = 6;
            this.ColFWt.Name = "ColFWt";
            this.ColFWt.SumThisColumn = false;
            this.ColFWt.TabStop = true;
            this.ColFWt.Width = 60;
            // 
            // ColRate
            // 
            this.ColRate.DataPropertyName = "Rate";
            this.ColRate.DataType = Liabrary.enumDataType.Integer;
            dataGridViewCellStyle26.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle26.Format = "N2";
            dataGridViewCellStyle26.NullValue = "0";
            this.ColRate.DefaultCellStyle = dataGridViewCellStyle26;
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
            // ColRRate
            // 
            this.ColRRate.DataPropertyName = "RRate";
            this.ColRRate.DataType = Liabrary.enumDataType.Integer;
            dataGridViewCellStyle27.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle27.Format = "N2";
            this.ColRRate.DefaultCellStyle = dataGridViewCellStyle27;
            this.ColRRate.HeaderText = "RRate";
            this.ColRRate.MaxInputLength = 9;
            this.ColRRate.MinimumWidth = 6;
            this.ColRRate.Name = "ColRRate";
            this.ColRRate.SumThisColumn = false;
            this.ColRRate.TabStop = true;
            this.ColRRate.Width = 70;
            // 
            // colAmt
            // 
            this.colAmt.DataPropertyName = "Amt";
            this.colAmt.DataType = Liabrary.enumDataType.Integer;
            dataGridViewCellStyle28.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle28.Format = "N2";
            dataGridViewCellStyle28.NullValue = "0";
            this.colAmt.DefaultCellStyle = dataGridViewCellStyle28;
            this.colAmt.HeaderText = "Amount";
            this.colAmt.MaxInputLength = 6;
            this.colAmt.MinimumWidth = 6;
            this.colAmt.Name = "colAmt";
            this.colAmt.ReadOnly = true;
            this.colAmt.SumThisColumn = true;
            this.colAmt.TabStop = true;
            this.colAmt.Width = 80;
            // 
            // ColAddPer
            // 
            this.ColAddPer.DataPropertyName = "AddPer";
            this.ColAddPer.DataType = Liabrary.enumDataType.Integer;
            dataGridViewCellStyle29.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle29.Format = "N2";
            this.ColAddPer.DefaultCellStyle = dataGridViewCellStyle29;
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
            dataGridViewCellStyle30.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle30.Format = "N2";
            this.ColAddAmt.DefaultCellStyle = dataGridViewCellStyle30;
            this.ColAddAmt.HeaderText = "AddAmt";
            this.ColAddAmt.MinimumWidth = 6;
            this.ColAddAmt.Name = "ColAddAmt";
            this.ColAddAmt.SumThisColumn = false;
            this.ColAddAmt.TabStop = true;
            this.ColAddAmt.Width = 60;
            // 
            // ColDiscPer
            // 
            this.ColDiscPer.DataPropertyName = "DiscPer";
            this.ColDiscPer.DataType = Liabrary.enumDataType.Integer;
            dataGridViewCellStyle31.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle31.Format = "N2";
            this.ColDiscPer.DefaultCellStyle = dataGridViewCellStyle31;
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
            this.ColDiscAmt.DataType = Liabrary.enumDataType.Integer;
            dataGridViewCellStyle32.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle32.Format = "N2";
            this.ColDiscAmt.DefaultCellStyle = dataGridViewCellStyle32;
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
            dataGridViewCellStyle33.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle33.Format = "N2";
            this.ColDisc1Per.DefaultCellStyle = dataGridViewCellStyle33;
            this.ColDisc1Per.HeaderText = "Disc1Per";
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
            dataGridViewCellStyle34.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle34.Format = "N2";
            this.ColDisc1Amt.DefaultCellStyle = dataGridViewCellStyle34;
            this.ColDisc1Amt.HeaderText = "Disc1Amt";
            this.ColDisc1Amt.MinimumWidth = 6;
            this.ColDisc1Amt.Name = "ColDisc1Amt";
            this.ColDisc1Amt.SumThisColumn = false;
            this.ColDisc1Amt.TabStop = true;
            this.ColDisc1Amt.Width = 70;
            // 
            // ColSGstPer
            // 
            this.ColSGstPer.DataPropertyName = "SGstPer";
            this.ColSGstPer.DataType = Liabrary.enumDataType.Integer;
            dataGridViewCellStyle35.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle35.Format = "N2";
            this.ColSGstPer.DefaultCellStyle = dataGridViewCellStyle35;
            this.ColSGstPer.HeaderText = "SGst%";
            this.ColSGstPer.MaxInputLength = 9;
            this.ColSGstPer.MinimumWidth = 6;
            this.ColSGstPer.Name = "ColSGstPer";
            this.ColSGstPer.SumThisColumn = false;
            this.ColSGstPer.TabStop = true;
            this.ColSGstPer.Width = 60;
            // 
            // ColSGstAmt
            // 
            this.ColSGstAmt.DataPropertyName = "SGstAmt";
            this.ColSGstAmt.DataType = Liabrary.enumDataType.Integer;
            dataGridViewCellStyle36.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle36.Format = "N2";
            this.ColSGstAmt.DefaultCellStyle = dataGridViewCellStyle36;
            this.ColSGstAmt.HeaderText = "SGstAmt";
            this.ColSGstAmt.MaxInputLength = 9;
            this.ColSGstAmt.MinimumWidth = 6;
            this.ColSGstAmt.Name = "ColSGstAmt";
            this.ColSGstAmt.SumThisColumn = false;
            this.ColSGstAmt.TabStop = true;
            this.ColSGstAmt.Width = 60;
            // 
            // ColCGstPer
            // 
            this.ColCGstPer.DataPropertyName = "CGstPer";
            this.ColCGstPer.DataType = Liabrary.enumDataType.Integer;
            dataGridViewCellStyle37.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle37.Format = "N2";
            this.ColCGstPer.DefaultCellStyle = dataGridViewCellStyle37;
            this.ColCGstPer.HeaderText = "CGst%";
            this.ColCGstPer.MaxInputLength = 9;
            this.ColCGstPer.MinimumWidth = 6;
            this.ColCGstPer.Name = "ColCGstPer";
            this.ColCGstPer.SumThisColumn = false;
            this.ColCGstPer.TabStop = true;
            this.ColCGstPer.Width = 60;
            // 
            // ColCGstAmt
            // 
            this.ColCGstAmt.DataPropertyName = "CGstAmt";
            this.ColCGstAmt.DataType = Liabrary.enumDataType.Integer;
            dataGridViewCellStyle38.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle38.Format = "N2";
            this.ColCGstAmt.DefaultCellStyle = dataGridViewCellStyle38;
            this.ColCGstAmt.HeaderText = "CGstAmt";
            this.ColCGstAmt.MaxInputLength = 9;
            this.ColCGstAmt.MinimumWidth = 6;
            this.ColCGstAmt.Name = "ColCGstAmt";
            this.ColCGstAmt.SumThisColumn = false;
            this.ColCGstAmt.TabStop = true;
            this.ColCGstAmt.Width = 60;
            // 
            // ColIGstPer
            // 
            this.ColIGstPer.DataPropertyName = "IGstPer";
            this.ColIGstPer.DataType = Liabrary.enumDataType.Integer;
            dataGridViewCellStyle39.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle39.Format = "N2";
            this.ColIGstPer.DefaultCellStyle = dataGridViewCellStyle39;
            this.ColIGstPer.HeaderText = "IGst%";
            this.ColIGstPer.MaxInputLength = 9;
            this.ColIGstPer.MinimumWidth = 6;
            this.ColIGstPer.Name = "ColIGstPer";
            this.ColIGstPer.SumThisColumn = false;
            this.ColIGstPer.TabStop = true;
            this.ColIGstPer.Width = 60;
            // 
            // ColIGstAmt
            // 
            this.ColIGstAmt.DataPropertyName = "IGstAmt";
            this.ColIGstAmt.DataType = Liabrary.enumDataType.Integer;
            dataGridViewCellStyle40.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle40.Format = "N2";
            this.ColIGstAmt.DefaultCellStyle = dataGridViewCellStyle40;
            this.ColIGstAmt.HeaderText = "IGstAmt";
            this.ColIGstAmt.MinimumWidth = 6;
            this.ColIGstAmt.Name = "ColIGstAmt";
            this.ColIGstAmt.SumThisColumn = false;
            this.ColIGstAmt.TabStop = true;
            this.ColIGstAmt.Width = 60;
            // 
            // ColGAmt
            // 
            this.ColGAmt.DataPropertyName = "GAmt";
            this.ColGAmt.DataType = Liabrary.enumDataType.Integer;
            dataGridViewCellStyle41.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle41.Format = "N2";
            this.ColGAmt.DefaultCellStyle = dataGridViewCellStyle41;
            this.ColGAmt.HeaderText = "GAmt";
            this.ColGAmt.MaxInputLength = 9;
            this.ColGAmt.MinimumWidth = 6;
            this.ColGAmt.Name = "ColGAmt";
            this.ColGAmt.SumThisColumn = false;
            this.ColGAmt.TabStop = true;
            this.ColGAmt.Width = 60;
            // 
            // ColGstGAmt
            // 
            this.ColGstGAmt.DataPropertyName = "GstGAmt";
            this.ColGstGAmt.DataType = Liabrary.enumDataType.Integer;
            dataGridViewCellStyle42.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle42.Format = "N2";
            this.ColGstGAmt.DefaultCellStyle = dataGridViewCellStyle42;
            this.ColGstGAmt.HeaderText = "GstGAmt";
            this.ColGstGAmt.MaxInputLength = 9;
            this.ColGstGAmt.MinimumWidth = 6;
            this.ColGstGAmt.Name = "ColGstGAmt";
            this.ColGstGAmt.SumThisColumn = false;
            this.ColGstGAmt.TabStop = true;
            this.ColGstGAmt.Width = 60;
            // 
            // ColSmPcs
            // 
            this.ColSmPcs.DataPropertyName = "SmPcs";
            this.ColSmPcs.DataType = Liabrary.enumDataType.Integer;
            dataGridViewCellStyle43.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle43.Format = "N0";
            this.ColSmPcs.DefaultCellStyle = dataGridViewCellStyle43;
            this.ColSmPcs.HeaderText = "Smple Pcs";
            this.ColSmPcs.MaxInputLength = 8;
            this.ColSmPcs.MinimumWidth = 6;
            this.ColSmPcs.Name = "ColSmPcs";
            this.ColSmPcs.SumThisColumn = false;
            this.ColSmPcs.TabStop = true;
            this.ColSmPcs.Width = 60;
            // 
            // ColSmMtr
            // 
            this.ColSmMtr.DataPropertyName = "smMtr";
            this.ColSmMtr.DataType = Liabrary.enumDataType.Integer;
            dataGridViewCellStyle44.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle44.Format = "N3";
            this.ColSmMtr.DefaultCellStyle = dataGridViewCellStyle44;
            this.ColSmMtr.HeaderText = "Smple Mtr";
            this.ColSmMtr.MaxInputLength = 8;
            this.ColSmMtr.MinimumWidth = 6;
            this.ColSmMtr.Name = "ColSmMtr";
            this.ColSmMtr.SumThisColumn = false;
            this.ColSmMtr.TabStop = true;
            this.ColSmMtr.Width = 60;
            // 
            // ColSmWt
            // 
            this.ColSmWt.DataPropertyName = "smWt";
            this.ColSmWt.DataType = Liabrary.enumDataType.Integer;
            dataGridViewCellStyle45.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle45.Format = "N3";
            this.ColSmWt.DefaultCellStyle = dataGridViewCellStyle45;
            this.ColSmWt.HeaderText = "Smple Wt";
            this.ColSmWt.MaxInputLength = 8;
            this.ColSmWt.MinimumWidth = 6;
            this.ColSmWt.Name = "ColSmWt";
            this.ColSmWt.SumThisColumn = false;
            this.ColSmWt.TabStop = true;
            this.ColSmWt.Width = 60;
            // 
            // ColDPcs
            // 
            this.ColDPcs.DataPropertyName = "DPcs";
            this.ColDPcs.DataType = Liabrary.enumDataType.Integer;
            dataGridViewCellStyle46.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle46.Format = "N0";
            this.ColDPcs.DefaultCellStyle = dataGridViewCellStyle46;
            this.ColDPcs.HeaderText = "Dmage Pcs";
            this.ColDPcs.MaxInputLength = 8;
            this.ColDPcs.MinimumWidth = 6;
            this.ColDPcs.Name = "ColDPcs";
            this.ColDPcs.SumThisColumn = false;
            this.ColDPcs.TabStop = true;
            this.ColDPcs.Width = 125;
            // 
            // ColDMtr
            // 
            this.ColDMtr.DataPropertyName = "DMtr";
            this.ColDMtr.DataType = Liabrary.enumDataType.Integer;
            dataGridViewCellStyle47.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle47.Format = "N3";
            this.ColDMtr.DefaultCellStyle = dataGridViewCellStyle47;
            this.ColDMtr.HeaderText = "Dmage Mtr";
            this.ColDMtr.MaxInputLength = 8;
            this.ColDMtr.MinimumWidth = 6;
            this.ColDMtr.Name = "ColDMtr";
            this.ColDMtr.SumThisColumn = false;
            this.ColDMtr.TabStop = true;
            this.ColDMtr.Width = 125;
            // 
            // ColDWt
            // 
            this.ColDWt.DataPropertyName = "DWt";
            this.ColDWt.DataType = Liabrary.enumDataType.Integer;
            dataGridViewCellStyle48.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle48.Format = "N3";
            this.ColDWt.DefaultCellStyle = dataGridViewCellStyle48;
            this.ColDWt.HeaderText = "Dmage Wt";
            this.ColDWt.MaxInputLength = 8;
            this.ColDWt.MinimumWidth = 6;
            this.ColDWt.Name = "ColDWt";
            this.ColDWt.SumThisColumn = false;
            this.ColDWt.TabStop = true;
            this.ColDWt.Width = 125;
            // 
            // ColSPcs
            // 
            this.ColSPcs.DataPropertyName = "SPcs";
            this.ColSPcs.DataType = Liabrary.enumDataType.Integer;
            dataGridViewCellStyle49.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle49.Format = "N0";
            this.ColSPcs.DefaultCellStyle = dataGridViewCellStyle49;
            this.ColSPcs.HeaderText = "Short Pcs";
            this.ColSPcs.MaxInputLength = 8;
            this.ColSPcs.MinimumWidth = 6;
            this.ColSPcs.Name = "ColSPcs";
            this.ColSPcs.SumThisColumn = false;
            this.ColSPcs.TabStop = true;
            this.ColSPcs.Width = 125;
            // 
            // ColSMtr
            // 
            this.ColSMtr.DataPropertyName = "SMtr";
            this.ColSMtr.DataType = Liabrary.enumDataType.Integer;
            dataGridViewCellStyle50.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle50.Format = "N3";
            this.ColSMtr.DefaultCellStyle = dataGridViewCellStyle50;
            this.ColSMtr.HeaderText = "Short Mtr";
            this.ColSMtr.MaxInputLength = 8;
            this.ColSMtr.MinimumWidth = 6;
            this.ColSMtr.Name = "ColSMtr";
            this.ColSMtr.SumThisColumn = false;
            this.ColSMtr.TabStop = true;
            this.ColSMtr.Width = 125;
            // 
            // ColSWt
            // 
            this.ColSWt.DataPropertyName = "SWt";
            this.ColSWt.DataType = Liabrary.enumDataType.Integer;
            dataGridViewCellStyle51.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle51.Format = "N3";
            this.ColSWt.DefaultCellStyle = dataGridViewCellStyle51;
            this.ColSWt.HeaderText = "Short Wt";
            this.ColSWt.MaxInputLength = 8;
            this.ColSWt.MinimumWidth = 6;
            this.ColSWt.Name = "ColSWt";
            this.ColSWt.SumThisColumn = false;
            this.ColSWt.TabStop = true;
            this.ColSWt.Width = 125;
            // 
            // ColPPcs
            // 
            this.ColPPcs.DataPropertyName = "PPcs";
            this.ColPPcs.DataType = Liabrary.enumDataType.Integer;
            dataGridViewCellStyle52.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle52.Format = "N0";
            this.ColPPcs.DefaultCellStyle = dataGridViewCellStyle52;
            this.ColPPcs.HeaderText = "Plain Pcs";
            this.ColPPcs.MaxInputLength = 8;
            this.ColPPcs.MinimumWidth = 6;
            this.ColPPcs.Name = "ColPPcs";
            this.ColPPcs.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColPPcs.SumThisColumn = false;
            this.ColPPcs.TabStop = true;
            this.ColPPcs.Width = 60;
            // 
            // ColPMtr
            // 
            this.ColPMtr.DataPropertyName = "PMtr";
            this.ColPMtr.DataType = Liabrary.enumDataType.Integer;
            dataGridViewCellStyle53.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle53.Format = "N3";
            this.ColPMtr.DefaultCellStyle = dataGridViewCellStyle53;
            this.ColPMtr.HeaderText = "Plain Mtr";
            this.ColPMtr.MaxInputLength = 8;
            this.ColPMtr.MinimumWidth = 6;
            this.ColPMtr.Name = "ColPMtr";
            this.ColPMtr.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColPMtr.SumThisColumn = false;
            this.ColPMtr.TabStop = true;
            this.ColPMtr.Width = 60;
            // 
            // ColPWt
            // 
            this.ColPWt.DataPropertyName = "PWt";
            this.ColPWt.DataType = Liabrary.enumDataType.Integer;
            dataGridViewCellStyle54.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle54.Format = "N3";
            dataGridViewCellStyle54.NullValue = null;
            this.ColPWt.DefaultCellStyle = dataGridViewCellStyle54;
            this.ColPWt.HeaderText = "Plain Wt";
            this.ColPWt.MaxInputLength = 8;
            this.ColPWt.MinimumWidth = 6;
            this.ColPWt.Name = "ColPWt";
            this.ColPWt.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColPWt.SumThisColumn = false;
            this.ColPWt.TabStop = true;
            this.ColPWt.Width = 60;
            // 
            // ColStatus
            // 
            this.ColStatus.Database = Liabrary.enumDatabase.Current;
            this.ColStatus.DataPropertyName = "Status";
            this.ColStatus.DispMember = "";
            this.ColStatus.EntityName = "";
            this.ColStatus.Filter = "";
            this.ColStatus.FormName_WithDll = "";
            this.ColStatus.HeaderText = "Status";
            this.ColStatus.Items.AddRange(new object[] {
            "P",
            "C"});
            this.ColStatus.MinimumWidth = 6;
            this.ColStatus.Name = "ColStatus";
            this.ColStatus.SQLQuery = ((System.Collections.Generic.List<string>)(resources.GetObject("ColStatus.SQLQuery")));
            this.ColStatus.TabStop = true;
            this.ColStatus.ValMember = "";
            this.ColStatus.Width = 50;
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
            // ColInTime
            // 
            this.ColInTime.DataPropertyName = "InTime";
            this.ColInTime.DataType = Liabrary.enumDataType.Time;
            dataGridViewCellStyle55.Format = "HH:mm";
            this.ColInTime.DefaultCellStyle = dataGridViewCellStyle55;
            this.ColInTime.HeaderText = "InTime";
            this.ColInTime.MinimumWidth = 6;
            this.ColInTime.Name = "ColInTime";
            this.ColInTime.SumThisColumn = false;
            this.ColInTime.TabStop = true;
            this.ColInTime.Width = 70;
            // 
            // ColOutTime
            // 
            this.ColOutTime.DataPropertyName = "OutTime";
            this.ColOutTime.DataType = Liabrary.enumDataType.Time;
            dataGridViewCellStyle56.Format = "HH:mm";
            this.ColOutTime.DefaultCellStyle = dataGridViewCellStyle56;
            this.ColOutTime.HeaderText = "OutTime";
            this.ColOutTime.MinimumWidth = 6;
            this.ColOutTime.Name = "ColOutTime";
            this.ColOutTime.SumThisColumn = false;
            this.ColOutTime.TabStop = true;
            this.ColOutTime.Width = 70;
            // 
            // ColDiffTime
            // 
            this.ColDiffTime.DataPropertyName = "DiffTime";
            this.ColDiffTime.DataType = Liabrary.enumDataType.Time;
            dataGridViewCellStyle57.Format = "HH:mm";
            this.ColDiffTime.DefaultCellStyle = dataGridViewCellStyle57;
            this.ColDiffTime.HeaderText = "DiffTime";
            this.ColDiffTime.MinimumWidth = 6;
            this.ColDiffTime.Name = "ColDiffTime";
            this.ColDiffTime.SumThisColumn = false;
            this.ColDiffTime.TabStop = true;
            this.ColDiffTime.Width = 70;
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
            // txtGpNo
            // 
            this.txtGpNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtGpNo.BackColor = System.Drawing.Color.White;
            this.txtGpNo.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtGpNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtGpNo.DataType = Liabrary.enumDataType.Normal;
            this.txtGpNo.DisplayFormat = "";
            this.txtGpNo.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtGpNo.Location = new System.Drawing.Point(892, 58);
            this.txtGpNo.Margin = new System.Windows.Forms.Padding(4);
            this.txtGpNo.MaxLength = 16;
            this.txtGpNo.Name = "txtGpNo";
            this.txtGpNo.Size = new System.Drawing.Size(171, 29);
            this.txtGpNo.TabIndex = 9;
            this.txtGpNo.ToolTip = "";
            this.txtGpNo.Validating += new System.ComponentModel.CancelEventHandler(this.txtGpNo_Validating);
            // 
            // zalverioLabel19
            // 
            this.zalverioLabel19.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel19.AutoSize = true;
            this.zalverioLabel19.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel19.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel19.Location = new System.Drawing.Point(810, 59);
            this.zalverioLabel19.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel19.Name = "zalverioLabel19";
            this.zalverioLabel19.Size = new System.Drawing.Size(81, 20);
            this.zalverioLabel19.TabIndex = 8;
            this.zalverioLabel19.Text = "GP No. :";
            // 
            // zalverioLabel21
            // 
            this.zalverioLabel21.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.zalverioLabel21.AutoSize = true;
            this.zalverioLabel21.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel21.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel21.Location = new System.Drawing.Point(49, 494);
            this.zalverioLabel21.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel21.Name = "zalverioLabel21";
            this.zalverioLabel21.Size = new System.Drawing.Size(88, 20);
            this.zalverioLabel21.TabIndex = 52;
            this.zalverioLabel21.Text = "IsBilled :";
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
            this.cboTransportId.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboTransportId.FormattingEnabled = true;
            this.cboTransportId.FormName_WithDll = "Liabrary.frmTransport";
            this.cboTransportId.Location = new System.Drawing.Point(892, 94);
            this.cboTransportId.Margin = new System.Windows.Forms.Padding(4);
            this.cboTransportId.Name = "cboTransportId";
            this.cboTransportId.Size = new System.Drawing.Size(364, 30);
            this.cboTransportId.SQLQuery.Add("select  TransportName,  TransportId ");
            this.cboTransportId.SQLQuery.Add("from CurrDb.TransportMst");
            this.cboTransportId.SQLQuery.Add("order by TransportName");
            this.cboTransportId.TabIndex = 10;
            this.cboTransportId.ValueMember = "TransportId";
            // 
            // cboCashCredit
            // 
            this.cboCashCredit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cboCashCredit.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboCashCredit.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboCashCredit.BackColor = System.Drawing.Color.Turquoise;
            this.cboCashCredit.Database = Liabrary.enumDatabase.Current;
            this.cboCashCredit.DisplayMember = "CashCredit";
            this.cboCashCredit.EntityName = "";
            this.cboCashCredit.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cboCashCredit.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboCashCredit.FormattingEnabled = true;
            this.cboCashCredit.Items.AddRange(new object[] {
            "Credit",
            "Cash"});
            this.cboCashCredit.Location = new System.Drawing.Point(330, 490);
            this.cboCashCredit.Margin = new System.Windows.Forms.Padding(4);
            this.cboCashCredit.Name = "cboCashCredit";
            this.cboCashCredit.Size = new System.Drawing.Size(140, 30);
            this.cboCashCredit.TabIndex = 15;
            this.cboCashCredit.ValueMember = "CashCredit";
            // 
            // zalverioLabel18
            // 
            this.zalverioLabel18.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.zalverioLabel18.AutoSize = true;
            this.zalverioLabel18.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel18.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel18.Location = new System.Drawing.Point(195, 494);
            this.zalverioLabel18.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel18.Name = "zalverioLabel18";
            this.zalverioLabel18.Size = new System.Drawing.Size(131, 20);
            this.zalverioLabel18.TabIndex = 54;
            this.zalverioLabel18.Text = "Cash/Credit  :";
            // 
            // txtClaimAmt
            // 
            this.txtClaimAmt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtClaimAmt.BackColor = System.Drawing.Color.White;
            this.txtClaimAmt.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtClaimAmt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtClaimAmt.DataType = Liabrary.enumDataType.Integer;
            this.txtClaimAmt.DisplayFormat = "N2";
            this.txtClaimAmt.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtClaimAmt.Location = new System.Drawing.Point(1220, 394);
            this.txtClaimAmt.Margin = new System.Windows.Forms.Padding(4);
            this.txtClaimAmt.MaxLength = 6;
            this.txtClaimAmt.Name = "txtClaimAmt";
            this.txtClaimAmt.Size = new System.Drawing.Size(133, 29);
            this.txtClaimAmt.TabIndex = 24;
            this.txtClaimAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtClaimAmt.ToolTip = "";
            this.txtClaimAmt.Validated += new System.EventHandler(this.txtClaimAmt_Validated);
            // 
            // zalverioLabel13
            // 
            this.zalverioLabel13.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel13.AutoSize = true;
            this.zalverioLabel13.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel13.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel13.Location = new System.Drawing.Point(1097, 398);
            this.zalverioLabel13.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel13.Name = "zalverioLabel13";
            this.zalverioLabel13.Size = new System.Drawing.Size(120, 20);
            this.zalverioLabel13.TabIndex = 93;
            this.zalverioLabel13.Text = "Claim. Amt :";
            // 
            // txtPaybleAmt
            // 
            this.txtPaybleAmt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPaybleAmt.BackColor = System.Drawing.Color.White;
            this.txtPaybleAmt.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPaybleAmt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPaybleAmt.DataType = Liabrary.enumDataType.Integer;
            this.txtPaybleAmt.DisplayFormat = "N2";
            this.txtPaybleAmt.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPaybleAmt.Location = new System.Drawing.Point(1220, 527);
            this.txtPaybleAmt.Margin = new System.Windows.Forms.Padding(4);
            this.txtPaybleAmt.MaxLength = 6;
            this.txtPaybleAmt.Name = "txtPaybleAmt";
            this.txtPaybleAmt.Size = new System.Drawing.Size(133, 29);
            this.txtPaybleAmt.TabIndex = 92;
            this.txtPaybleAmt.TabStop = false;
            this.txtPaybleAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPaybleAmt.ToolTip = "";
            // 
            // zalverioLabel1
            // 
            this.zalverioLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel1.AutoSize = true;
            this.zalverioLabel1.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel1.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel1.Location = new System.Drawing.Point(1080, 531);
            this.zalverioLabel1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel1.Name = "zalverioLabel1";
            this.zalverioLabel1.Size = new System.Drawing.Size(137, 20);
            this.zalverioLabel1.TabIndex = 91;
            this.zalverioLabel1.Text = "Payable Amt. :";
            // 
            // txtTDSAmt
            // 
            this.txtTDSAmt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTDSAmt.BackColor = System.Drawing.Color.White;
            this.txtTDSAmt.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTDSAmt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTDSAmt.DataType = Liabrary.enumDataType.Integer;
            this.txtTDSAmt.DisplayFormat = "N2";
            this.txtTDSAmt.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTDSAmt.Location = new System.Drawing.Point(1220, 493);
            this.txtTDSAmt.Margin = new System.Windows.Forms.Padding(4);
            this.txtTDSAmt.MaxLength = 6;
            this.txtTDSAmt.Name = "txtTDSAmt";
            this.txtTDSAmt.Size = new System.Drawing.Size(133, 29);
            this.txtTDSAmt.TabIndex = 28;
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
            this.txtTDSPer.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTDSPer.Location = new System.Drawing.Point(1152, 493);
            this.txtTDSPer.Margin = new System.Windows.Forms.Padding(4);
            this.txtTDSPer.MaxLength = 6;
            this.txtTDSPer.Name = "txtTDSPer";
            this.txtTDSPer.Size = new System.Drawing.Size(59, 29);
            this.txtTDSPer.TabIndex = 27;
            this.txtTDSPer.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTDSPer.ToolTip = "";
            this.txtTDSPer.Validated += new System.EventHandler(this.txtTDSPer_Validated);
            // 
            // zalverioLabel20
            // 
            this.zalverioLabel20.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel20.AutoSize = true;
            this.zalverioLabel20.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel20.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel20.Location = new System.Drawing.Point(1058, 497);
            this.zalverioLabel20.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel20.Name = "zalverioLabel20";
            this.zalverioLabel20.Size = new System.Drawing.Size(82, 20);
            this.zalverioLabel20.TabIndex = 90;
            this.zalverioLabel20.Text = "TDS % :";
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
            this.txtVatavAmt.Location = new System.Drawing.Point(868, 462);
            this.txtVatavAmt.Margin = new System.Windows.Forms.Padding(4);
            this.txtVatavAmt.MaxLength = 6;
            this.txtVatavAmt.Name = "txtVatavAmt";
            this.txtVatavAmt.Size = new System.Drawing.Size(135, 29);
            this.txtVatavAmt.TabIndex = 19;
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
            this.txtVatavPer.Location = new System.Drawing.Point(804, 462);
            this.txtVatavPer.Margin = new System.Windows.Forms.Padding(4);
            this.txtVatavPer.MaxLength = 6;
            this.txtVatavPer.Name = "txtVatavPer";
            this.txtVatavPer.Size = new System.Drawing.Size(59, 29);
            this.txtVatavPer.TabIndex = 18;
            this.txtVatavPer.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtVatavPer.ToolTip = "";
            this.txtVatavPer.Validated += new System.EventHandler(this.txtVatavPer_Validated_1);
            // 
            // zalverioLabel7
            // 
            this.zalverioLabel7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel7.AutoSize = true;
            this.zalverioLabel7.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel7.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel7.Location = new System.Drawing.Point(710, 466);
            this.zalverioLabel7.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel7.Name = "zalverioLabel7";
            this.zalverioLabel7.Size = new System.Drawing.Size(95, 20);
            this.zalverioLabel7.TabIndex = 85;
            this.zalverioLabel7.Text = "Vatav % :";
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
            this.txtNetAmt.Location = new System.Drawing.Point(1220, 428);
            this.txtNetAmt.Margin = new System.Windows.Forms.Padding(4);
            this.txtNetAmt.MaxLength = 6;
            this.txtNetAmt.Name = "txtNetAmt";
            this.txtNetAmt.Size = new System.Drawing.Size(133, 29);
            this.txtNetAmt.TabIndex = 25;
            this.txtNetAmt.TabStop = false;
            this.txtNetAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtNetAmt.ToolTip = "";
            // 
            // zalverioLabel22
            // 
            this.zalverioLabel22.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel22.AutoSize = true;
            this.zalverioLabel22.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel22.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel22.Location = new System.Drawing.Point(1115, 432);
            this.zalverioLabel22.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel22.Name = "zalverioLabel22";
            this.zalverioLabel22.Size = new System.Drawing.Size(101, 20);
            this.zalverioLabel22.TabIndex = 88;
            this.zalverioLabel22.Text = "Net.Amt. :";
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
            this.txtAddAmt.Location = new System.Drawing.Point(868, 527);
            this.txtAddAmt.Margin = new System.Windows.Forms.Padding(4);
            this.txtAddAmt.MaxLength = 6;
            this.txtAddAmt.Name = "txtAddAmt";
            this.txtAddAmt.Size = new System.Drawing.Size(135, 29);
            this.txtAddAmt.TabIndex = 23;
            this.txtAddAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAddAmt.ToolTip = "";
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
            this.txtAddPer.Location = new System.Drawing.Point(804, 527);
            this.txtAddPer.Margin = new System.Windows.Forms.Padding(4);
            this.txtAddPer.MaxLength = 6;
            this.txtAddPer.Name = "txtAddPer";
            this.txtAddPer.Size = new System.Drawing.Size(59, 29);
            this.txtAddPer.TabIndex = 22;
            this.txtAddPer.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAddPer.ToolTip = "";
            this.txtAddPer.Validated += new System.EventHandler(this.txtAddPer_Validated);
            // 
            // zalverioLabel23
            // 
            this.zalverioLabel23.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel23.AutoSize = true;
            this.zalverioLabel23.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel23.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel23.Location = new System.Drawing.Point(712, 536);
            this.zalverioLabel23.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel23.Name = "zalverioLabel23";
            this.zalverioLabel23.Size = new System.Drawing.Size(81, 20);
            this.zalverioLabel23.TabIndex = 87;
            this.zalverioLabel23.Text = "Add % :";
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
            this.txtLessAmt.Location = new System.Drawing.Point(868, 494);
            this.txtLessAmt.Margin = new System.Windows.Forms.Padding(4);
            this.txtLessAmt.MaxLength = 6;
            this.txtLessAmt.Name = "txtLessAmt";
            this.txtLessAmt.Size = new System.Drawing.Size(135, 29);
            this.txtLessAmt.TabIndex = 21;
            this.txtLessAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtLessAmt.ToolTip = "";
            this.txtLessAmt.Validated += new System.EventHandler(this.txtLessAmt_Validated);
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
            this.txtLessPer.Location = new System.Drawing.Point(804, 494);
            this.txtLessPer.Margin = new System.Windows.Forms.Padding(4);
            this.txtLessPer.MaxLength = 6;
            this.txtLessPer.Name = "txtLessPer";
            this.txtLessPer.Size = new System.Drawing.Size(59, 29);
            this.txtLessPer.TabIndex = 20;
            this.txtLessPer.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtLessPer.ToolTip = "";
            this.txtLessPer.Validated += new System.EventHandler(this.txtLessPer_Validated);
            // 
            // zalverioLabel24
            // 
            this.zalverioLabel24.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel24.AutoSize = true;
            this.zalverioLabel24.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel24.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel24.Location = new System.Drawing.Point(708, 502);
            this.zalverioLabel24.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel24.Name = "zalverioLabel24";
            this.zalverioLabel24.Size = new System.Drawing.Size(84, 20);
            this.zalverioLabel24.TabIndex = 86;
            this.zalverioLabel24.Text = "Less % :";
            // 
            // txtTDiscAmt
            // 
            this.txtTDiscAmt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTDiscAmt.BackColor = System.Drawing.Color.White;
            this.txtTDiscAmt.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTDiscAmt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTDiscAmt.DataType = Liabrary.enumDataType.Integer;
            this.txtTDiscAmt.DisplayFormat = "N2";
            this.txtTDiscAmt.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTDiscAmt.Location = new System.Drawing.Point(868, 429);
            this.txtTDiscAmt.Margin = new System.Windows.Forms.Padding(4);
            this.txtTDiscAmt.MaxLength = 6;
            this.txtTDiscAmt.Name = "txtTDiscAmt";
            this.txtTDiscAmt.Size = new System.Drawing.Size(135, 29);
            this.txtTDiscAmt.TabIndex = 17;
            this.txtTDiscAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTDiscAmt.ToolTip = "";
            this.txtTDiscAmt.Validated += new System.EventHandler(this.txtTDiscAmt_Validated_1);
            // 
            // zalverioLabel25
            // 
            this.zalverioLabel25.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel25.AutoSize = true;
            this.zalverioLabel25.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel25.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel25.Location = new System.Drawing.Point(756, 433);
            this.zalverioLabel25.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel25.Name = "zalverioLabel25";
            this.zalverioLabel25.Size = new System.Drawing.Size(107, 20);
            this.zalverioLabel25.TabIndex = 84;
            this.zalverioLabel25.Text = "Disc. Amt :";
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
            this.txtTGAmt.Location = new System.Drawing.Point(868, 395);
            this.txtTGAmt.Margin = new System.Windows.Forms.Padding(4);
            this.txtTGAmt.MaxLength = 6;
            this.txtTGAmt.Name = "txtTGAmt";
            this.txtTGAmt.Size = new System.Drawing.Size(135, 29);
            this.txtTGAmt.TabIndex = 16;
            this.txtTGAmt.TabStop = false;
            this.txtTGAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTGAmt.ToolTip = "";
            // 
            // zalverioLabel26
            // 
            this.zalverioLabel26.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel26.AutoSize = true;
            this.zalverioLabel26.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel26.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel26.Location = new System.Drawing.Point(753, 399);
            this.zalverioLabel26.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel26.Name = "zalverioLabel26";
            this.zalverioLabel26.Size = new System.Drawing.Size(113, 20);
            this.zalverioLabel26.TabIndex = 82;
            this.zalverioLabel26.Text = "Gross Amt :";
            // 
            // zalverioLabel11
            // 
            this.zalverioLabel11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel11.AutoSize = true;
            this.zalverioLabel11.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel11.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel11.Location = new System.Drawing.Point(1263, 466);
            this.zalverioLabel11.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel11.Name = "zalverioLabel11";
            this.zalverioLabel11.Size = new System.Drawing.Size(56, 20);
            this.zalverioLabel11.TabIndex = 96;
            this.zalverioLabel11.Text = "(Y/N)";
            // 
            // txtTdsOnNetAmt
            // 
            this.txtTdsOnNetAmt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTdsOnNetAmt.BackColor = System.Drawing.Color.White;
            this.txtTdsOnNetAmt.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTdsOnNetAmt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTdsOnNetAmt.DataType = Liabrary.enumDataType.Normal;
            this.txtTdsOnNetAmt.DisplayFormat = "";
            this.txtTdsOnNetAmt.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTdsOnNetAmt.Location = new System.Drawing.Point(1220, 460);
            this.txtTdsOnNetAmt.Margin = new System.Windows.Forms.Padding(4);
            this.txtTdsOnNetAmt.MaxLength = 1;
            this.txtTdsOnNetAmt.Name = "txtTdsOnNetAmt";
            this.txtTdsOnNetAmt.Size = new System.Drawing.Size(36, 29);
            this.txtTdsOnNetAmt.TabIndex = 26;
            this.txtTdsOnNetAmt.ToolTip = "";
            // 
            // zalverioLabel9
            // 
            this.zalverioLabel9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel9.AutoSize = true;
            this.zalverioLabel9.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel9.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel9.Location = new System.Drawing.Point(1072, 466);
            this.zalverioLabel9.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel9.Name = "zalverioLabel9";
            this.zalverioLabel9.Size = new System.Drawing.Size(148, 20);
            this.zalverioLabel9.TabIndex = 95;
            this.zalverioLabel9.Text = "TDSOnNetAmt :";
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
            this.txteBillNo.Location = new System.Drawing.Point(134, 455);
            this.txteBillNo.Margin = new System.Windows.Forms.Padding(4);
            this.txteBillNo.MaxLength = 20;
            this.txteBillNo.Name = "txteBillNo";
            this.txteBillNo.Size = new System.Drawing.Size(112, 27);
            this.txteBillNo.TabIndex = 12;
            this.txteBillNo.ToolTip = "";
            // 
            // zalverioLabel33
            // 
            this.zalverioLabel33.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.zalverioLabel33.AutoSize = true;
            this.zalverioLabel33.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel33.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel33.Location = new System.Drawing.Point(49, 462);
            this.zalverioLabel33.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel33.Name = "zalverioLabel33";
            this.zalverioLabel33.Size = new System.Drawing.Size(74, 17);
            this.zalverioLabel33.TabIndex = 181;
            this.zalverioLabel33.Text = "eBill_No :";
            // 
            // zalverioLabel32
            // 
            this.zalverioLabel32.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.zalverioLabel32.AutoSize = true;
            this.zalverioLabel32.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel32.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel32.Location = new System.Drawing.Point(257, 462);
            this.zalverioLabel32.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel32.Name = "zalverioLabel32";
            this.zalverioLabel32.Size = new System.Drawing.Size(84, 17);
            this.zalverioLabel32.TabIndex = 180;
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
            this.txteBillDt.Location = new System.Drawing.Point(352, 452);
            this.txteBillDt.Margin = new System.Windows.Forms.Padding(4);
            this.txteBillDt.Mask = "00/00/0000";
            this.txteBillDt.Name = "txteBillDt";
            this.txteBillDt.Size = new System.Drawing.Size(116, 29);
            this.txteBillDt.TabIndex = 13;
            // 
            // txtIsRcm
            // 
            this.txtIsRcm.BackColor = System.Drawing.Color.White;
            this.txtIsRcm.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtIsRcm.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtIsRcm.DataType = Liabrary.enumDataType.Normal;
            this.txtIsRcm.DisplayFormat = "";
            this.txtIsRcm.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtIsRcm.Location = new System.Drawing.Point(579, 58);
            this.txtIsRcm.Margin = new System.Windows.Forms.Padding(4);
            this.txtIsRcm.MaxLength = 1;
            this.txtIsRcm.Name = "txtIsRcm";
            this.txtIsRcm.Size = new System.Drawing.Size(44, 27);
            this.txtIsRcm.TabIndex = 7;
            this.txtIsRcm.ToolTip = "";
            // 
            // zalverioLabel16
            // 
            this.zalverioLabel16.AutoSize = true;
            this.zalverioLabel16.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel16.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel16.Location = new System.Drawing.Point(495, 64);
            this.zalverioLabel16.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel16.Name = "zalverioLabel16";
            this.zalverioLabel16.Size = new System.Drawing.Size(70, 17);
            this.zalverioLabel16.TabIndex = 185;
            this.zalverioLabel16.Text = "IS RCM :";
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
            this.cboTaxType.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboTaxType.FormattingEnabled = true;
            this.cboTaxType.Items.AddRange(new object[] {
            "Tax",
            "Retail"});
            this.cboTaxType.Location = new System.Drawing.Point(579, 20);
            this.cboTaxType.Margin = new System.Windows.Forms.Padding(4);
            this.cboTaxType.Name = "cboTaxType";
            this.cboTaxType.Size = new System.Drawing.Size(94, 30);
            this.cboTaxType.TabIndex = 6;
            this.cboTaxType.ValueMember = "TaxType";
            // 
            // zalverioLabel10
            // 
            this.zalverioLabel10.AutoSize = true;
            this.zalverioLabel10.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel10.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel10.Location = new System.Drawing.Point(489, 26);
            this.zalverioLabel10.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel10.Name = "zalverioLabel10";
            this.zalverioLabel10.Size = new System.Drawing.Size(81, 17);
            this.zalverioLabel10.TabIndex = 187;
            this.zalverioLabel10.Text = "TaxType  :";
            // 
            // lblIsApproval
            // 
            this.lblIsApproval.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblIsApproval.AutoSize = true;
            this.lblIsApproval.BackColor = System.Drawing.Color.Transparent;
            this.lblIsApproval.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblIsApproval.Location = new System.Drawing.Point(478, 494);
            this.lblIsApproval.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblIsApproval.Name = "lblIsApproval";
            this.lblIsApproval.Size = new System.Drawing.Size(99, 20);
            this.lblIsApproval.TabIndex = 210;
            this.lblIsApproval.Text = "Approval :";
            // 
            // txtApprovalDt
            // 
            this.txtApprovalDt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtApprovalDt.BackColor = System.Drawing.Color.White;
            this.txtApprovalDt.DataType = Liabrary.enumDataType.DateTime;
            this.txtApprovalDt.DisplayFormat = "dd/MM/yyyy";
            this.txtApprovalDt.Enabled = false;
            this.txtApprovalDt.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtApprovalDt.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtApprovalDt.Location = new System.Drawing.Point(579, 485);
            this.txtApprovalDt.Margin = new System.Windows.Forms.Padding(4);
            this.txtApprovalDt.Mask = "00/00/0000";
            this.txtApprovalDt.Name = "txtApprovalDt";
            this.txtApprovalDt.Size = new System.Drawing.Size(124, 29);
            this.txtApprovalDt.TabIndex = 29;
            // 
            // frmJobRcvdMst
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1362, 592);
            this.Controls.Add(this.lblIsApproval);
            this.Controls.Add(this.txtApprovalDt);
            this.Controls.Add(this.cboTaxType);
            this.Controls.Add(this.zalverioLabel10);
            this.Controls.Add(this.txtIsRcm);
            this.Controls.Add(this.zalverioLabel16);
            this.Controls.Add(this.txteBillNo);
            this.Controls.Add(this.zalverioLabel33);
            this.Controls.Add(this.zalverioLabel32);
            this.Controls.Add(this.txteBillDt);
            this.Controls.Add(this.zalverioLabel11);
            this.Controls.Add(this.txtTdsOnNetAmt);
            this.Controls.Add(this.zalverioLabel9);
            this.Controls.Add(this.txtClaimAmt);
            this.Controls.Add(this.zalverioLabel13);
            this.Controls.Add(this.txtPaybleAmt);
            this.Controls.Add(this.zalverioLabel1);
            this.Controls.Add(this.txtTDSAmt);
            this.Controls.Add(this.txtTDSPer);
            this.Controls.Add(this.zalverioLabel20);
            this.Controls.Add(this.txtVatavAmt);
            this.Controls.Add(this.txtVatavPer);
            this.Controls.Add(this.zalverioLabel7);
            this.Controls.Add(this.txtNetAmt);
            this.Controls.Add(this.zalverioLabel22);
            this.Controls.Add(this.txtAddAmt);
            this.Controls.Add(this.txtAddPer);
            this.Controls.Add(this.zalverioLabel23);
            this.Controls.Add(this.txtLessAmt);
            this.Controls.Add(this.txtLessPer);
            this.Controls.Add(this.zalverioLabel24);
            this.Controls.Add(this.txtTDiscAmt);
            this.Controls.Add(this.zalverioLabel25);
            this.Controls.Add(this.txtTGAmt);
            this.Controls.Add(this.zalverioLabel26);
            this.Controls.Add(this.cboCashCredit);
            this.Controls.Add(this.zalverioLabel18);
            this.Controls.Add(this.cboTransportId);
            this.Controls.Add(this.txtGpNo);
            this.Controls.Add(this.zalverioLabel19);
            this.Controls.Add(this.grdPurc);
            this.Controls.Add(this.cboBookID);
            this.Controls.Add(this.zalverioLabel8);
            this.Controls.Add(this.IsBilled);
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
            this.EntityName = "MillRcvdMst";
            this.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.MinimumSize = new System.Drawing.Size(881, 204);
            this.Name = "frmJobRcvdMst";
            this.Text = "Job Received Module";
            this.ViewBoxWidth = 400;
            this.InsertBefore_Click += new Liabrary.frmNavigation.eventDelegate(this.frmPurcMst_InsertBefore_Click);
            this.InsertAfter_Click += new Liabrary.frmNavigation.eventDelegate(this.frmPurcChlnMst_InsertAfter_Click);
            this.EditBefore_Click += new Liabrary.frmNavigation.eventDelegate(this.frmJobRcvdMst_EditBefore_Click);
            this.EditAfter_Click += new Liabrary.frmNavigation.eventDelegate(this.frmPurcChlnMst_EditAfter_Click);
            this.DeleteBefore_Click += new Liabrary.frmNavigation.eventDelegate(this.frmJobRcvdMst_DeleteBefore_Click);
            this.DeleteAfter_Click += new Liabrary.frmNavigation.eventDelegate(this.frmJobRcvdMst_DeleteAfter_Click);
            this.SaveBefore_Click += new Liabrary.frmNavigation.eventDelegate(this.frmPurcChlnMst_SaveBefore_Click);
            this.SaveAfter_Click += new Liabrary.frmNavigation.eventDelegate(this.frmMillRcvdMst_SaveAfter_Click);
            this.Print_Click += new Liabrary.frmNavigation.eventDelegate(this.frmJobRcvdMst_Print_Click);
            this.View_Click += new Liabrary.frmNavigation.eventDelegate(this.frmPurcMst_View_Click);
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
            this.Controls.SetChildIndex(this.IsBilled, 0);
            this.Controls.SetChildIndex(this.zalverioLabel8, 0);
            this.Controls.SetChildIndex(this.cboBookID, 0);
            this.Controls.SetChildIndex(this.grdPurc, 0);
            this.Controls.SetChildIndex(this.zalverioLabel19, 0);
            this.Controls.SetChildIndex(this.txtGpNo, 0);
            this.Controls.SetChildIndex(this.cboTransportId, 0);
            this.Controls.SetChildIndex(this.zalverioLabel18, 0);
            this.Controls.SetChildIndex(this.cboCashCredit, 0);
            this.Controls.SetChildIndex(this.zalverioLabel26, 0);
            this.Controls.SetChildIndex(this.txtTGAmt, 0);
            this.Controls.SetChildIndex(this.zalverioLabel25, 0);
            this.Controls.SetChildIndex(this.txtTDiscAmt, 0);
            this.Controls.SetChildIndex(this.zalverioLabel24, 0);
            this.Controls.SetChildIndex(this.txtLessPer, 0);
            this.Controls.SetChildIndex(this.txtLessAmt, 0);
            this.Controls.SetChildIndex(this.zalverioLabel23, 0);
            this.Controls.SetChildIndex(this.txtAddPer, 0);
            this.Controls.SetChildIndex(this.txtAddAmt, 0);
            this.Controls.SetChildIndex(this.zalverioLabel22, 0);
            this.Controls.SetChildIndex(this.txtNetAmt, 0);
            this.Controls.SetChildIndex(this.zalverioLabel7, 0);
            this.Controls.SetChildIndex(this.txtVatavPer, 0);
            this.Controls.SetChildIndex(this.txtVatavAmt, 0);
            this.Controls.SetChildIndex(this.zalverioLabel20, 0);
            this.Controls.SetChildIndex(this.txtTDSPer, 0);
            this.Controls.SetChildIndex(this.txtTDSAmt, 0);
            this.Controls.SetChildIndex(this.zalverioLabel1, 0);
            this.Controls.SetChildIndex(this.txtPaybleAmt, 0);
            this.Controls.SetChildIndex(this.zalverioLabel13, 0);
            this.Controls.SetChildIndex(this.txtClaimAmt, 0);
            this.Controls.SetChildIndex(this.zalverioLabel9, 0);
            this.Controls.SetChildIndex(this.txtTdsOnNetAmt, 0);
            this.Controls.SetChildIndex(this.zalverioLabel11, 0);
            this.Controls.SetChildIndex(this.txteBillDt, 0);
            this.Controls.SetChildIndex(this.zalverioLabel32, 0);
            this.Controls.SetChildIndex(this.zalverioLabel33, 0);
            this.Controls.SetChildIndex(this.txteBillNo, 0);
            this.Controls.SetChildIndex(this.zalverioLabel16, 0);
            this.Controls.SetChildIndex(this.txtIsRcm, 0);
            this.Controls.SetChildIndex(this.zalverioLabel10, 0);
            this.Controls.SetChildIndex(this.cboTaxType, 0);
            this.Controls.SetChildIndex(this.txtApprovalDt, 0);
            this.Controls.SetChildIndex(this.lblIsApproval, 0);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdPurc)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
