using System.Collections.Generic;
using System;
using Microsoft.EntityFrameworkCore;
using System.Windows.Forms;
using Liabrary;

namespace Transaction
{
    public partial class frmAgncPmtMst : frmNavigation
    {
        /// <summary>
        /// Designer-built layout; grid column order must match the grid's resource field lists.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAgncPmtMst));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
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
            this.zalverioLabel1 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel2 = new Liabrary.ZalverioLabel(this.components);
            this.cboAccId = new Liabrary.ZalverioMultiCombo(this.components);
            this.txtRemarks = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel3 = new Liabrary.ZalverioLabel(this.components);
            this.grdPurc = new Liabrary.ZalverioDataGridView(this.components);
            this.ColInvNo = new Liabrary.ZalverioTextBoxColumn();
            this.ColSaleSrNo = new Liabrary.ZalverioTextBoxColumn();
            this.ColNetAmt = new Liabrary.ZalverioTextBoxColumn();
            this.ColRecAmt = new Liabrary.ZalverioTextBoxColumn();
            this.ColBalAmt = new Liabrary.ZalverioTextBoxColumn();
            this.ColAdjAmt = new Liabrary.ZalverioTextBoxColumn();
            this.colDiscPer = new Liabrary.ZalverioTextBoxColumn();
            this.colDiscAmt = new Liabrary.ZalverioTextBoxColumn();
            this.colRDPer = new Liabrary.ZalverioTextBoxColumn();
            this.colRDAmt = new Liabrary.ZalverioTextBoxColumn();
            this.colBankCommAmt = new Liabrary.ZalverioTextBoxColumn();
            this.ColAgentCommPer = new Liabrary.ZalverioTextBoxColumn();
            this.ColAgentCommAmt = new Liabrary.ZalverioTextBoxColumn();
            this.colClaimAmt = new Liabrary.ZalverioTextBoxColumn();
            this.colVatavPer = new Liabrary.ZalverioTextBoxColumn();
            this.colVatavAmt = new Liabrary.ZalverioTextBoxColumn();
            this.colGRAmt = new Liabrary.ZalverioTextBoxColumn();
            this.ColIntPer = new Liabrary.ZalverioTextBoxColumn();
            this.ColIntAmt = new Liabrary.ZalverioTextBoxColumn();
            this.ColGstPer = new Liabrary.ZalverioTextBoxColumn();
            this.ColGstAmt = new Liabrary.ZalverioTextBoxColumn();
            this.ColStatus = new Liabrary.ZalverioTextBoxColumn();
            this.ColSaleId = new Liabrary.ZalverioTextBoxColumn();
            this.cboChqBankId = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel4 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel7 = new Liabrary.ZalverioLabel(this.components);
            this.txtSerialDt = new Liabrary.ZalverioMaskTextBox(this.components);
            this.txtSerialChr = new Liabrary.ZalverioTextBox(this.components);
            this.cboBookId = new Liabrary.ZalverioMultiCombo(this.components);
            this.txtAdjAmt = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel13 = new Liabrary.ZalverioLabel(this.components);
            this.txtCommPer = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel14 = new Liabrary.ZalverioLabel(this.components);
            this.txtCommAmt = new Liabrary.ZalverioTextBox(this.components);
            this.txtSerialNo = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel5 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel6 = new Liabrary.ZalverioLabel(this.components);
            this.txtChqDt = new Liabrary.ZalverioMaskTextBox(this.components);
            this.zalverioLabel9 = new Liabrary.ZalverioLabel(this.components);
            this.cboMode = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboType = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel8 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel19 = new Liabrary.ZalverioLabel(this.components);
            this.txtTrnsNo = new Liabrary.ZalverioTextBox(this.components);
            this.txtAmt = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel20 = new Liabrary.ZalverioLabel(this.components);
            this.textDiffAmt = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel10 = new Liabrary.ZalverioLabel(this.components);
            this.txtSubAgentCommAmt = new Liabrary.ZalverioTextBox(this.components);
            this.txtSubAgentCommPer = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel11 = new Liabrary.ZalverioLabel(this.components);
            this.cboPayRec = new Liabrary.ZalverioCombo(this.components);
            this.zalverioLabel16 = new Liabrary.ZalverioLabel(this.components);
            this.cboAgentId = new Liabrary.ZalverioMultiCombo(this.components);
            this.TextCurBal = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel40 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel12 = new Liabrary.ZalverioLabel(this.components);
            this.TextCurBalSal = new Liabrary.ZalverioTextBox(this.components);
            this.txtCommAcEffect = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel15 = new Liabrary.ZalverioLabel(this.components);
            this.txtCommOnBasic = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel17 = new Liabrary.ZalverioLabel(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdPurc)).BeginInit();
            this.SuspendLayout();
            // 
            // zalverioLabel1
            // 
            this.zalverioLabel1.AutoSize = true;
            this.zalverioLabel1.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel1.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel1.Location = new System.Drawing.Point(394, 8);
            this.zalverioLabel1.Name = "zalverioLabel1";
            this.zalverioLabel1.Size = new System.Drawing.Size(55, 16);
            this.zalverioLabel1.TabIndex = 5;
            this.zalverioLabel1.Text = "Saller :";
            // 
            // zalverioLabel2
            // 
            this.zalverioLabel2.AutoSize = true;
            this.zalverioLabel2.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel2.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel2.Location = new System.Drawing.Point(30, 8);
            this.zalverioLabel2.Name = "zalverioLabel2";
            this.zalverioLabel2.Size = new System.Drawing.Size(56, 16);
            this.zalverioLabel2.TabIndex = 7;
            this.zalverioLabel2.Text = "Buyer :";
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
            this.cboAccId.Location = new System.Drawing.Point(93, 5);
            this.cboAccId.Name = "cboAccId";
            this.cboAccId.Size = new System.Drawing.Size(296, 25);
            this.cboAccId.SQLQuery.Add("select  AM.AccName,  AM.BlockNo,AM.Street,AM.LandMark,CM.CityName,");
            this.cboAccId.SQLQuery.Add("isnull(AM.NewGstNo,\'\') NewGstNo,AM.AccId,AM.AgentId,");
            this.cboAccId.SQLQuery.Add("isnull(AM.CurBal,0) CurBal, isnull(Am.CurCrDr,\'\') CurCrDr,isnull(AM.MobNo,\'\') MobNo,");
            this.cboAccId.SQLQuery.Add("isnull(AM.IsDnd,\'\') IsDnd,");
            this.cboAccId.SQLQuery.Add("isnull(AM.DrLimit,0) DrLimit,isnull(AM.CrLimit,0) CrLimit,isnull(AM.BlackList,\'\') BlackList");
            this.cboAccId.SQLQuery.Add("from CurrDb.AccMst AM");
            this.cboAccId.SQLQuery.Add("left join CurrDb.CityMst CM on AM.CityId = CM.CityId");
            this.cboAccId.SQLQuery.Add("where AM.AccType = \'SALES\'");
            this.cboAccId.SQLQuery.Add("order by AM.AccName");
            this.cboAccId.TabIndex = 4;
            this.cboAccId.Tag = "CUSTOMER";
            this.cboAccId.ValueMember = "AccId";
            this.cboAccId.SelectedIndexChanged += new System.EventHandler(this.cboAccId_SelectedIndexChanged);
            this.cboAccId.Validating += new System.ComponentModel.CancelEventHandler(this.cboAccId_Validating);
            // 
            // txtRemarks
            // 
            this.txtRemarks.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtRemarks.BackColor = System.Drawing.Color.White;
            this.txtRemarks.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtRemarks.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtRemarks.DataType = Liabrary.enumDataType.Normal;
            this.txtRemarks.DisplayFormat = "";
            this.txtRemarks.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRemarks.Location = new System.Drawing.Point(551, 426);
            this.txtRemarks.MaxLength = 149;
            this.txtRemarks.Name = "txtRemarks";
            this.txtRemarks.Size = new System.Drawing.Size(345, 24);
            this.txtRemarks.TabIndex = 22;
            this.txtRemarks.ToolTip = "";
            this.txtRemarks.Enter += new System.EventHandler(this.txtRemarks_Enter);
            this.txtRemarks.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtRemarks_KeyDown);
            this.txtRemarks.Validated += new System.EventHandler(this.txtRemarks_Validated);
            // 
            // zalverioLabel3
            // 
            this.zalverioLabel3.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.zalverioLabel3.AutoSize = true;
            this.zalverioLabel3.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel3.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel3.Location = new System.Drawing.Point(475, 429);
            this.zalverioLabel3.Name = "zalverioLabel3";
            this.zalverioLabel3.Size = new System.Drawing.Size(73, 16);
            this.zalverioLabel3.TabIndex = 11;
            this.zalverioLabel3.Text = "Remarks :";
            // 
            // grdPurc
            // 
            this.grdPurc.AllowUserToAddRows = false;
            this.grdPurc.AllowUserToDeleteRows = false;
            this.grdPurc.AllowUserToResizeColumns = false;
            this.grdPurc.AllowUserToResizeRows = false;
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
            this.ColInvNo,
            this.ColSaleSrNo,
            this.ColNetAmt,
            this.ColRecAmt,
            this.ColBalAmt,
            this.ColAdjAmt,
            this.colDiscPer,
            this.colDiscAmt,
            this.colRDPer,
            this.colRDAmt,
            this.colBankCommAmt,
            this.ColAgentCommPer,
            this.ColAgentCommAmt,
            this.colClaimAmt,
            this.colVatavPer,
            this.colVatavAmt,
            this.colGRAmt,
            this.ColIntPer,
            this.ColIntAmt,
            this.ColGstPer,
            this.ColGstAmt,
            this.ColStatus,
            this.ColSaleId});
            this.grdPurc.ColumnToSkip = -1;
            this.grdPurc.EnableHeadersVisualStyles = false;
            this.grdPurc.Fields_TO_Display = ((System.Collections.Generic.List<string>)(resources.GetObject("grdPurc.Fields_TO_Display")));
            this.grdPurc.Fields_TO_SubDisplay = ((System.Collections.Generic.List<string>)(resources.GetObject("grdPurc.Fields_TO_SubDisplay")));
            this.grdPurc.Fields_TO_Update = ((System.Collections.Generic.List<string>)(resources.GetObject("grdPurc.Fields_TO_Update")));
            this.grdPurc.FooterTotal = false;
            this.grdPurc.GridColor = System.Drawing.Color.Blue;
            this.grdPurc.Location = new System.Drawing.Point(5, 112);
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
            this.grdPurc.RowHeadersVisible = false;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdPurc.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.grdPurc.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdPurc.SelectionList_Width = 0;
            this.grdPurc.Size = new System.Drawing.Size(996, 210);
            this.grdPurc.SubParameters = ((System.Collections.Generic.List<object>)(resources.GetObject("grdPurc.SubParameters")));
            this.grdPurc.TabIndex = 13;
            this.grdPurc.TabOnEnterKey = true;
            this.grdPurc.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdPurc_CellContentClick);
            this.grdPurc.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdPurc_CellValidated);
            this.grdPurc.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.grdPurcChln_RowsAdded);
            this.grdPurc.UserDeletingRow += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.grdPurc_UserDeletingRow);
            this.grdPurc.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.grdPurc_KeyPress);
            // 
            // ColInvNo
            // 
            this.ColInvNo.DataType = Liabrary.enumDataType.Numeric;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "N0";
            this.ColInvNo.DefaultCellStyle = dataGridViewCellStyle6;
            this.ColInvNo.HeaderText = "InvNo";
            this.ColInvNo.Name = "ColInvNo";
            this.ColInvNo.SumThisColumn = false;
            this.ColInvNo.TabStop = false;
            this.ColInvNo.Width = 70;
            // 
            // ColSaleSrNo
            // 
            this.ColSaleSrNo.DataType = Liabrary.enumDataType.Normal;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.ColSaleSrNo.DefaultCellStyle = dataGridViewCellStyle7;
            this.ColSaleSrNo.HeaderText = "Sale SrNo";
            this.ColSaleSrNo.Name = "ColSaleSrNo";
            this.ColSaleSrNo.ReadOnly = true;
            this.ColSaleSrNo.SumThisColumn = false;
            this.ColSaleSrNo.TabStop = true;
            this.ColSaleSrNo.Width = 60;
            // 
            // ColNetAmt
            // 
            this.ColNetAmt.DataType = Liabrary.enumDataType.Numeric;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Format = "N2";
            this.ColNetAmt.DefaultCellStyle = dataGridViewCellStyle8;
            this.ColNetAmt.HeaderText = "NetAmt";
            this.ColNetAmt.Name = "ColNetAmt";
            this.ColNetAmt.SumThisColumn = false;
            this.ColNetAmt.TabStop = false;
            this.ColNetAmt.Width = 70;
            // 
            // ColRecAmt
            // 
            this.ColRecAmt.DataType = Liabrary.enumDataType.Numeric;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Format = "N2";
            this.ColRecAmt.DefaultCellStyle = dataGridViewCellStyle9;
            this.ColRecAmt.HeaderText = "RecAmt";
            this.ColRecAmt.Name = "ColRecAmt";
            this.ColRecAmt.SumThisColumn = false;
            this.ColRecAmt.TabStop = false;
            this.ColRecAmt.Width = 70;
            // 
            // ColBalAmt
            // 
            this.ColBalAmt.DataType = Liabrary.enumDataType.Normal;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.Format = "N2";
            this.ColBalAmt.DefaultCellStyle = dataGridViewCellStyle10;
            this.ColBalAmt.HeaderText = "BalAmt";
            this.ColBalAmt.Name = "ColBalAmt";
            this.ColBalAmt.SumThisColumn = false;
            this.ColBalAmt.TabStop = false;
            this.ColBalAmt.Width = 90;
            // 
            // ColAdjAmt
            // 
            this.ColAdjAmt.DataPropertyName = "AdjAmt";
            this.ColAdjAmt.DataType = Liabrary.enumDataType.Numeric;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.Format = "N2";
            dataGridViewCellStyle11.NullValue = "0";
            this.ColAdjAmt.DefaultCellStyle = dataGridViewCellStyle11;
            this.ColAdjAmt.HeaderText = "Adjust Amount";
            this.ColAdjAmt.Name = "ColAdjAmt";
            this.ColAdjAmt.SumThisColumn = false;
            this.ColAdjAmt.TabStop = true;
            this.ColAdjAmt.Width = 80;
            // 
            // colDiscPer
            // 
            this.colDiscPer.DataPropertyName = "DiscPer";
            this.colDiscPer.DataType = Liabrary.enumDataType.Numeric;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle12.Format = "N2";
            dataGridViewCellStyle12.NullValue = "0";
            this.colDiscPer.DefaultCellStyle = dataGridViewCellStyle12;
            this.colDiscPer.HeaderText = "DiscPer";
            this.colDiscPer.MaxInputLength = 6;
            this.colDiscPer.Name = "colDiscPer";
            this.colDiscPer.ReadOnly = true;
            this.colDiscPer.SumThisColumn = true;
            this.colDiscPer.TabStop = true;
            this.colDiscPer.Width = 50;
            // 
            // colDiscAmt
            // 
            this.colDiscAmt.DataPropertyName = "DiscAmt";
            this.colDiscAmt.DataType = Liabrary.enumDataType.Numeric;
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle13.Format = "N2";
            this.colDiscAmt.DefaultCellStyle = dataGridViewCellStyle13;
            this.colDiscAmt.HeaderText = "Disc. Amt";
            this.colDiscAmt.Name = "colDiscAmt";
            this.colDiscAmt.SumThisColumn = false;
            this.colDiscAmt.TabStop = true;
            this.colDiscAmt.Width = 70;
            // 
            // colRDPer
            // 
            this.colRDPer.DataPropertyName = "RDPer";
            this.colRDPer.DataType = Liabrary.enumDataType.Numeric;
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle14.Format = "N2";
            this.colRDPer.DefaultCellStyle = dataGridViewCellStyle14;
            this.colRDPer.HeaderText = "RD Per";
            this.colRDPer.Name = "colRDPer";
            this.colRDPer.SumThisColumn = false;
            this.colRDPer.TabStop = true;
            this.colRDPer.Width = 50;
            // 
            // colRDAmt
            // 
            this.colRDAmt.DataPropertyName = "RDAmt";
            this.colRDAmt.DataType = Liabrary.enumDataType.Numeric;
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle15.Format = "N2";
            dataGridViewCellStyle15.NullValue = null;
            this.colRDAmt.DefaultCellStyle = dataGridViewCellStyle15;
            this.colRDAmt.HeaderText = "RD Amt.";
            this.colRDAmt.Name = "colRDAmt";
            this.colRDAmt.SumThisColumn = false;
            this.colRDAmt.TabStop = true;
            this.colRDAmt.Width = 70;
            // 
            // colBankCommAmt
            // 
            this.colBankCommAmt.DataPropertyName = "BankCommAmt";
            this.colBankCommAmt.DataType = Liabrary.enumDataType.Numeric;
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle16.Format = "N2";
            dataGridViewCellStyle16.NullValue = null;
            this.colBankCommAmt.DefaultCellStyle = dataGridViewCellStyle16;
            this.colBankCommAmt.HeaderText = "Bank Comm. ";
            this.colBankCommAmt.MaxInputLength = 10;
            this.colBankCommAmt.Name = "colBankCommAmt";
            this.colBankCommAmt.SumThisColumn = false;
            this.colBankCommAmt.TabStop = true;
            this.colBankCommAmt.Width = 50;
            // 
            // ColAgentCommPer
            // 
            this.ColAgentCommPer.DataPropertyName = "AgentCommPer";
            this.ColAgentCommPer.DataType = Liabrary.enumDataType.Numeric;
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle17.Format = "N2";
            this.ColAgentCommPer.DefaultCellStyle = dataGridViewCellStyle17;
            this.ColAgentCommPer.HeaderText = "Ag. Comm%";
            this.ColAgentCommPer.MaxInputLength = 10;
            this.ColAgentCommPer.Name = "ColAgentCommPer";
            this.ColAgentCommPer.SumThisColumn = false;
            this.ColAgentCommPer.TabStop = true;
            this.ColAgentCommPer.Width = 70;
            // 
            // ColAgentCommAmt
            // 
            this.ColAgentCommAmt.DataPropertyName = "AgentCommAmt";
            this.ColAgentCommAmt.DataType = Liabrary.enumDataType.Numeric;
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle18.Format = "N2";
            this.ColAgentCommAmt.DefaultCellStyle = dataGridViewCellStyle18;
            this.ColAgentCommAmt.HeaderText = "Agent Comm";
            this.ColAgentCommAmt.MaxInputLength = 10;
            this.ColAgentCommAmt.Name = "ColAgentCommAmt";
            this.ColAgentCommAmt.SumThisColumn = false;
            this.ColAgentCommAmt.TabStop = true;
            this.ColAgentCommAmt.Width = 70;
            // 
            // colClaimAmt
            // 
            this.colClaimAmt.DataPropertyName = "ClaimAmt";
            this.colClaimAmt.DataType = Liabrary.enumDataType.Numeric;
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle19.Format = "N2";
            dataGridViewCellStyle19.NullValue = null;
            this.colClaimAmt.DefaultCellStyle = dataGridViewCellStyle19;
            this.colClaimAmt.HeaderText = "Claim Amt";
            this.colClaimAmt.Name = "colClaimAmt";
            this.colClaimAmt.SumThisColumn = false;
            this.colClaimAmt.TabStop = true;
            this.colClaimAmt.Width = 70;
            // 
            // colVatavPer
            // 
            this.colVatavPer.DataPropertyName = "VatavPer";
            this.colVatavPer.DataType = Liabrary.enumDataType.Numeric;
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle20.Format = "N2";
            this.colVatavPer.DefaultCellStyle = dataGridViewCellStyle20;
            this.colVatavPer.HeaderText = "Vatav Per";
            this.colVatavPer.Name = "colVatavPer";
            this.colVatavPer.SumThisColumn = false;
            this.colVatavPer.TabStop = true;
            this.colVatavPer.Width = 50;
            // 
            // colVatavAmt
            // 
            this.colVatavAmt.DataPropertyName = "VatavAmt";
            this.colVatavAmt.DataType = Liabrary.enumDataType.Numeric;
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle21.Format = "N2";
            this.colVatavAmt.DefaultCellStyle = dataGridViewCellStyle21;
            this.colVatavAmt.HeaderText = "Vatav Amt";
            this.colVatavAmt.Name = "colVatavAmt";
            this.colVatavAmt.SumThisColumn = false;
            this.colVatavAmt.TabStop = true;
            this.colVatavAmt.Width = 70;
            // 
            // colGRAmt
            // 
            this.colGRAmt.DataPropertyName = "GrAmt";
            this.colGRAmt.DataType = Liabrary.enumDataType.Numeric;
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle22.Format = "N2";
            dataGridViewCellStyle22.NullValue = null;
            this.colGRAmt.DefaultCellStyle = dataGridViewCellStyle22;
            this.colGRAmt.HeaderText = "GR Amt.";
            this.colGRAmt.Name = "colGRAmt";
            this.colGRAmt.SumThisColumn = false;
            this.colGRAmt.TabStop = true;
            this.colGRAmt.Width = 70;
            // 
            // ColIntPer
            // 
            this.ColIntPer.DataPropertyName = "IntPer";
            this.ColIntPer.DataType = Liabrary.enumDataType.Numeric;
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle23.Format = "N2";
            this.ColIntPer.DefaultCellStyle = dataGridViewCellStyle23;
            this.ColIntPer.HeaderText = "Int.%";
            this.ColIntPer.Name = "ColIntPer";
            this.ColIntPer.SumThisColumn = false;
            this.ColIntPer.TabStop = true;
            this.ColIntPer.Width = 50;
            // 
            // ColIntAmt
            // 
            this.ColIntAmt.DataPropertyName = "IntAmt";
            this.ColIntAmt.DataType = Liabrary.enumDataType.Numeric;
            dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle24.Format = "N2";
            this.ColIntAmt.DefaultCellStyle = dataGridViewCellStyle24;
            this.ColIntAmt.HeaderText = "IntAmt";
            this.ColIntAmt.Name = "ColIntAmt";
            this.ColIntAmt.SumThisColumn = false;
            this.ColIntAmt.TabStop = true;
            this.ColIntAmt.Width = 70;
            // 
            // ColGstPer
            // 
            this.ColGstPer.DataPropertyName = "GstPer";
            this.ColGstPer.DataType = Liabrary.enumDataType.Numeric;
            dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle25.Format = "N2";
            this.ColGstPer.DefaultCellStyle = dataGridViewCellStyle25;
            this.ColGstPer.HeaderText = "Gst%";
            this.ColGstPer.Name = "ColGstPer";
            this.ColGstPer.SumThisColumn = false;
            this.ColGstPer.TabStop = true;
            this.ColGstPer.Width = 50;
            // 
            // ColGstAmt
            // 
            this.ColGstAmt.DataPropertyName = "GstAmt";
            this.ColGstAmt.DataType = Liabrary.enumDataType.Numeric;
            dataGridViewCellStyle26.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle26.Format = "N2";
            this.ColGstAmt.DefaultCellStyle = dataGridViewCellStyle26;
            this.ColGstAmt.HeaderText = "GstAmt";
            this.ColGstAmt.Name = "ColGstAmt";
            this.ColGstAmt.ReadOnly = true;
            this.ColGstAmt.SumThisColumn = false;
            this.ColGstAmt.TabStop = true;
            this.ColGstAmt.Width = 70;
            // 
            // ColStatus
            // 
            this.ColStatus.DataPropertyName = "Status";
            this.ColStatus.DataType = Liabrary.enumDataType.Normal;
            this.ColStatus.HeaderText = "Sts";
            this.ColStatus.MaxInputLength = 1;
            this.ColStatus.Name = "ColStatus";
            this.ColStatus.SumThisColumn = false;
            this.ColStatus.TabStop = true;
            this.ColStatus.Width = 40;
            // 
            // ColSaleId
            // 
            this.ColSaleId.DataPropertyName = "SaleID";
            this.ColSaleId.DataType = Liabrary.enumDataType.Normal;
            this.ColSaleId.HeaderText = "SaleID";
            this.ColSaleId.Name = "ColSaleId";
            this.ColSaleId.SumThisColumn = false;
            this.ColSaleId.TabStop = true;
            this.ColSaleId.Visible = false;
            // 
            // cboChqBankId
            // 
            this.cboChqBankId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboChqBankId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboChqBankId.BackColor = System.Drawing.Color.White;
            this.cboChqBankId.ColsToDisp = 1;
            this.cboChqBankId.Database = Liabrary.enumDatabase.Current;
            this.cboChqBankId.DisplayMember = "ChqBankName";
            this.cboChqBankId.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboChqBankId.EntityName = "ChqBankMst";
            this.cboChqBankId.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboChqBankId.FormattingEnabled = true;
            this.cboChqBankId.FormName_WithDll = "Liabrary.frmChqBank";
            this.cboChqBankId.Location = new System.Drawing.Point(453, 57);
            this.cboChqBankId.Name = "cboChqBankId";
            this.cboChqBankId.Size = new System.Drawing.Size(296, 25);
            this.cboChqBankId.SQLQuery.Add("select  ChqBankName,  ChqBankId");
            this.cboChqBankId.SQLQuery.Add("from CurrDb.ChqBankMst");
            this.cboChqBankId.SQLQuery.Add("order by ChqBankName");
            this.cboChqBankId.TabIndex = 7;
            this.cboChqBankId.ValueMember = "ChqBankId";
            // 
            // zalverioLabel4
            // 
            this.zalverioLabel4.AutoSize = true;
            this.zalverioLabel4.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel4.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel4.Location = new System.Drawing.Point(368, 60);
            this.zalverioLabel4.Name = "zalverioLabel4";
            this.zalverioLabel4.Size = new System.Drawing.Size(80, 16);
            this.zalverioLabel4.TabIndex = 14;
            this.zalverioLabel4.Text = "Chq Bank :";
            // 
            // zalverioLabel7
            // 
            this.zalverioLabel7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel7.AutoSize = true;
            this.zalverioLabel7.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel7.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel7.Location = new System.Drawing.Point(842, 37);
            this.zalverioLabel7.Name = "zalverioLabel7";
            this.zalverioLabel7.Size = new System.Drawing.Size(50, 16);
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
            this.txtSerialDt.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSerialDt.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtSerialDt.Location = new System.Drawing.Point(894, 34);
            this.txtSerialDt.Mask = "00/00/0000";
            this.txtSerialDt.Mendatory = true;
            this.txtSerialDt.Name = "txtSerialDt";
            this.txtSerialDt.Size = new System.Drawing.Size(106, 24);
            this.txtSerialDt.TabIndex = 3;
            this.txtSerialDt.Validating += new System.ComponentModel.CancelEventHandler(this.txtSerialDt_Validating);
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
            this.txtSerialChr.Location = new System.Drawing.Point(964, 5);
            this.txtSerialChr.MaxLength = 3;
            this.txtSerialChr.Name = "txtSerialChr";
            this.txtSerialChr.Size = new System.Drawing.Size(36, 24);
            this.txtSerialChr.TabIndex = 2;
            this.txtSerialChr.ToolTip = "";
            this.txtSerialChr.Validating += new System.ComponentModel.CancelEventHandler(this.txtSerialChr_Validating);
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
            this.cboBookId.Location = new System.Drawing.Point(453, 5);
            this.cboBookId.Name = "cboBookId";
            this.cboBookId.Size = new System.Drawing.Size(296, 25);
            this.cboBookId.SQLQuery.Add("select  AM.AccName as BookName,");
            this.cboBookId.SQLQuery.Add("isnull(AM.NewGstNo,\'\') NewGstNo,AM.AccId as BookId,");
            this.cboBookId.SQLQuery.Add("isnull(AM.CurBal,0) CurBal, isnull(Am.CurCrDr,\'\') CurCrDr,isnull(AM.MobNo,\'\') MobNo,");
            this.cboBookId.SQLQuery.Add("isnull(AM.IsDnd,\'\') IsDnd,");
            this.cboBookId.SQLQuery.Add("isnull(AM.DrLimit,0) DrLimit,isnull(AM.CrLimit,0) CrLimit,isnull(AM.BlackList,\'\') BlackList");
            this.cboBookId.SQLQuery.Add("from CurrDb.AccMst AM");
            this.cboBookId.SQLQuery.Add("where AM.AccType = \'PURCHASE\'");
            this.cboBookId.SQLQuery.Add("order by AM.AccName");
            this.cboBookId.TabIndex = 5;
            this.cboBookId.Tag = "SALES BOOK";
            this.cboBookId.ValueMember = "BookId";
            this.cboBookId.SelectedIndexChanged += new System.EventHandler(this.cboBookId_SelectedIndexChanged);
            this.cboBookId.Validating += new System.ComponentModel.CancelEventHandler(this.cboBookId_Validating);
            // 
            // txtAdjAmt
            // 
            this.txtAdjAmt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAdjAmt.BackColor = System.Drawing.Color.White;
            this.txtAdjAmt.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtAdjAmt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtAdjAmt.DataType = Liabrary.enumDataType.Numeric;
            this.txtAdjAmt.DisplayFormat = "N2";
            this.txtAdjAmt.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAdjAmt.Location = new System.Drawing.Point(552, 375);
            this.txtAdjAmt.MaxLength = 6;
            this.txtAdjAmt.Name = "txtAdjAmt";
            this.txtAdjAmt.Size = new System.Drawing.Size(106, 24);
            this.txtAdjAmt.TabIndex = 15;
            this.txtAdjAmt.TabStop = false;
            this.txtAdjAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAdjAmt.ToolTip = "";
            // 
            // zalverioLabel13
            // 
            this.zalverioLabel13.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel13.AutoSize = true;
            this.zalverioLabel13.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel13.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel13.Location = new System.Drawing.Point(436, 379);
            this.zalverioLabel13.Name = "zalverioLabel13";
            this.zalverioLabel13.Size = new System.Drawing.Size(113, 16);
            this.zalverioLabel13.TabIndex = 23;
            this.zalverioLabel13.Text = "Adjusted Amt. :";
            // 
            // txtCommPer
            // 
            this.txtCommPer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCommPer.BackColor = System.Drawing.Color.White;
            this.txtCommPer.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCommPer.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCommPer.DataType = Liabrary.enumDataType.Numeric;
            this.txtCommPer.DisplayFormat = "N2";
            this.txtCommPer.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCommPer.Location = new System.Drawing.Point(740, 375);
            this.txtCommPer.MaxLength = 6;
            this.txtCommPer.Name = "txtCommPer";
            this.txtCommPer.Size = new System.Drawing.Size(48, 24);
            this.txtCommPer.TabIndex = 16;
            this.txtCommPer.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCommPer.ToolTip = "";
            this.txtCommPer.TextChanged += new System.EventHandler(this.txtCommPer_TextChanged);
            this.txtCommPer.Enter += new System.EventHandler(this.txtCommPer_Enter);
            this.txtCommPer.Validated += new System.EventHandler(this.txtCommPer_Validated);
            // 
            // zalverioLabel14
            // 
            this.zalverioLabel14.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel14.AutoSize = true;
            this.zalverioLabel14.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel14.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel14.Location = new System.Drawing.Point(661, 379);
            this.zalverioLabel14.Name = "zalverioLabel14";
            this.zalverioLabel14.Size = new System.Drawing.Size(76, 16);
            this.zalverioLabel14.TabIndex = 25;
            this.zalverioLabel14.Text = "Comm % :";
            // 
            // txtCommAmt
            // 
            this.txtCommAmt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCommAmt.BackColor = System.Drawing.Color.White;
            this.txtCommAmt.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCommAmt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCommAmt.DataType = Liabrary.enumDataType.Numeric;
            this.txtCommAmt.DisplayFormat = "N2";
            this.txtCommAmt.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCommAmt.Location = new System.Drawing.Point(790, 375);
            this.txtCommAmt.MaxLength = 6;
            this.txtCommAmt.Name = "txtCommAmt";
            this.txtCommAmt.Size = new System.Drawing.Size(106, 24);
            this.txtCommAmt.TabIndex = 17;
            this.txtCommAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCommAmt.ToolTip = "";
            this.txtCommAmt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCommAmt_KeyDown);
            this.txtCommAmt.Validated += new System.EventHandler(this.txtCommAmt_Validated);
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
            this.txtSerialNo.Location = new System.Drawing.Point(894, 5);
            this.txtSerialNo.MaxLength = 6;
            this.txtSerialNo.Name = "txtSerialNo";
            this.txtSerialNo.Size = new System.Drawing.Size(64, 24);
            this.txtSerialNo.TabIndex = 1;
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
            this.zalverioLabel5.Location = new System.Drawing.Point(810, 9);
            this.zalverioLabel5.Name = "zalverioLabel5";
            this.zalverioLabel5.Size = new System.Drawing.Size(82, 16);
            this.zalverioLabel5.TabIndex = 49;
            this.zalverioLabel5.Text = "Serial No. :";
            // 
            // zalverioLabel6
            // 
            this.zalverioLabel6.AutoSize = true;
            this.zalverioLabel6.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel6.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel6.Location = new System.Drawing.Point(564, 86);
            this.zalverioLabel6.Name = "zalverioLabel6";
            this.zalverioLabel6.Size = new System.Drawing.Size(80, 16);
            this.zalverioLabel6.TabIndex = 51;
            this.zalverioLabel6.Text = "Chq Date :";
            // 
            // txtChqDt
            // 
            this.txtChqDt.BackColor = System.Drawing.Color.White;
            this.txtChqDt.CurrentDateTime = true;
            this.txtChqDt.DataType = Liabrary.enumDataType.Date;
            this.txtChqDt.DisplayFormat = "dd/MM/yyyy";
            this.txtChqDt.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtChqDt.FYValidating = true;
            this.txtChqDt.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtChqDt.Location = new System.Drawing.Point(647, 83);
            this.txtChqDt.Mask = "00/00/0000";
            this.txtChqDt.Mendatory = true;
            this.txtChqDt.Name = "txtChqDt";
            this.txtChqDt.Size = new System.Drawing.Size(102, 24);
            this.txtChqDt.TabIndex = 10;
            this.txtChqDt.Validated += new System.EventHandler(this.txtChqDt_Validated);
            // 
            // zalverioLabel9
            // 
            this.zalverioLabel9.AutoSize = true;
            this.zalverioLabel9.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel9.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel9.Location = new System.Drawing.Point(29, 60);
            this.zalverioLabel9.Name = "zalverioLabel9";
            this.zalverioLabel9.Size = new System.Drawing.Size(59, 16);
            this.zalverioLabel9.TabIndex = 16;
            this.zalverioLabel9.Text = "Mode  :";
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
            this.cboMode.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboMode.FormattingEnabled = true;
            this.cboMode.Items.AddRange(new object[] {
            "BANK",
            "CASH"});
            this.cboMode.Location = new System.Drawing.Point(93, 57);
            this.cboMode.Name = "cboMode";
            this.cboMode.Size = new System.Drawing.Size(97, 25);
            this.cboMode.TabIndex = 6;
            this.cboMode.ValueMember = "Mode";
            this.cboMode.Leave += new System.EventHandler(this.cboFromOrdChl_Leave);
            this.cboMode.Validating += new System.ComponentModel.CancelEventHandler(this.cboFromOrder_Validating);
            // 
            // cboType
            // 
            this.cboType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboType.BackColor = System.Drawing.Color.White;
            this.cboType.ColsToDisp = 1;
            this.cboType.Database = Liabrary.enumDatabase.Current;
            this.cboType.DisplayMember = "Type";
            this.cboType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboType.EntityName = "";
            this.cboType.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboType.FormattingEnabled = true;
            this.cboType.Items.AddRange(new object[] {
            "CHEQUE",
            "RTGS",
            "NEFT",
            "ONLINE"});
            this.cboType.Location = new System.Drawing.Point(93, 83);
            this.cboType.Name = "cboType";
            this.cboType.Size = new System.Drawing.Size(97, 25);
            this.cboType.TabIndex = 8;
            this.cboType.ValueMember = "Mode";
            // 
            // zalverioLabel8
            // 
            this.zalverioLabel8.AutoSize = true;
            this.zalverioLabel8.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel8.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel8.Location = new System.Drawing.Point(9, 86);
            this.zalverioLabel8.Name = "zalverioLabel8";
            this.zalverioLabel8.Size = new System.Drawing.Size(82, 16);
            this.zalverioLabel8.TabIndex = 53;
            this.zalverioLabel8.Text = "Trn Type  :";
            // 
            // zalverioLabel19
            // 
            this.zalverioLabel19.AutoSize = true;
            this.zalverioLabel19.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel19.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel19.Location = new System.Drawing.Point(385, 86);
            this.zalverioLabel19.Name = "zalverioLabel19";
            this.zalverioLabel19.Size = new System.Drawing.Size(67, 16);
            this.zalverioLabel19.TabIndex = 55;
            this.zalverioLabel19.Text = "Trn No. :";
            // 
            // txtTrnsNo
            // 
            this.txtTrnsNo.BackColor = System.Drawing.Color.White;
            this.txtTrnsNo.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTrnsNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTrnsNo.DataType = Liabrary.enumDataType.Normal;
            this.txtTrnsNo.DisplayFormat = "";
            this.txtTrnsNo.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTrnsNo.Location = new System.Drawing.Point(453, 83);
            this.txtTrnsNo.MaxLength = 15;
            this.txtTrnsNo.Name = "txtTrnsNo";
            this.txtTrnsNo.Size = new System.Drawing.Size(104, 24);
            this.txtTrnsNo.TabIndex = 9;
            this.txtTrnsNo.ToolTip = "";
            this.txtTrnsNo.Validating += new System.ComponentModel.CancelEventHandler(this.txtTrnsNo_Validating);
            // 
            // txtAmt
            // 
            this.txtAmt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAmt.BackColor = System.Drawing.Color.White;
            this.txtAmt.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtAmt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtAmt.DataType = Liabrary.enumDataType.Numeric;
            this.txtAmt.DisplayFormat = "N2";
            this.txtAmt.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAmt.Location = new System.Drawing.Point(894, 85);
            this.txtAmt.MaxLength = 9;
            this.txtAmt.Name = "txtAmt";
            this.txtAmt.Size = new System.Drawing.Size(106, 24);
            this.txtAmt.TabIndex = 12;
            this.txtAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAmt.ToolTip = "";
            this.txtAmt.Validated += new System.EventHandler(this.txtAmt_Validated);
            // 
            // zalverioLabel20
            // 
            this.zalverioLabel20.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel20.AutoSize = true;
            this.zalverioLabel20.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel20.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel20.Location = new System.Drawing.Point(823, 89);
            this.zalverioLabel20.Name = "zalverioLabel20";
            this.zalverioLabel20.Size = new System.Drawing.Size(69, 16);
            this.zalverioLabel20.TabIndex = 57;
            this.zalverioLabel20.Text = "Amount :";
            // 
            // textDiffAmt
            // 
            this.textDiffAmt.BackColor = System.Drawing.Color.White;
            this.textDiffAmt.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textDiffAmt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textDiffAmt.DataType = Liabrary.enumDataType.Numeric;
            this.textDiffAmt.DisplayFormat = "N2";
            this.textDiffAmt.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textDiffAmt.Location = new System.Drawing.Point(93, 349);
            this.textDiffAmt.MaxLength = 6;
            this.textDiffAmt.Name = "textDiffAmt";
            this.textDiffAmt.Size = new System.Drawing.Size(106, 24);
            this.textDiffAmt.TabIndex = 60;
            this.textDiffAmt.TabStop = false;
            this.textDiffAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textDiffAmt.ToolTip = "";
            // 
            // zalverioLabel10
            // 
            this.zalverioLabel10.AutoSize = true;
            this.zalverioLabel10.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel10.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel10.Location = new System.Drawing.Point(16, 353);
            this.zalverioLabel10.Name = "zalverioLabel10";
            this.zalverioLabel10.Size = new System.Drawing.Size(77, 16);
            this.zalverioLabel10.TabIndex = 59;
            this.zalverioLabel10.Text = "Diff Amt. :";
            // 
            // txtSubAgentCommAmt
            // 
            this.txtSubAgentCommAmt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSubAgentCommAmt.BackColor = System.Drawing.Color.White;
            this.txtSubAgentCommAmt.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSubAgentCommAmt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSubAgentCommAmt.DataType = Liabrary.enumDataType.Numeric;
            this.txtSubAgentCommAmt.DisplayFormat = "N2";
            this.txtSubAgentCommAmt.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSubAgentCommAmt.Location = new System.Drawing.Point(790, 401);
            this.txtSubAgentCommAmt.MaxLength = 6;
            this.txtSubAgentCommAmt.Name = "txtSubAgentCommAmt";
            this.txtSubAgentCommAmt.Size = new System.Drawing.Size(106, 24);
            this.txtSubAgentCommAmt.TabIndex = 20;
            this.txtSubAgentCommAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSubAgentCommAmt.ToolTip = "";
            this.txtSubAgentCommAmt.Validated += new System.EventHandler(this.txtSubAgentCommAmt_Validated);
            // 
            // txtSubAgentCommPer
            // 
            this.txtSubAgentCommPer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSubAgentCommPer.BackColor = System.Drawing.Color.White;
            this.txtSubAgentCommPer.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSubAgentCommPer.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSubAgentCommPer.DataType = Liabrary.enumDataType.Numeric;
            this.txtSubAgentCommPer.DisplayFormat = "N2";
            this.txtSubAgentCommPer.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSubAgentCommPer.Location = new System.Drawing.Point(740, 401);
            this.txtSubAgentCommPer.MaxLength = 6;
            this.txtSubAgentCommPer.Name = "txtSubAgentCommPer";
            this.txtSubAgentCommPer.Size = new System.Drawing.Size(48, 24);
            this.txtSubAgentCommPer.TabIndex = 19;
            this.txtSubAgentCommPer.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSubAgentCommPer.ToolTip = "";
            this.txtSubAgentCommPer.Validated += new System.EventHandler(this.txtSubAgentCommPer_Validated);
            // 
            // zalverioLabel11
            // 
            this.zalverioLabel11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel11.AutoSize = true;
            this.zalverioLabel11.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel11.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel11.Location = new System.Drawing.Point(586, 405);
            this.zalverioLabel11.Name = "zalverioLabel11";
            this.zalverioLabel11.Size = new System.Drawing.Size(150, 16);
            this.zalverioLabel11.TabIndex = 63;
            this.zalverioLabel11.Text = "Sub Agent Comm % :";
            // 
            // cboPayRec
            // 
            this.cboPayRec.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cboPayRec.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboPayRec.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboPayRec.BackColor = System.Drawing.Color.Turquoise;
            this.cboPayRec.Database = Liabrary.enumDatabase.Current;
            this.cboPayRec.DisplayMember = "PayRec";
            this.cboPayRec.EntityName = "";
            this.cboPayRec.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cboPayRec.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboPayRec.FormattingEnabled = true;
            this.cboPayRec.Items.AddRange(new object[] {
            "",
            "RECEIVE",
            "PAYBLE"});
            this.cboPayRec.Location = new System.Drawing.Point(904, 399);
            this.cboPayRec.MaxLength = 1;
            this.cboPayRec.Name = "cboPayRec";
            this.cboPayRec.Size = new System.Drawing.Size(93, 25);
            this.cboPayRec.TabIndex = 21;
            this.cboPayRec.ValueMember = "PayRec";
            // 
            // zalverioLabel16
            // 
            this.zalverioLabel16.AutoSize = true;
            this.zalverioLabel16.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel16.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel16.Location = new System.Drawing.Point(5, 380);
            this.zalverioLabel16.Name = "zalverioLabel16";
            this.zalverioLabel16.Size = new System.Drawing.Size(88, 16);
            this.zalverioLabel16.TabIndex = 70;
            this.zalverioLabel16.Text = "Sub Agent :";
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
            this.cboAgentId.Location = new System.Drawing.Point(93, 377);
            this.cboAgentId.Name = "cboAgentId";
            this.cboAgentId.Size = new System.Drawing.Size(258, 25);
            this.cboAgentId.SQLQuery.Add("select  AccName as AgentName,  AccId AgentId");
            this.cboAgentId.SQLQuery.Add("from CurrDb.AccMst");
            this.cboAgentId.SQLQuery.Add("where AccType = \'AGENT\'");
            this.cboAgentId.SQLQuery.Add("order by AccName");
            this.cboAgentId.TabIndex = 18;
            this.cboAgentId.ValueMember = "AgentId";
            // 
            // TextCurBal
            // 
            this.TextCurBal.BackColor = System.Drawing.Color.White;
            this.TextCurBal.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextCurBal.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextCurBal.DataType = Liabrary.enumDataType.Normal;
            this.TextCurBal.DisplayFormat = "";
            this.TextCurBal.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextCurBal.Location = new System.Drawing.Point(93, 31);
            this.TextCurBal.MaxLength = 6;
            this.TextCurBal.Name = "TextCurBal";
            this.TextCurBal.Size = new System.Drawing.Size(143, 24);
            this.TextCurBal.TabIndex = 89;
            this.TextCurBal.ToolTip = "";
            // 
            // zalverioLabel40
            // 
            this.zalverioLabel40.AutoSize = true;
            this.zalverioLabel40.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel40.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel40.Location = new System.Drawing.Point(30, 35);
            this.zalverioLabel40.Name = "zalverioLabel40";
            this.zalverioLabel40.Size = new System.Drawing.Size(61, 13);
            this.zalverioLabel40.TabIndex = 90;
            this.zalverioLabel40.Text = "Cur.Bal. :";
            // 
            // zalverioLabel12
            // 
            this.zalverioLabel12.AutoSize = true;
            this.zalverioLabel12.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel12.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel12.Location = new System.Drawing.Point(397, 34);
            this.zalverioLabel12.Name = "zalverioLabel12";
            this.zalverioLabel12.Size = new System.Drawing.Size(52, 13);
            this.zalverioLabel12.TabIndex = 92;
            this.zalverioLabel12.Text = "Cur.Bal.";
            // 
            // TextCurBalSal
            // 
            this.TextCurBalSal.BackColor = System.Drawing.Color.White;
            this.TextCurBalSal.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextCurBalSal.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextCurBalSal.DataType = Liabrary.enumDataType.Normal;
            this.TextCurBalSal.DisplayFormat = "";
            this.TextCurBalSal.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextCurBalSal.Location = new System.Drawing.Point(453, 31);
            this.TextCurBalSal.MaxLength = 6;
            this.TextCurBalSal.Name = "TextCurBalSal";
            this.TextCurBalSal.Size = new System.Drawing.Size(137, 24);
            this.TextCurBalSal.TabIndex = 91;
            this.TextCurBalSal.ToolTip = "";
            // 
            // txtCommAcEffect
            // 
            this.txtCommAcEffect.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCommAcEffect.BackColor = System.Drawing.Color.White;
            this.txtCommAcEffect.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCommAcEffect.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCommAcEffect.DataType = Liabrary.enumDataType.Normal;
            this.txtCommAcEffect.DisplayFormat = "";
            this.txtCommAcEffect.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCommAcEffect.Location = new System.Drawing.Point(740, 348);
            this.txtCommAcEffect.MaxLength = 1;
            this.txtCommAcEffect.Name = "txtCommAcEffect";
            this.txtCommAcEffect.Size = new System.Drawing.Size(48, 24);
            this.txtCommAcEffect.TabIndex = 14;
            this.txtCommAcEffect.ToolTip = "";
            // 
            // zalverioLabel15
            // 
            this.zalverioLabel15.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel15.AutoSize = true;
            this.zalverioLabel15.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel15.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel15.Location = new System.Drawing.Point(549, 353);
            this.zalverioLabel15.Name = "zalverioLabel15";
            this.zalverioLabel15.Size = new System.Drawing.Size(189, 16);
            this.zalverioLabel15.TabIndex = 94;
            this.zalverioLabel15.Text = "Is Commission A/c. Effect :";
            // 
            // txtCommOnBasic
            // 
            this.txtCommOnBasic.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCommOnBasic.BackColor = System.Drawing.Color.White;
            this.txtCommOnBasic.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCommOnBasic.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCommOnBasic.DataType = Liabrary.enumDataType.Normal;
            this.txtCommOnBasic.DisplayFormat = "";
            this.txtCommOnBasic.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCommOnBasic.Location = new System.Drawing.Point(924, 60);
            this.txtCommOnBasic.MaxLength = 1;
            this.txtCommOnBasic.Name = "txtCommOnBasic";
            this.txtCommOnBasic.Size = new System.Drawing.Size(37, 24);
            this.txtCommOnBasic.TabIndex = 11;
            this.txtCommOnBasic.ToolTip = "";
            // 
            // zalverioLabel17
            // 
            this.zalverioLabel17.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel17.AutoSize = true;
            this.zalverioLabel17.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel17.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel17.Location = new System.Drawing.Point(754, 64);
            this.zalverioLabel17.Name = "zalverioLabel17";
            this.zalverioLabel17.Size = new System.Drawing.Size(172, 16);
            this.zalverioLabel17.TabIndex = 96;
            this.zalverioLabel17.Text = "Comm-On BasicAmount :";
            // 
            // frmAgncPmtMst
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1010, 475);
            this.Controls.Add(this.txtCommOnBasic);
            this.Controls.Add(this.zalverioLabel17);
            this.Controls.Add(this.txtCommAcEffect);
            this.Controls.Add(this.zalverioLabel15);
            this.Controls.Add(this.zalverioLabel12);
            this.Controls.Add(this.TextCurBalSal);
            this.Controls.Add(this.zalverioLabel40);
            this.Controls.Add(this.TextCurBal);
            this.Controls.Add(this.cboAgentId);
            this.Controls.Add(this.zalverioLabel16);
            this.Controls.Add(this.cboPayRec);
            this.Controls.Add(this.txtSubAgentCommAmt);
            this.Controls.Add(this.txtSubAgentCommPer);
            this.Controls.Add(this.zalverioLabel11);
            this.Controls.Add(this.textDiffAmt);
            this.Controls.Add(this.zalverioLabel10);
            this.Controls.Add(this.txtAmt);
            this.Controls.Add(this.zalverioLabel20);
            this.Controls.Add(this.txtTrnsNo);
            this.Controls.Add(this.zalverioLabel19);
            this.Controls.Add(this.cboType);
            this.Controls.Add(this.zalverioLabel8);
            this.Controls.Add(this.zalverioLabel6);
            this.Controls.Add(this.txtChqDt);
            this.Controls.Add(this.txtSerialNo);
            this.Controls.Add(this.zalverioLabel5);
            this.Controls.Add(this.txtCommAmt);
            this.Controls.Add(this.txtCommPer);
            this.Controls.Add(this.zalverioLabel14);
            this.Controls.Add(this.txtAdjAmt);
            this.Controls.Add(this.zalverioLabel13);
            this.Controls.Add(this.cboBookId);
            this.Controls.Add(this.cboMode);
            this.Controls.Add(this.zalverioLabel9);
            this.Controls.Add(this.zalverioLabel7);
            this.Controls.Add(this.txtSerialDt);
            this.Controls.Add(this.txtSerialChr);
            this.Controls.Add(this.cboChqBankId);
            this.Controls.Add(this.zalverioLabel4);
            this.Controls.Add(this.grdPurc);
            this.Controls.Add(this.txtRemarks);
            this.Controls.Add(this.zalverioLabel3);
            this.Controls.Add(this.cboAccId);
            this.Controls.Add(this.zalverioLabel2);
            this.Controls.Add(this.zalverioLabel1);
            this.EntityName = "AgPayRecMst";
            this.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.MinimumSize = new System.Drawing.Size(687, 162);
            this.Name = "frmAgncPmtMst";
            this.Text = "Payment Receipt Module";
            this.ViewBoxWidth = 400;
            this.InsertBefore_Click += new Liabrary.frmNavigation.eventDelegate(this.frmPurcMst_InsertBefore_Click);
            this.InsertAfter_Click += new Liabrary.frmNavigation.eventDelegate(this.frmPurcChlnMst_InsertAfter_Click);
            this.EditAfter_Click += new Liabrary.frmNavigation.eventDelegate(this.frmPurcChlnMst_EditAfter_Click);
            this.DeleteBefore_Click += new Liabrary.frmNavigation.eventDelegate(this.frmPurcMst_DeleteBefore_Click);
            this.DeleteAfter_Click += new Liabrary.frmNavigation.eventDelegate(this.frmAgncPmtMst_DeleteAfter_Click);
            this.SaveBefore_Click += new Liabrary.frmNavigation.eventDelegate(this.frmPurcChlnMst_SaveBefore_Click);
            this.SaveAfter_Click += new Liabrary.frmNavigation.eventDelegate(this.frmPurcMst_SaveAfter_Click);
            this.Print_Click += new Liabrary.frmNavigation.eventDelegate(this.frmSaleMst_Print_Click);
            this.View_Click += new Liabrary.frmNavigation.eventDelegate(this.frmPurcMst_View_Click);
            this.OnLoadNav += new Liabrary.frmNavigation.LoadDelegate(this.frmPurcOrdMst_OnLoadNav);
            this.Load += new System.EventHandler(this.frmPurcChlnMst_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.bindingNavigator_KeyDown);
            this.Controls.SetChildIndex(this.zalverioLabel1, 0);
            this.Controls.SetChildIndex(this.zalverioLabel2, 0);
            this.Controls.SetChildIndex(this.cboAccId, 0);
            this.Controls.SetChildIndex(this.zalverioLabel3, 0);
            this.Controls.SetChildIndex(this.txtRemarks, 0);
            this.Controls.SetChildIndex(this.grdPurc, 0);
            this.Controls.SetChildIndex(this.zalverioLabel4, 0);
            this.Controls.SetChildIndex(this.cboChqBankId, 0);
            this.Controls.SetChildIndex(this.txtSerialChr, 0);
            this.Controls.SetChildIndex(this.txtSerialDt, 0);
            this.Controls.SetChildIndex(this.zalverioLabel7, 0);
            this.Controls.SetChildIndex(this.zalverioLabel9, 0);
            this.Controls.SetChildIndex(this.cboMode, 0);
            this.Controls.SetChildIndex(this.cboBookId, 0);
            this.Controls.SetChildIndex(this.zalverioLabel13, 0);
            this.Controls.SetChildIndex(this.txtAdjAmt, 0);
            this.Controls.SetChildIndex(this.zalverioLabel14, 0);
            this.Controls.SetChildIndex(this.txtCommPer, 0);
            this.Controls.SetChildIndex(this.txtCommAmt, 0);
            this.Controls.SetChildIndex(this.zalverioLabel5, 0);
            this.Controls.SetChildIndex(this.txtSerialNo, 0);
            this.Controls.SetChildIndex(this.txtChqDt, 0);
            this.Controls.SetChildIndex(this.zalverioLabel6, 0);
            this.Controls.SetChildIndex(this.zalverioLabel8, 0);
            this.Controls.SetChildIndex(this.cboType, 0);
            this.Controls.SetChildIndex(this.zalverioLabel19, 0);
            this.Controls.SetChildIndex(this.txtTrnsNo, 0);
            this.Controls.SetChildIndex(this.zalverioLabel20, 0);
            this.Controls.SetChildIndex(this.txtAmt, 0);
            this.Controls.SetChildIndex(this.zalverioLabel10, 0);
            this.Controls.SetChildIndex(this.textDiffAmt, 0);
            this.Controls.SetChildIndex(this.zalverioLabel11, 0);
            this.Controls.SetChildIndex(this.txtSubAgentCommPer, 0);
            this.Controls.SetChildIndex(this.txtSubAgentCommAmt, 0);
            this.Controls.SetChildIndex(this.cboPayRec, 0);
            this.Controls.SetChildIndex(this.zalverioLabel16, 0);
            this.Controls.SetChildIndex(this.cboAgentId, 0);
            this.Controls.SetChildIndex(this.TextCurBal, 0);
            this.Controls.SetChildIndex(this.zalverioLabel40, 0);
            this.Controls.SetChildIndex(this.TextCurBalSal, 0);
            this.Controls.SetChildIndex(this.zalverioLabel12, 0);
            this.Controls.SetChildIndex(this.zalverioLabel15, 0);
            this.Controls.SetChildIndex(this.txtCommAcEffect, 0);
            this.Controls.SetChildIndex(this.zalverioLabel17, 0);
            this.Controls.SetChildIndex(this.txtCommOnBasic, 0);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdPurc)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
