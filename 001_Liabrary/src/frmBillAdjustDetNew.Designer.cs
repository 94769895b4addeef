namespace Liabrary
{
    partial class frmBillAdjustDetNew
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
            // components holds only designer-created components; disposing it releases them along
            // with the form.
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBillAdjustDetNew));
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            this.grdPurc = new Liabrary.ZalverioDataGridView(this.components);
            this.ColCode = new Liabrary.ZalverioTextBoxColumn();
            this.ColBillNoChr = new Liabrary.ZalverioTextBoxColumn();
            this.ColDate = new Liabrary.ZalverioTextBoxColumn();
            this.ColAccName = new Liabrary.ZalverioTextBoxColumn();
            this.ColAmount = new Liabrary.ZalverioTextBoxColumn();
            this.ColReturnAmt = new Liabrary.ZalverioTextBoxColumn();
            this.ColNetBillAmt = new Liabrary.ZalverioTextBoxColumn();
            this.ColNetRecAmt = new Liabrary.ZalverioTextBoxColumn();
            this.ColNetOsAmt = new Liabrary.ZalverioTextBoxColumn();
            this.ColAdjAmt = new Liabrary.ZalverioTextBoxColumn();
            this.ColFld1Perc = new Liabrary.ZalverioTextBoxColumn();
            this.ColFld1Amount = new Liabrary.ZalverioTextBoxColumn();
            this.ColFld2Perc = new Liabrary.ZalverioTextBoxColumn();
            this.ColFld2Amount = new Liabrary.ZalverioTextBoxColumn();
            this.ColFld3Perc = new Liabrary.ZalverioTextBoxColumn();
            this.ColFld3Amount = new Liabrary.ZalverioTextBoxColumn();
            this.ColFld4Perc = new Liabrary.ZalverioTextBoxColumn();
            this.ColFld4Amount = new Liabrary.ZalverioTextBoxColumn();
            this.ColFld5Perc = new Liabrary.ZalverioTextBoxColumn();
            this.ColFld5Amount = new Liabrary.ZalverioTextBoxColumn();
            this.ColChqNo = new Liabrary.ZalverioTextBoxColumn();
            this.ColChqDate = new Liabrary.ZalverioTextBoxColumn();
            this.ColAdjBillId = new Liabrary.ZalverioTextBoxColumn();
            this.ColRecordId = new Liabrary.ZalverioTextBoxColumn();
            this.ColBankDetId = new Liabrary.ZalverioTextBoxColumn();
            this.ColAcEfctTotAdd = new Liabrary.ZalverioTextBoxColumn();
            this.ColAccId = new Liabrary.ZalverioTextBoxColumn();
            this.ColAgentId = new Liabrary.ZalverioTextBoxColumn();
            this.ColBookId = new Liabrary.ZalverioTextBoxColumn();
            this.ColAcGrpId = new Liabrary.ZalverioTextBoxColumn();
            this.ColBankId = new Liabrary.ZalverioTextBoxColumn();
            this.ColEntry = new Liabrary.ZalverioTextBoxColumn();
            this.ColTotAdjAmt = new Liabrary.ZalverioTextBoxColumn();
            this.ColTotUnAdjAmt = new Liabrary.ZalverioTextBoxColumn();
            this.ColChqBankId = new Liabrary.ZalverioTextBoxColumn();
            this.cboBookId = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel4 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel6 = new Liabrary.ZalverioLabel(this.components);
            this.cboModule = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboChqBankId = new Liabrary.ZalverioMultiCombo(this.components);
            this.lblChqBank = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel5 = new Liabrary.ZalverioLabel(this.components);
            this.txtAmount = new Liabrary.ZalverioTextBox(this.components);
            this.txtChqDate = new Liabrary.ZalverioMaskTextBox(this.components);
            this.lblChqDt = new Liabrary.ZalverioLabel(this.components);
            this.lblChqno = new Liabrary.ZalverioLabel(this.components);
            this.txtChqNo = new Liabrary.ZalverioTextBox(this.components);
            this.btnClose = new Liabrary.ZalverioButton(this.components);
            this.btnRefresh = new Liabrary.ZalverioButton(this.components);
            this.zalverioLabel2 = new Liabrary.ZalverioLabel(this.components);
            this.txtBillNoChr = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel7 = new Liabrary.ZalverioLabel(this.components);
            this.txtAdjAmt = new Liabrary.ZalverioTextBox(this.components);
            this.lblFld1Caption = new Liabrary.ZalverioLabel(this.components);
            this.txtFld1Perc = new Liabrary.ZalverioTextBox(this.components);
            this.lblFld2Caption = new Liabrary.ZalverioLabel(this.components);
            this.txtFld2Perc = new Liabrary.ZalverioTextBox(this.components);
            this.lblFld3Caption = new Liabrary.ZalverioLabel(this.components);
            this.txtFld2Amount = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel10 = new Liabrary.ZalverioLabel(this.components);
            this.txtVouChr = new Liabrary.ZalverioTextBox(this.components);
            this.txtVoucher = new Liabrary.ZalverioTextBox(this.components);
            this.TextNextSlip = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel12 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel13 = new Liabrary.ZalverioLabel(this.components);
            this.txtSlipNo = new Liabrary.ZalverioTextBox(this.components);
            this.txtFld1Amount = new Liabrary.ZalverioTextBox(this.components);
            this.txtFld3Amount = new Liabrary.ZalverioTextBox(this.components);
            this.txtFld3Perc = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel3 = new Liabrary.ZalverioLabel(this.components);
            this.btnProceed = new Liabrary.ZalverioButton(this.components);
            this.zalverioLabel14 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel15 = new Liabrary.ZalverioLabel(this.components);
            this.txtDate = new Liabrary.ZalverioMaskTextBox(this.components);
            this.zalverioLabel16 = new Liabrary.ZalverioLabel(this.components);
            this.chkOnlyPending = new Liabrary.ZalverioCheckBox(this.components);
            this.zalverioLabel18 = new Liabrary.ZalverioLabel(this.components);
            this.txtTotAdjAmt = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel19 = new Liabrary.ZalverioLabel(this.components);
            this.txtUnAdjAmt = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel25 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel11 = new Liabrary.ZalverioLabel(this.components);
            this.TextChqAmt = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel1 = new Liabrary.ZalverioLabel(this.components);
            this.TextCashAmt = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel8 = new Liabrary.ZalverioLabel(this.components);
            this.cboAgentId = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel9 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel17 = new Liabrary.ZalverioLabel(this.components);
            this.txtSrNo = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel20 = new Liabrary.ZalverioLabel(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.grdPurc)).BeginInit();
            this.SuspendLayout();
            // 
            // grdPurc
            // 
            this.grdPurc.AllowUserToAddRows = false;
            this.grdPurc.AllowUserToResizeColumns = false;
            this.grdPurc.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Gainsboro;
            this.grdPurc.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.grdPurc.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grdPurc.BackgroundColor = System.Drawing.Color.White;
            this.grdPurc.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.grdPurc.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.PaleGoldenrod;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdPurc.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.grdPurc.ColumnHeadersHeight = 40;
            this.grdPurc.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColCode,
            this.ColBillNoChr,
            this.ColDate,
            this.ColAccName,
            this.ColAmount,
            this.ColReturnAmt,
            this.ColNetBillAmt,
            this.ColNetRecAmt,
            this.ColNetOsAmt,
            this.ColAdjAmt,
            this.ColFld1Perc,
            this.ColFld1Amount,
            this.ColFld2Perc,
            this.ColFld2Amount,
            this.ColFld3Perc,
            this.ColFld3Amount,
            this.ColFld4Perc,
            this.ColFld4Amount,
            this.ColFld5Perc,
            this.ColFld5Amount,
            this.ColChqNo,
            this.ColChqDate,
            this.ColAdjBillId,
            this.ColRecordId,
            this.ColBankDetId,
            this.ColAcEfctTotAdd,
            this.ColAccId,
            this.ColAgentId,
            this.ColBookId,
            this.ColAcGrpId,
            this.ColBankId,
            this.ColEntry,
            this.ColTotAdjAmt,
            this.ColTotUnAdjAmt,
            this.ColChqBankId});
            this.grdPurc.ColumnToSkip = -1;
            this.grdPurc.EnableHeadersVisualStyles = false;
            this.grdPurc.Fields_TO_Display = ((System.Collections.Generic.List<string>)(resources.GetObject("grdPurc.Fields_TO_Display")));
            this.grdPurc.Fields_TO_SubDisplay = ((System.Collections.Generic.List<string>)(resources.GetObject("grdPurc.Fields_TO_SubDisplay")));
            this.grdPurc.Fields_TO_Update = ((System.Collections.Generic.List<string>)(resources.GetObject("grdPurc.Fields_TO_Update")));
            this.grdPurc.FooterTotal = false;
            this.grdPurc.GridColor = System.Drawing.Color.Red;
            this.grdPurc.Location = new System.Drawing.Point(0, 179);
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
            this.grdPurc.Size = new System.Drawing.Size(1497, 489);
            this.grdPurc.SubParameters = ((System.Collections.Generic.List<object>)(resources.GetObject("grdPurc.SubParameters")));
            this.grdPurc.TabIndex = 18;
            this.grdPurc.TabOnEnterKey = true;
            this.grdPurc.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdPurc_CellValidated);
            this.grdPurc.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdPurc_RowEnter);
            this.grdPurc.RowValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdPurc_RowValidated);
            this.grdPurc.UserDeletingRow += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.grdPurc_UserDeletingRow);
            this.grdPurc.Paint += new System.Windows.Forms.PaintEventHandler(this.grdPurc_Paint);
            this.grdPurc.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdPurc_KeyDown);
            this.grdPurc.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.grdPurc_KeyPress);
            this.grdPurc.Leave += new System.EventHandler(this.grdPurc_Leave);
            // 
            // ColCode
            // 
            this.ColCode.DataPropertyName = "Code";
            this.ColCode.DataType = Liabrary.enumDataType.Normal;
            this.ColCode.HeaderText = "Code";
            this.ColCode.MinimumWidth = 6;
            this.ColCode.Name = "ColCode";
            this.ColCode.SumThisColumn = false;
            this.ColCode.TabStop = true;
            this.ColCode.Width = 60;
            // 
            // ColBillNoChr
            // 
            this.ColBillNoChr.DataPropertyName = "BillNoChr";
            this.ColBillNoChr.DataType = Liabrary.enumDataType.Normal;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "dd\'/\'MM\'/\'yyyy";
            this.ColBillNoChr.DefaultCellStyle = dataGridViewCellStyle5;
            this.ColBillNoChr.HeaderText = "InvNo";
            this.ColBillNoChr.MaxInputLength = 25;
            this.ColBillNoChr.MinimumWidth = 6;
            this.ColBillNoChr.Name = "ColBillNoChr";
            this.ColBillNoChr.ReadOnly = true;
            this.ColBillNoChr.SumThisColumn = false;
            this.ColBillNoChr.TabStop = true;
            this.ColBillNoChr.Width = 110;
            // 
            // ColDate
            // 
            this.ColDate.DataPropertyName = "Date";
            this.ColDate.DataType = Liabrary.enumDataType.Date;
            dataGridViewCellStyle6.Format = "dd\'/\'MM\'/\'yyyy";
            this.ColDate.DefaultCellStyle = dataGridViewCellStyle6;
            this.ColDate.HeaderText = "InvDt";
            this.ColDate.MinimumWidth = 6;
            this.ColDate.Name = "ColDate";
            this.ColDate.ReadOnly = true;
            this.ColDate.SumThisColumn = false;
            this.ColDate.TabStop = true;
            this.ColDate.Width = 70;
            // 
            // ColAccName
            // 
            this.ColAccName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ColAccName.DataPropertyName = "AccName";
            this.ColAccName.DataType = Liabrary.enumDataType.Normal;
            this.ColAccName.HeaderText = "AccName";
            this.ColAccName.MinimumWidth = 6;
            this.ColAccName.Name = "ColAccName";
            this.ColAccName.ReadOnly = true;
            this.ColAccName.SumThisColumn = false;
            this.ColAccName.TabStop = true;
            // 
            // ColAmount
            // 
            this.ColAmount.DataPropertyName = "Amount";
            this.ColAmount.DataType = Liabrary.enumDataType.NumericOnly;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "N2";
            this.ColAmount.DefaultCellStyle = dataGridViewCellStyle7;
            this.ColAmount.HeaderText = "Amount";
            this.ColAmount.MaxInputLength = 9;
            this.ColAmount.MinimumWidth = 6;
            this.ColAmount.Name = "ColAmount";
            this.ColAmount.ReadOnly = true;
            this.ColAmount.SumThisColumn = false;
            this.ColAmount.TabStop = true;
            this.ColAmount.Width = 125;
            // 
            // ColReturnAmt
            // 
            this.ColReturnAmt.DataPropertyName = "ReturnAmt";
            this.ColReturnAmt.DataType = Liabrary.enumDataType.NumericOnly;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Format = "N2";
            this.ColReturnAmt.DefaultCellStyle = dataGridViewCellStyle8;
            this.ColReturnAmt.HeaderText = "Return";
            this.ColReturnAmt.MaxInputLength = 9;
            this.ColReturnAmt.MinimumWidth = 6;
            this.ColReturnAmt.Name = "ColReturnAmt";
            this.ColReturnAmt.ReadOnly = true;
            this.ColReturnAmt.SumThisColumn = false;
            this.ColReturnAmt.TabStop = true;
            this.ColReturnAmt.Width = 125;
            // 
            // ColNetBillAmt
            // 
            this.ColNetBillAmt.DataPropertyName = "NetBillAmt";
            this.ColNetBillAmt.DataType = Liabrary.enumDataType.NumericOnly;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Format = "N2";
            this.ColNetBillAmt.DefaultCellStyle = dataGridViewCellStyle9;
            this.ColNetBillAmt.HeaderText = "Net BillAmt";
            this.ColNetBillAmt.MaxInputLength = 9;
            this.ColNetBillAmt.MinimumWidth = 6;
            this.ColNetBillAmt.Name = "ColNetBillAmt";
            this.ColNetBillAmt.ReadOnly = true;
            this.ColNetBillAmt.SumThisColumn = false;
            this.ColNetBillAmt.TabStop = true;
            this.ColNetBillAmt.Width = 125;
            // 
            // ColNetRecAmt
            // 
            this.ColNetRecAmt.DataPropertyName = "NetRecAmt";
            this.ColNetRecAmt.DataType = Liabrary.enumDataType.NumericOnly;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.Format = "N2";
            this.ColNetRecAmt.DefaultCellStyle = dataGridViewCellStyle10;
            this.ColNetRecAmt.HeaderText = "RecAmt";
            this.ColNetRecAmt.MaxInputLength = 9;
            this.ColNetRecAmt.MinimumWidth = 6;
            this.ColNetRecAmt.Name = "ColNetRecAmt";
            this.ColNetRecAmt.ReadOnly = true;
            this.ColNetRecAmt.SumThisColumn = false;
            this.ColNetRecAmt.TabStop = true;
            this.ColNetRecAmt.Width = 125;
            // 
            // ColNetOsAmt
            // 
            this.ColNetOsAmt.DataPropertyName = "NetOsAmt";
            this.ColNetOsAmt.DataType = Liabrary.enumDataType.NumericOnly;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.Format = "N2";
            this.ColNetOsAmt.DefaultCellStyle = dataGridViewCellStyle11;
            this.ColNetOsAmt.HeaderText = "Bal. Amount";
            this.ColNetOsAmt.MinimumWidth = 6;
            this.ColNetOsAmt.Name = "ColNetOsAmt";
            this.ColNetOsAmt.ReadOnly = true;
            this.ColNetOsAmt.SumThisColumn = false;
            this.ColNetOsAmt.TabStop = true;
            this.ColNetOsAmt.Width = 125;
            // 
            // ColAdjAmt
            // 
            this.ColAdjAmt.DataPropertyName = "AdjAmt";
            this.ColAdjAmt.DataType = Liabrary.enumDataType.NumericOnly;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle12.Format = "N2";
            this.ColAdjAmt.DefaultCellStyle = dataGridViewCellStyle12;
            this.ColAdjAmt.HeaderText = "AdjAmt";
            this.ColAdjAmt.MinimumWidth = 6;
            this.ColAdjAmt.Name = "ColAdjAmt";
            this.ColAdjAmt.SumThisColumn = false;
            this.ColAdjAmt.TabStop = true;
            this.ColAdjAmt.Width = 125;
            // 
            // ColFld1Perc
            // 
            this.ColFld1Perc.DataPropertyName = "Fld1Perc";
            this.ColFld1Perc.DataType = Liabrary.enumDataType.NumericOnly;
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomCenter;
            dataGridViewCellStyle13.Format = "N2";
            this.ColFld1Perc.DefaultCellStyle = dataGridViewCellStyle13;
            this.ColFld1Perc.HeaderText = "Perc %";
            this.ColFld1Perc.MinimumWidth = 6;
            this.ColFld1Perc.Name = "ColFld1Perc";
            this.ColFld1Perc.SumThisColumn = false;
            this.ColFld1Perc.TabStop = true;
            this.ColFld1Perc.Width = 60;
            // 
            // ColFld1Amount
            // 
            this.ColFld1Amount.DataPropertyName = "Fld1Amount";
            this.ColFld1Amount.DataType = Liabrary.enumDataType.NumericOnly;
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomCenter;
            dataGridViewCellStyle14.Format = "N2";
            this.ColFld1Amount.DefaultCellStyle = dataGridViewCellStyle14;
            this.ColFld1Amount.HeaderText = "Amt";
            this.ColFld1Amount.MinimumWidth = 6;
            this.ColFld1Amount.Name = "ColFld1Amount";
            this.ColFld1Amount.SumThisColumn = false;
            this.ColFld1Amount.TabStop = true;
            this.ColFld1Amount.Width = 70;
            // 
            // ColFld2Perc
            // 
            this.ColFld2Perc.DataPropertyName = "Fld2Perc";
            this.ColFld2Perc.DataType = Liabrary.enumDataType.NumericOnly;
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle15.Format = "N2";
            this.ColFld2Perc.DefaultCellStyle = dataGridViewCellStyle15;
            this.ColFld2Perc.HeaderText = "Perc %";
            this.ColFld2Perc.MinimumWidth = 6;
            this.ColFld2Perc.Name = "ColFld2Perc";
            this.ColFld2Perc.SumThisColumn = false;
            this.ColFld2Perc.TabStop = true;
            this.ColFld2Perc.Width = 60;
            // 
            // ColFld2Amount
            // 
            this.ColFld2Amount.DataPropertyName = "Fld2Amount";
            this.ColFld2Amount.DataType = Liabrary.enumDataType.NumericOnly;
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle16.Format = "N2";
            this.ColFld2Amount.DefaultCellStyle = dataGridViewCellStyle16;
            this.ColFld2Amount.HeaderText = "Amt";
            this.ColFld2Amount.MinimumWidth = 6;
            this.ColFld2Amount.Name = "ColFld2Amount";
            this.ColFld2Amount.SumThisColumn = false;
            this.ColFld2Amount.TabStop = true;
            this.ColFld2Amount.Width = 70;
            // 
            // ColFld3Perc
            // 
            this.ColFld3Perc.DataPropertyName = "Fld3Perc";
            this.ColFld3Perc.DataType = Liabrary.enumDataType.NumericOnly;
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle17.Format = "N2";
            this.ColFld3Perc.DefaultCellStyle = dataGridViewCellStyle17;
            this.ColFld3Perc.HeaderText = "Perc %";
            this.ColFld3Perc.MinimumWidth = 6;
            this.ColFld3Perc.Name = "ColFld3Perc";
            this.ColFld3Perc.SumThisColumn = false;
            this.ColFld3Perc.TabStop = true;
            this.ColFld3Perc.Width = 60;
            // 
            // ColFld3Amount
            // 
            this.ColFld3Amount.DataPropertyName = "Fld3Amount";
            this.ColFld3Amount.DataType = Liabrary.enumDataType.NumericOnly;
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle18.Format = "N2";
            this.ColFld3Amount.DefaultCellStyle = dataGridViewCellStyle18;
            this.ColFld3Amount.HeaderText = "Amt";
            this.ColFld3Amount.MinimumWidth = 6;
            this.ColFld3Amount.Name = "ColFld3Amount";
            this.ColFld3Amount.SumThisColumn = false;
            this.ColFld3Amount.TabStop = true;
            this.ColFld3Amount.Width = 70;
            // 
            // ColFld4Perc
            // 
            this.ColFld4Perc.DataPropertyName = "Fld4Perc";
            this.ColFld4Perc.DataType = Liabrary.enumDataType.NumericOnly;
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle19.Format = "N2";
            this.ColFld4Perc.DefaultCellStyle = dataGridViewCellStyle19;
            this.ColFld4Perc.HeaderText = "Perc%";
            this.ColFld4Perc.MinimumWidth = 6;
            this.ColFld4Perc.Name = "ColFld4Perc";
            this.ColFld4Perc.SumThisColumn = false;
            this.ColFld4Perc.TabStop = true;
            this.ColFld4Perc.Width = 60;
            // 
            // ColFld4Amount
            // 
            this.ColFld4Amount.DataPropertyName = "Fld4Amount";
            this.ColFld4Amount.DataType = Liabrary.enumDataType.NumericOnly;
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle20.Format = "N2";
            this.ColFld4Amount.DefaultCellStyle = dataGridViewCellStyle20;
            this.ColFld4Amount.HeaderText = "Amt";
            this.ColFld4Amount.MinimumWidth = 6;
            this.ColFld4Amount.Name = "ColFld4Amount";
            this.ColFld4Amount.SumThisColumn = false;
            this.ColFld4Amount.TabStop = true;
            this.ColFld4Amount.Width = 70;
            // 
            // ColFld5Perc
            // 
            this.ColFld5Perc.DataPropertyName = "Fld5Perc";
            this.ColFld5Perc.DataType = Liabrary.enumDataType.NumericOnly;
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle21.Format = "N2";
            this.ColFld5Perc.DefaultCellStyle = dataGridViewCellStyle21;
            this.ColFld5Perc.HeaderText = "Perc%";
            this.ColFld5Perc.MinimumWidth = 6;
            this.ColFld5Perc.Name = "ColFld5Perc";
            this.ColFld5Perc.SumThisColumn = false;
            this.ColFld5Perc.TabStop = true;
            this.ColFld5Perc.Width = 60;
            // 
            // ColFld5Amount
            // 
            this.ColFld5Amount.DataPropertyName = "Fld5Amount";
            this.ColFld5Amount.DataType = Liabrary.enumDataType.NumericOnly;
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle22.Format = "N2";
            this.ColFld5Amount.DefaultCellStyle = dataGridViewCellStyle22;
            this.ColFld5Amount.HeaderText = "Amt";
            this.ColFld5Amount.MinimumWidth = 6;
            this.ColFld5Amount.Name = "ColFld5Amount";
            this.ColFld5Amount.SumThisColumn = false;
            this.ColFld5Amount.TabStop = true;
            this.ColFld5Amount.Width = 70;
            // 
            // ColChqNo
            // 
            this.ColChqNo.DataPropertyName = "ChqNo";
            this.ColChqNo.DataType = Liabrary.enumDataType.Normal;
            this.ColChqNo.HeaderText = "ChqNo";
            this.ColChqNo.MinimumWidth = 6;
            this.ColChqNo.Name = "ColChqNo";
            this.ColChqNo.SumThisColumn = false;
            this.ColChqNo.TabStop = true;
            this.ColChqNo.Visible = false;
            this.ColChqNo.Width = 125;
            // 
            // ColChqDate
            // 
            this.ColChqDate.DataPropertyName = "ChqDate";
            this.ColChqDate.DataType = Liabrary.enumDataType.Normal;
            this.ColChqDate.HeaderText = "ChqDate";
            this.ColChqDate.MinimumWidth = 6;
            this.ColChqDate.Name = "ColChqDate";
            this.ColChqDate.SumThisColumn = false;
            this.ColChqDate.TabStop = true;
            this.ColChqDate.Visible = false;
            this.ColChqDate.Width = 125;
            // 
            // ColAdjBillId
            // 
            this.ColAdjBillId.DataPropertyName = "AdjBillId";
            this.ColAdjBillId.DataType = Liabrary.enumDataType.NumericOnly;
            this.ColAdjBillId.HeaderText = "AdjBillId";
            this.ColAdjBillId.MinimumWidth = 6;
            this.ColAdjBillId.Name = "ColAdjBillId";
            this.ColAdjBillId.SumThisColumn = false;
            this.ColAdjBillId.TabStop = true;
            this.ColAdjBillId.Visible = false;
            this.ColAdjBillId.Width = 125;
            // 
            // ColRecordId
            // 
            this.ColRecordId.DataPropertyName = "RecordId";
            this.ColRecordId.DataType = Liabrary.enumDataType.Normal;
            this.ColRecordId.HeaderText = "RecordId";
            this.ColRecordId.MinimumWidth = 6;
            this.ColRecordId.Name = "ColRecordId";
            this.ColRecordId.SumThisColumn = false;
            this.ColRecordId.TabStop = true;
            this.ColRecordId.Width = 125;
            // 
            // ColBankDetId
            // 
            this.ColBankDetId.DataPropertyName = "BankDetId";
            this.ColBankDetId.DataType = Liabrary.enumDataType.NumericOnly;
            this.ColBankDetId.HeaderText = "BankDetId";
            this.ColBankDetId.MinimumWidth = 6;
            this.ColBankDetId.Name = "ColBankDetId";
            this.ColBankDetId.SumThisColumn = false;
            this.ColBankDetId.TabStop = true;
            this.ColBankDetId.Width = 125;
            // 
            // ColAcEfctTotAdd
            // 
            this.ColAcEfctTotAdd.DataPropertyName = "AcEfctTotAdd";
            this.ColAcEfctTotAdd.DataType = Liabrary.enumDataType.Normal;
            this.ColAcEfctTotAdd.HeaderText = "AcEffectTotAdd";
            this.ColAcEfctTotAdd.MinimumWidth = 6;
            this.ColAcEfctTotAdd.Name = "ColAcEfctTotAdd";
            this.ColAcEfctTotAdd.ReadOnly = true;
            this.ColAcEfctTotAdd.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColAcEfctTotAdd.SumThisColumn = false;
            this.ColAcEfctTotAdd.TabStop = true;
            this.ColAcEfctTotAdd.Visible = false;
            this.ColAcEfctTotAdd.Width = 125;
            // 
            // ColAccId
            // 
            this.ColAccId.DataPropertyName = "AccId";
            this.ColAccId.DataType = Liabrary.enumDataType.Normal;
            this.ColAccId.HeaderText = "AccId";
            this.ColAccId.MinimumWidth = 6;
            this.ColAccId.Name = "ColAccId";
            this.ColAccId.SumThisColumn = false;
            this.ColAccId.TabStop = true;
            this.ColAccId.Width = 125;
            // 
            // ColAgentId
            // 
            this.ColAgentId.DataPropertyName = "AgentId";
            this.ColAgentId.DataType = Liabrary.enumDataType.Normal;
            this.ColAgentId.HeaderText = "AgentId";
            this.ColAgentId.MinimumWidth = 6;
            this.ColAgentId.Name = "ColAgentId";
            this.ColAgentId.SumThisColumn = false;
            this.ColAgentId.TabStop = true;
            this.ColAgentId.Width = 125;
            // 
            // ColBookId
            // 
            this.ColBookId.DataPropertyName = "BookId";
            this.ColBookId.DataType = Liabrary.enumDataType.Normal;
            this.ColBookId.HeaderText = "BookId";
            this.ColBookId.MinimumWidth = 6;
            this.ColBookId.Name = "ColBookId";
            this.ColBookId.SumThisColumn = false;
            this.ColBookId.TabStop = true;
            this.ColBookId.Width = 125;
            // 
            // ColAcGrpId
            // 
            this.ColAcGrpId.DataPropertyName = "AcGrpId";
            this.ColAcGrpId.DataType = Liabrary.enumDataType.Normal;
            this.ColAcGrpId.HeaderText = "AcGrpId";
            this.ColAcGrpId.MinimumWidth = 6;
            this.ColAcGrpId.Name = "ColAcGrpId";
            this.ColAcGrpId.SumThisColumn = false;
            this.ColAcGrpId.TabStop = true;
            this.ColAcGrpId.Width = 125;
            // 
            // ColBankId
            // 
            this.ColBankId.DataPropertyName = "BankId";
            this.ColBankId.DataType = Liabrary.enumDataType.NumericOnly;
            this.ColBankId.HeaderText = "BankId";
            this.ColBankId.MinimumWidth = 6;
            this.ColBankId.Name = "ColBankId";
            this.ColBankId.SumThisColumn = false;
            this.ColBankId.TabStop = true;
            this.ColBankId.Visible = false;
            this.ColBankId.Width = 125;
            // 
            // ColEntry
            // 
            this.ColEntry.DataPropertyName = "Entry";
            this.ColEntry.DataType = Liabrary.enumDataType.Normal;
            this.ColEntry.HeaderText = "Entry";
            this.ColEntry.MinimumWidth = 6;
            this.ColEntry.Name = "ColEntry";
            this.ColEntry.ReadOnly = true;
            this.ColEntry.SumThisColumn = false;
            this.ColEntry.TabStop = true;
            this.ColEntry.Width = 50;
            // 
            // ColTotAdjAmt
            // 
            this.ColTotAdjAmt.DataPropertyName = "TotAdjAmt";
            this.ColTotAdjAmt.DataType = Liabrary.enumDataType.NumericOnly;
            this.ColTotAdjAmt.HeaderText = "TotAdjAmt";
            this.ColTotAdjAmt.MinimumWidth = 6;
            this.ColTotAdjAmt.Name = "ColTotAdjAmt";
            this.ColTotAdjAmt.SumThisColumn = false;
            this.ColTotAdjAmt.TabStop = true;
            this.ColTotAdjAmt.Width = 125;
            // 
            // ColTotUnAdjAmt
            // 
            this.ColTotUnAdjAmt.DataPropertyName = "TotUnAdjAmt";
            this.ColTotUnAdjAmt.DataType = Liabrary.enumDataType.NumericOnly;
            this.ColTotUnAdjAmt.HeaderText = "TotUnAdjAmt";
            this.ColTotUnAdjAmt.MinimumWidth = 6;
            this.ColTotUnAdjAmt.Name = "ColTotUnAdjAmt";
            this.ColTotUnAdjAmt.SumThisColumn = false;
            this.ColTotUnAdjAmt.TabStop = true;
            this.ColTotUnAdjAmt.Width = 125;
            // 
            // ColChqBankId
            // 
            this.ColChqBankId.DataPropertyName = "ChqBankId";
            this.ColChqBankId.DataType = Liabrary.enumDataType.NumericOnly;
            this.ColChqBankId.HeaderText = "ChqBankId";
            this.ColChqBankId.MinimumWidth = 6;
            this.ColChqBankId.Name = "ColChqBankId";
            this.ColChqBankId.SumThisColumn = false;
            this.ColChqBankId.TabStop = true;
            this.ColChqBankId.Visible = false;
            this.ColChqBankId.Width = 125;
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
            this.cboBookId.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboBookId.FormattingEnabled = true;
            this.cboBookId.FormName_WithDll = "Liabrary.frmAccount";
            this.cboBookId.Location = new System.Drawing.Point(141, 37);
            this.cboBookId.Margin = new System.Windows.Forms.Padding(4);
            this.cboBookId.Name = "cboBookId";
            this.cboBookId.Size = new System.Drawing.Size(599, 30);
            this.cboBookId.SQLQuery.Add("select  AM.AccName as BookName,AM.AccId as BookId,");
            this.cboBookId.SQLQuery.Add("isnull(AM.CurBal,0) CurBal, isnull(Am.CurCrDr,\'\') CurCrDr,");
            this.cboBookId.SQLQuery.Add("isnull(AM.DrLimit,0) DrLimit,isnull(AM.CrLimit,0) CrLimit,isnull(AM.AccType,\'\') AccType");
            this.cboBookId.SQLQuery.Add("from CurrDb.AccMst AM");
            this.cboBookId.SQLQuery.Add("where AM.AccType In ( \'CASH\',\'BANK\')");
            this.cboBookId.SQLQuery.Add("order by AM.AccName");
            this.cboBookId.TabIndex = 2;
            this.cboBookId.Tag = "";
            this.cboBookId.ValueMember = "BookId";
            this.cboBookId.Validated += new System.EventHandler(this.cboBookId_Validated);
            // 
            // zalverioLabel4
            // 
            this.zalverioLabel4.AutoSize = true;
            this.zalverioLabel4.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel4.Location = new System.Drawing.Point(-4, 44);
            this.zalverioLabel4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel4.Name = "zalverioLabel4";
            this.zalverioLabel4.Size = new System.Drawing.Size(136, 17);
            this.zalverioLabel4.TabIndex = 59;
            this.zalverioLabel4.Text = "Cash/Bank Book :";
            // 
            // zalverioLabel6
            // 
            this.zalverioLabel6.AutoSize = true;
            this.zalverioLabel6.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel6.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel6.Location = new System.Drawing.Point(15, 5);
            this.zalverioLabel6.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel6.Name = "zalverioLabel6";
            this.zalverioLabel6.Size = new System.Drawing.Size(120, 20);
            this.zalverioLabel6.TabIndex = 58;
            this.zalverioLabel6.Text = "Transaction :";
            // 
            // cboModule
            // 
            this.cboModule.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboModule.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboModule.BackColor = System.Drawing.Color.White;
            this.cboModule.ColsToDisp = 0;
            this.cboModule.Database = Liabrary.enumDatabase.Current;
            this.cboModule.EntityName = "";
            this.cboModule.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboModule.FormattingEnabled = true;
            this.cboModule.Items.AddRange(new object[] {
            "RECEIPT",
            "PAYMENT"});
            this.cboModule.Location = new System.Drawing.Point(141, 3);
            this.cboModule.Margin = new System.Windows.Forms.Padding(4);
            this.cboModule.Name = "cboModule";
            this.cboModule.Size = new System.Drawing.Size(154, 26);
            this.cboModule.TabIndex = 1;
            this.cboModule.Validated += new System.EventHandler(this.cboModule_Validated);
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
            this.cboChqBankId.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboChqBankId.FormattingEnabled = true;
            this.cboChqBankId.FormName_WithDll = "Liabrary.frmChqBank";
            this.cboChqBankId.Items.AddRange(new object[] {
            "select AM.AccId, AM.AccName,  CM.CityName",
            "from CurrDb.AccMst AM",
            "left join CurrDb.CityMst CM on AM.CityId = CM.CityId",
            "where AM.AccType In( \'SUPPLIER\',\'CUSTOMER\',\'COMMON\')",
            "order by AM.AccName"});
            this.cboChqBankId.Location = new System.Drawing.Point(150, 136);
            this.cboChqBankId.Margin = new System.Windows.Forms.Padding(4);
            this.cboChqBankId.Name = "cboChqBankId";
            this.cboChqBankId.Size = new System.Drawing.Size(100, 30);
            this.cboChqBankId.SQLQuery.Add("select isnull(ChqBankName,\'\') ChqBankName,isnull(ChqBankId,0) ChqBankId");
            this.cboChqBankId.SQLQuery.Add("from CurrDb.ChqBankMst order by isnull(ChqBankName,\'\')");
            this.cboChqBankId.TabIndex = 6;
            this.cboChqBankId.Tag = "";
            this.cboChqBankId.ValueMember = "ChqBankId";
            // 
            // lblChqBank
            // 
            this.lblChqBank.AutoSize = true;
            this.lblChqBank.BackColor = System.Drawing.Color.Transparent;
            this.lblChqBank.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblChqBank.Location = new System.Drawing.Point(162, 114);
            this.lblChqBank.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblChqBank.Name = "lblChqBank";
            this.lblChqBank.Size = new System.Drawing.Size(76, 17);
            this.lblChqBank.TabIndex = 70;
            this.lblChqBank.Text = "Chq.Bank";
            // 
            // zalverioLabel5
            // 
            this.zalverioLabel5.AutoSize = true;
            this.zalverioLabel5.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel5.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel5.Location = new System.Drawing.Point(513, 114);
            this.zalverioLabel5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel5.Name = "zalverioLabel5";
            this.zalverioLabel5.Size = new System.Drawing.Size(138, 17);
            this.zalverioLabel5.TabIndex = 69;
            this.zalverioLabel5.Text = "Chq/Cash.Amount";
            // 
            // txtAmount
            // 
            this.txtAmount.BackColor = System.Drawing.Color.White;
            this.txtAmount.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtAmount.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtAmount.DataType = Liabrary.enumDataType.NumericOnly;
            this.txtAmount.DisplayFormat = "N2";
            this.txtAmount.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAmount.Location = new System.Drawing.Point(510, 136);
            this.txtAmount.Margin = new System.Windows.Forms.Padding(4);
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.Size = new System.Drawing.Size(144, 29);
            this.txtAmount.TabIndex = 9;
            this.txtAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAmount.ToolTip = "";
            this.txtAmount.Validated += new System.EventHandler(this.txtAdjAmt_Validated_1);
            // 
            // txtChqDate
            // 
            this.txtChqDate.BackColor = System.Drawing.Color.White;
            this.txtChqDate.CurrentDateTime = true;
            this.txtChqDate.DataType = Liabrary.enumDataType.Date;
            this.txtChqDate.DisplayFormat = "dd/MM/yyyy";
            this.txtChqDate.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtChqDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtChqDate.Location = new System.Drawing.Point(386, 136);
            this.txtChqDate.Margin = new System.Windows.Forms.Padding(4);
            this.txtChqDate.Mask = "00/00/0000";
            this.txtChqDate.Name = "txtChqDate";
            this.txtChqDate.Size = new System.Drawing.Size(118, 29);
            this.txtChqDate.TabIndex = 8;
            // 
            // lblChqDt
            // 
            this.lblChqDt.AutoSize = true;
            this.lblChqDt.BackColor = System.Drawing.Color.Transparent;
            this.lblChqDt.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblChqDt.Location = new System.Drawing.Point(411, 114);
            this.lblChqDt.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblChqDt.Name = "lblChqDt";
            this.lblChqDt.Size = new System.Drawing.Size(83, 17);
            this.lblChqDt.TabIndex = 68;
            this.lblChqDt.Text = "Cheque.Dt";
            // 
            // lblChqno
            // 
            this.lblChqno.AutoSize = true;
            this.lblChqno.BackColor = System.Drawing.Color.Transparent;
            this.lblChqno.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblChqno.Location = new System.Drawing.Point(284, 114);
            this.lblChqno.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblChqno.Name = "lblChqno";
            this.lblChqno.Size = new System.Drawing.Size(85, 17);
            this.lblChqno.TabIndex = 66;
            this.lblChqno.Text = "ChequeNo.";
            // 
            // txtChqNo
            // 
            this.txtChqNo.BackColor = System.Drawing.Color.White;
            this.txtChqNo.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtChqNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtChqNo.DataType = Liabrary.enumDataType.NumericOnly;
            this.txtChqNo.DisplayFormat = "";
            this.txtChqNo.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtChqNo.Location = new System.Drawing.Point(257, 136);
            this.txtChqNo.Margin = new System.Windows.Forms.Padding(4);
            this.txtChqNo.Name = "txtChqNo";
            this.txtChqNo.Size = new System.Drawing.Size(122, 29);
            this.txtChqNo.TabIndex = 7;
            this.txtChqNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtChqNo.ToolTip = "";
            this.txtChqNo.Validating += new System.ComponentModel.CancelEventHandler(this.txtChqNo_Validating);
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Location = new System.Drawing.Point(1354, 700);
            this.btnClose.Margin = new System.Windows.Forms.Padding(4);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(141, 43);
            this.btnClose.TabIndex = 19;
            this.btnClose.Text = "&Close";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnRefresh
            // 
            this.btnRefresh.BackColor = System.Drawing.Color.Transparent;
            this.btnRefresh.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRefresh.Location = new System.Drawing.Point(1342, 43);
            this.btnRefresh.Margin = new System.Windows.Forms.Padding(4);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(153, 34);
            this.btnRefresh.TabIndex = 123;
            this.btnRefresh.Text = "Refresh";
            this.btnRefresh.UseVisualStyleBackColor = false;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // zalverioLabel2
            // 
            this.zalverioLabel2.AutoSize = true;
            this.zalverioLabel2.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel2.Location = new System.Drawing.Point(59, 114);
            this.zalverioLabel2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel2.Name = "zalverioLabel2";
            this.zalverioLabel2.Size = new System.Drawing.Size(51, 17);
            this.zalverioLabel2.TabIndex = 73;
            this.zalverioLabel2.Text = "Bill No";
            // 
            // txtBillNoChr
            // 
            this.txtBillNoChr.BackColor = System.Drawing.Color.White;
            this.txtBillNoChr.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtBillNoChr.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtBillNoChr.DataType = Liabrary.enumDataType.Normal;
            this.txtBillNoChr.DisplayFormat = "";
            this.txtBillNoChr.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBillNoChr.Location = new System.Drawing.Point(17, 136);
            this.txtBillNoChr.Margin = new System.Windows.Forms.Padding(4);
            this.txtBillNoChr.Name = "txtBillNoChr";
            this.txtBillNoChr.Size = new System.Drawing.Size(127, 29);
            this.txtBillNoChr.TabIndex = 5;
            this.txtBillNoChr.ToolTip = "";
            this.txtBillNoChr.Validated += new System.EventHandler(this.txtBillNoChr_Validated);
            // 
            // zalverioLabel7
            // 
            this.zalverioLabel7.AutoSize = true;
            this.zalverioLabel7.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel7.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel7.Location = new System.Drawing.Point(687, 114);
            this.zalverioLabel7.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel7.Name = "zalverioLabel7";
            this.zalverioLabel7.Size = new System.Drawing.Size(89, 17);
            this.zalverioLabel7.TabIndex = 77;
            this.zalverioLabel7.Text = "Adust Amt.";
            // 
            // txtAdjAmt
            // 
            this.txtAdjAmt.BackColor = System.Drawing.Color.White;
            this.txtAdjAmt.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtAdjAmt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtAdjAmt.DataType = Liabrary.enumDataType.NumericOnly;
            this.txtAdjAmt.DisplayFormat = "N2";
            this.txtAdjAmt.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAdjAmt.Location = new System.Drawing.Point(661, 136);
            this.txtAdjAmt.Margin = new System.Windows.Forms.Padding(4);
            this.txtAdjAmt.Name = "txtAdjAmt";
            this.txtAdjAmt.Size = new System.Drawing.Size(126, 29);
            this.txtAdjAmt.TabIndex = 10;
            this.txtAdjAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAdjAmt.ToolTip = "";
            this.txtAdjAmt.Validated += new System.EventHandler(this.txtAdjAmt_Validated_1);
            // 
            // lblFld1Caption
            // 
            this.lblFld1Caption.AutoSize = true;
            this.lblFld1Caption.BackColor = System.Drawing.Color.Transparent;
            this.lblFld1Caption.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFld1Caption.Location = new System.Drawing.Point(829, 114);
            this.lblFld1Caption.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblFld1Caption.Name = "lblFld1Caption";
            this.lblFld1Caption.Size = new System.Drawing.Size(91, 17);
            this.lblFld1Caption.TabIndex = 79;
            this.lblFld1Caption.Text = "Fld1Caption";
            // 
            // txtFld1Perc
            // 
            this.txtFld1Perc.BackColor = System.Drawing.Color.White;
            this.txtFld1Perc.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtFld1Perc.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtFld1Perc.DataType = Liabrary.enumDataType.NumericOnly;
            this.txtFld1Perc.DisplayFormat = "N2";
            this.txtFld1Perc.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFld1Perc.Location = new System.Drawing.Point(793, 136);
            this.txtFld1Perc.Margin = new System.Windows.Forms.Padding(4);
            this.txtFld1Perc.Name = "txtFld1Perc";
            this.txtFld1Perc.Size = new System.Drawing.Size(70, 29);
            this.txtFld1Perc.TabIndex = 11;
            this.txtFld1Perc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtFld1Perc.ToolTip = "";
            this.txtFld1Perc.Validated += new System.EventHandler(this.txtAdjAmt_Validated_1);
            // 
            // lblFld2Caption
            // 
            this.lblFld2Caption.AutoSize = true;
            this.lblFld2Caption.BackColor = System.Drawing.Color.Transparent;
            this.lblFld2Caption.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFld2Caption.Location = new System.Drawing.Point(1052, 114);
            this.lblFld2Caption.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblFld2Caption.Name = "lblFld2Caption";
            this.lblFld2Caption.Size = new System.Drawing.Size(91, 17);
            this.lblFld2Caption.TabIndex = 81;
            this.lblFld2Caption.Text = "Fld2Caption";
            // 
            // txtFld2Perc
            // 
            this.txtFld2Perc.BackColor = System.Drawing.Color.White;
            this.txtFld2Perc.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtFld2Perc.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtFld2Perc.DataType = Liabrary.enumDataType.NumericOnly;
            this.txtFld2Perc.DisplayFormat = "N2";
            this.txtFld2Perc.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFld2Perc.Location = new System.Drawing.Point(1002, 136);
            this.txtFld2Perc.Margin = new System.Windows.Forms.Padding(4);
            this.txtFld2Perc.Name = "txtFld2Perc";
            this.txtFld2Perc.Size = new System.Drawing.Size(70, 29);
            this.txtFld2Perc.TabIndex = 13;
            this.txtFld2Perc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtFld2Perc.ToolTip = "";
            this.txtFld2Perc.Validated += new System.EventHandler(this.txtAdjAmt_Validated_1);
            // 
            // lblFld3Caption
            // 
            this.lblFld3Caption.AutoSize = true;
            this.lblFld3Caption.BackColor = System.Drawing.Color.Transparent;
            this.lblFld3Caption.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFld3Caption.Location = new System.Drawing.Point(1257, 114);
            this.lblFld3Caption.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblFld3Caption.Name = "lblFld3Caption";
            this.lblFld3Caption.Size = new System.Drawing.Size(91, 17);
            this.lblFld3Caption.TabIndex = 83;
            this.lblFld3Caption.Text = "Fld3Caption";
            // 
            // txtFld2Amount
            // 
            this.txtFld2Amount.BackColor = System.Drawing.Color.White;
            this.txtFld2Amount.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtFld2Amount.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtFld2Amount.DataType = Liabrary.enumDataType.NumericOnly;
            this.txtFld2Amount.DisplayFormat = "N2";
            this.txtFld2Amount.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFld2Amount.Location = new System.Drawing.Point(1077, 136);
            this.txtFld2Amount.Margin = new System.Windows.Forms.Padding(4);
            this.txtFld2Amount.Name = "txtFld2Amount";
            this.txtFld2Amount.Size = new System.Drawing.Size(126, 29);
            this.txtFld2Amount.TabIndex = 14;
            this.txtFld2Amount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtFld2Amount.ToolTip = "";
            this.txtFld2Amount.Validated += new System.EventHandler(this.txtAdjAmt_Validated_1);
            // 
            // zalverioLabel10
            // 
            this.zalverioLabel10.AutoSize = true;
            this.zalverioLabel10.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel10.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel10.Location = new System.Drawing.Point(305, 9);
            this.zalverioLabel10.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel10.Name = "zalverioLabel10";
            this.zalverioLabel10.Size = new System.Drawing.Size(76, 17);
            this.zalverioLabel10.TabIndex = 89;
            this.zalverioLabel10.Text = "Voucher :";
            // 
            // txtVouChr
            // 
            this.txtVouChr.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.txtVouChr.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtVouChr.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtVouChr.DataType = Liabrary.enumDataType.NumericOnly;
            this.txtVouChr.DisplayFormat = "";
            this.txtVouChr.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtVouChr.ForeColor = System.Drawing.Color.Black;
            this.txtVouChr.Location = new System.Drawing.Point(390, 3);
            this.txtVouChr.Margin = new System.Windows.Forms.Padding(4);
            this.txtVouChr.Name = "txtVouChr";
            this.txtVouChr.Size = new System.Drawing.Size(27, 29);
            this.txtVouChr.TabIndex = 88;
            this.txtVouChr.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtVouChr.ToolTip = "";
            // 
            // txtVoucher
            // 
            this.txtVoucher.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.txtVoucher.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtVoucher.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtVoucher.DataType = Liabrary.enumDataType.NumericOnly;
            this.txtVoucher.DisplayFormat = "";
            this.txtVoucher.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtVoucher.ForeColor = System.Drawing.Color.Black;
            this.txtVoucher.Location = new System.Drawing.Point(424, 3);
            this.txtVoucher.Margin = new System.Windows.Forms.Padding(4);
            this.txtVoucher.Name = "txtVoucher";
            this.txtVoucher.Size = new System.Drawing.Size(109, 29);
            this.txtVoucher.TabIndex = 86;
            this.txtVoucher.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtVoucher.ToolTip = "";
            // 
            // TextNextSlip
            // 
            this.TextNextSlip.BackColor = System.Drawing.Color.White;
            this.TextNextSlip.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextNextSlip.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextNextSlip.DataType = Liabrary.enumDataType.Normal;
            this.TextNextSlip.DisplayFormat = "";
            this.TextNextSlip.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextNextSlip.Location = new System.Drawing.Point(354, 73);
            this.TextNextSlip.Margin = new System.Windows.Forms.Padding(4);
            this.TextNextSlip.MaxLength = 1;
            this.TextNextSlip.Name = "TextNextSlip";
            this.TextNextSlip.Size = new System.Drawing.Size(27, 29);
            this.TextNextSlip.TabIndex = 4;
            this.TextNextSlip.ToolTip = "";
            this.TextNextSlip.Validated += new System.EventHandler(this.TextNextSlip_Validated);
            // 
            // zalverioLabel12
            // 
            this.zalverioLabel12.AutoSize = true;
            this.zalverioLabel12.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel12.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel12.Location = new System.Drawing.Point(267, 81);
            this.zalverioLabel12.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel12.Name = "zalverioLabel12";
            this.zalverioLabel12.Size = new System.Drawing.Size(82, 17);
            this.zalverioLabel12.TabIndex = 93;
            this.zalverioLabel12.Text = "Next Slip :";
            // 
            // zalverioLabel13
            // 
            this.zalverioLabel13.AutoSize = true;
            this.zalverioLabel13.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel13.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel13.Location = new System.Drawing.Point(543, 9);
            this.zalverioLabel13.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel13.Name = "zalverioLabel13";
            this.zalverioLabel13.Size = new System.Drawing.Size(63, 17);
            this.zalverioLabel13.TabIndex = 92;
            this.zalverioLabel13.Text = "SlipNo :";
            // 
            // txtSlipNo
            // 
            this.txtSlipNo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.txtSlipNo.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSlipNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSlipNo.DataType = Liabrary.enumDataType.NumericOnly;
            this.txtSlipNo.DisplayFormat = "N0";
            this.txtSlipNo.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSlipNo.ForeColor = System.Drawing.Color.Black;
            this.txtSlipNo.Location = new System.Drawing.Point(613, 3);
            this.txtSlipNo.Margin = new System.Windows.Forms.Padding(4);
            this.txtSlipNo.Mendatory = true;
            this.txtSlipNo.Name = "txtSlipNo";
            this.txtSlipNo.Size = new System.Drawing.Size(127, 29);
            this.txtSlipNo.TabIndex = 91;
            this.txtSlipNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSlipNo.ToolTip = "";
            // 
            // txtFld1Amount
            // 
            this.txtFld1Amount.BackColor = System.Drawing.Color.White;
            this.txtFld1Amount.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtFld1Amount.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtFld1Amount.DataType = Liabrary.enumDataType.NumericOnly;
            this.txtFld1Amount.DisplayFormat = "N2";
            this.txtFld1Amount.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFld1Amount.Location = new System.Drawing.Point(869, 136);
            this.txtFld1Amount.Margin = new System.Windows.Forms.Padding(4);
            this.txtFld1Amount.Name = "txtFld1Amount";
            this.txtFld1Amount.Size = new System.Drawing.Size(126, 29);
            this.txtFld1Amount.TabIndex = 12;
            this.txtFld1Amount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtFld1Amount.ToolTip = "";
            this.txtFld1Amount.Validated += new System.EventHandler(this.txtAdjAmt_Validated_1);
            // 
            // txtFld3Amount
            // 
            this.txtFld3Amount.BackColor = System.Drawing.Color.White;
            this.txtFld3Amount.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtFld3Amount.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtFld3Amount.DataType = Liabrary.enumDataType.NumericOnly;
            this.txtFld3Amount.DisplayFormat = "N2";
            this.txtFld3Amount.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFld3Amount.Location = new System.Drawing.Point(1286, 136);
            this.txtFld3Amount.Margin = new System.Windows.Forms.Padding(4);
            this.txtFld3Amount.Name = "txtFld3Amount";
            this.txtFld3Amount.Size = new System.Drawing.Size(126, 29);
            this.txtFld3Amount.TabIndex = 16;
            this.txtFld3Amount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtFld3Amount.ToolTip = "";
            this.txtFld3Amount.Validated += new System.EventHandler(this.txtAdjAmt_Validated_1);
            // 
            // txtFld3Perc
            // 
            this.txtFld3Perc.BackColor = System.Drawing.Color.White;
            this.txtFld3Perc.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtFld3Perc.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtFld3Perc.DataType = Liabrary.enumDataType.NumericOnly;
            this.txtFld3Perc.DisplayFormat = "N2";
            this.txtFld3Perc.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFld3Perc.Location = new System.Drawing.Point(1210, 136);
            this.txtFld3Perc.Margin = new System.Windows.Forms.Padding(4);
            this.txtFld3Perc.Name = "txtFld3Perc";
            this.txtFld3Perc.Size = new System.Drawing.Size(70, 29);
            this.txtFld3Perc.TabIndex = 15;
            this.txtFld3Perc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtFld3Perc.ToolTip = "";
            this.txtFld3Perc.Validated += new System.EventHandler(this.txtAdjAmt_Validated_1);
            // 
            // zalverioLabel3
            // 
            this.zalverioLabel3.AutoSize = true;
            this.zalverioLabel3.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel3.ForeColor = System.Drawing.Color.Red;
            this.zalverioLabel3.Location = new System.Drawing.Point(-4, 701);
            this.zalverioLabel3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel3.Name = "zalverioLabel3";
            this.zalverioLabel3.Size = new System.Drawing.Size(185, 17);
            this.zalverioLabel3.TabIndex = 97;
            this.zalverioLabel3.Text = "Press F5 To Refresh Data";
            // 
            // btnProceed
            // 
            this.btnProceed.BackColor = System.Drawing.Color.Transparent;
            this.btnProceed.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnProceed.Location = new System.Drawing.Point(1418, 135);
            this.btnProceed.Margin = new System.Windows.Forms.Padding(4);
            this.btnProceed.Name = "btnProceed";
            this.btnProceed.Size = new System.Drawing.Size(81, 34);
            this.btnProceed.TabIndex = 17;
            this.btnProceed.Text = "&Save";
            this.btnProceed.UseVisualStyleBackColor = false;
            this.btnProceed.Click += new System.EventHandler(this.btnProceed_Click);
            this.btnProceed.KeyDown += new System.Windows.Forms.KeyEventHandler(this.btnProceed_KeyDown);
            // 
            // zalverioLabel14
            // 
            this.zalverioLabel14.AutoSize = true;
            this.zalverioLabel14.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel14.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel14.ForeColor = System.Drawing.Color.Red;
            this.zalverioLabel14.Location = new System.Drawing.Point(-4, 724);
            this.zalverioLabel14.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel14.Name = "zalverioLabel14";
            this.zalverioLabel14.Size = new System.Drawing.Size(250, 17);
            this.zalverioLabel14.TabIndex = 99;
            this.zalverioLabel14.Text = "Press PGUP To set Focus on BillNo";
            // 
            // zalverioLabel15
            // 
            this.zalverioLabel15.AutoSize = true;
            this.zalverioLabel15.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel15.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel15.ForeColor = System.Drawing.Color.Red;
            this.zalverioLabel15.Location = new System.Drawing.Point(271, 724);
            this.zalverioLabel15.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel15.Name = "zalverioLabel15";
            this.zalverioLabel15.Size = new System.Drawing.Size(242, 17);
            this.zalverioLabel15.TabIndex = 100;
            this.zalverioLabel15.Text = "Press PGDN To set Focus on Grid";
            // 
            // txtDate
            // 
            this.txtDate.BackColor = System.Drawing.Color.White;
            this.txtDate.CurrentDateTime = true;
            this.txtDate.DataType = Liabrary.enumDataType.Date;
            this.txtDate.DisplayFormat = "dd/MM/yyyy";
            this.txtDate.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDate.FYValidating = true;
            this.txtDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtDate.Location = new System.Drawing.Point(141, 73);
            this.txtDate.Margin = new System.Windows.Forms.Padding(4);
            this.txtDate.Mask = "00/00/0000";
            this.txtDate.Name = "txtDate";
            this.txtDate.Size = new System.Drawing.Size(118, 29);
            this.txtDate.TabIndex = 3;
            this.txtDate.Enter += new System.EventHandler(this.txtDate_Enter);
            this.txtDate.Validated += new System.EventHandler(this.txtDate_Validated);
            // 
            // zalverioLabel16
            // 
            this.zalverioLabel16.AutoSize = true;
            this.zalverioLabel16.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel16.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel16.Location = new System.Drawing.Point(84, 81);
            this.zalverioLabel16.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel16.Name = "zalverioLabel16";
            this.zalverioLabel16.Size = new System.Drawing.Size(52, 17);
            this.zalverioLabel16.TabIndex = 102;
            this.zalverioLabel16.Text = "Date :";
            // 
            // chkOnlyPending
            // 
            this.chkOnlyPending.AutoSize = true;
            this.chkOnlyPending.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chkOnlyPending.Location = new System.Drawing.Point(1342, 5);
            this.chkOnlyPending.Margin = new System.Windows.Forms.Padding(4);
            this.chkOnlyPending.Name = "chkOnlyPending";
            this.chkOnlyPending.Size = new System.Drawing.Size(162, 22);
            this.chkOnlyPending.TabIndex = 91;
            this.chkOnlyPending.Text = "&Only Pending Bills";
            this.chkOnlyPending.UseVisualStyleBackColor = true;
            // 
            // zalverioLabel18
            // 
            this.zalverioLabel18.AutoSize = true;
            this.zalverioLabel18.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel18.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel18.Location = new System.Drawing.Point(789, 81);
            this.zalverioLabel18.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel18.Name = "zalverioLabel18";
            this.zalverioLabel18.Size = new System.Drawing.Size(87, 17);
            this.zalverioLabel18.TabIndex = 109;
            this.zalverioLabel18.Text = "Adj. Amt. :";
            // 
            // txtTotAdjAmt
            // 
            this.txtTotAdjAmt.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.txtTotAdjAmt.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTotAdjAmt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTotAdjAmt.DataType = Liabrary.enumDataType.NumericOnly;
            this.txtTotAdjAmt.DisplayFormat = "N2";
            this.txtTotAdjAmt.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTotAdjAmt.ForeColor = System.Drawing.Color.Black;
            this.txtTotAdjAmt.Location = new System.Drawing.Point(883, 75);
            this.txtTotAdjAmt.Margin = new System.Windows.Forms.Padding(4);
            this.txtTotAdjAmt.Name = "txtTotAdjAmt";
            this.txtTotAdjAmt.Size = new System.Drawing.Size(134, 29);
            this.txtTotAdjAmt.TabIndex = 107;
            this.txtTotAdjAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTotAdjAmt.ToolTip = "";
            // 
            // zalverioLabel19
            // 
            this.zalverioLabel19.AutoSize = true;
            this.zalverioLabel19.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel19.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel19.Location = new System.Drawing.Point(545, 82);
            this.zalverioLabel19.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel19.Name = "zalverioLabel19";
            this.zalverioLabel19.Size = new System.Drawing.Size(106, 17);
            this.zalverioLabel19.TabIndex = 108;
            this.zalverioLabel19.Text = "UnAdj. Amt. :";
            // 
            // txtUnAdjAmt
            // 
            this.txtUnAdjAmt.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.txtUnAdjAmt.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtUnAdjAmt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtUnAdjAmt.DataType = Liabrary.enumDataType.NumericOnly;
            this.txtUnAdjAmt.DisplayFormat = "N2";
            this.txtUnAdjAmt.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtUnAdjAmt.ForeColor = System.Drawing.Color.Black;
            this.txtUnAdjAmt.Location = new System.Drawing.Point(658, 75);
            this.txtUnAdjAmt.Margin = new System.Windows.Forms.Padding(4);
            this.txtUnAdjAmt.Name = "txtUnAdjAmt";
            this.txtUnAdjAmt.Size = new System.Drawing.Size(127, 29);
            this.txtUnAdjAmt.TabIndex = 106;
            this.txtUnAdjAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtUnAdjAmt.ToolTip = "";
            // 
            // zalverioLabel25
            // 
            this.zalverioLabel25.AutoSize = true;
            this.zalverioLabel25.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel25.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel25.ForeColor = System.Drawing.Color.Red;
            this.zalverioLabel25.Location = new System.Drawing.Point(1297, 8);
            this.zalverioLabel25.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel25.Name = "zalverioLabel25";
            this.zalverioLabel25.Size = new System.Drawing.Size(27, 17);
            this.zalverioLabel25.TabIndex = 118;
            this.zalverioLabel25.Text = "F9";
            // 
            // zalverioLabel11
            // 
            this.zalverioLabel11.AutoSize = true;
            this.zalverioLabel11.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel11.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel11.ForeColor = System.Drawing.Color.Red;
            this.zalverioLabel11.Location = new System.Drawing.Point(530, 724);
            this.zalverioLabel11.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel11.Name = "zalverioLabel11";
            this.zalverioLabel11.Size = new System.Drawing.Size(306, 17);
            this.zalverioLabel11.TabIndex = 124;
            this.zalverioLabel11.Text = "Press SPACEBAR To Delete/Modify Record";
            // 
            // TextChqAmt
            // 
            this.TextChqAmt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.TextChqAmt.BackColor = System.Drawing.Color.White;
            this.TextChqAmt.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextChqAmt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextChqAmt.DataType = Liabrary.enumDataType.NumericOnly;
            this.TextChqAmt.DisplayFormat = "N2";
            this.TextChqAmt.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextChqAmt.Location = new System.Drawing.Point(1218, 705);
            this.TextChqAmt.Margin = new System.Windows.Forms.Padding(4);
            this.TextChqAmt.MaxLength = 6;
            this.TextChqAmt.Name = "TextChqAmt";
            this.TextChqAmt.Size = new System.Drawing.Size(130, 29);
            this.TextChqAmt.TabIndex = 126;
            this.TextChqAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TextChqAmt.ToolTip = "";
            // 
            // zalverioLabel1
            // 
            this.zalverioLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.zalverioLabel1.AutoSize = true;
            this.zalverioLabel1.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel1.Location = new System.Drawing.Point(1119, 711);
            this.zalverioLabel1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel1.Name = "zalverioLabel1";
            this.zalverioLabel1.Size = new System.Drawing.Size(91, 17);
            this.zalverioLabel1.TabIndex = 128;
            this.zalverioLabel1.Text = "Chq. Amt. :";
            // 
            // TextCashAmt
            // 
            this.TextCashAmt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.TextCashAmt.BackColor = System.Drawing.Color.White;
            this.TextCashAmt.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextCashAmt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextCashAmt.DataType = Liabrary.enumDataType.NumericOnly;
            this.TextCashAmt.DisplayFormat = "N2";
            this.TextCashAmt.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextCashAmt.Location = new System.Drawing.Point(980, 704);
            this.TextCashAmt.Margin = new System.Windows.Forms.Padding(4);
            this.TextCashAmt.MaxLength = 6;
            this.TextCashAmt.Name = "TextCashAmt";
            this.TextCashAmt.Size = new System.Drawing.Size(130, 29);
            this.TextCashAmt.TabIndex = 125;
            this.TextCashAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TextCashAmt.ToolTip = "";
            // 
            // zalverioLabel8
            // 
            this.zalverioLabel8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.zalverioLabel8.AutoSize = true;
            this.zalverioLabel8.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel8.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel8.Location = new System.Drawing.Point(881, 710);
            this.zalverioLabel8.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel8.Name = "zalverioLabel8";
            this.zalverioLabel8.Size = new System.Drawing.Size(93, 17);
            this.zalverioLabel8.TabIndex = 127;
            this.zalverioLabel8.Text = "Cash Amt. :";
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
            this.cboAgentId.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboAgentId.FormattingEnabled = true;
            this.cboAgentId.FormName_WithDll = "Liabrary.frmAccount";
            this.cboAgentId.Location = new System.Drawing.Point(840, 3);
            this.cboAgentId.Margin = new System.Windows.Forms.Padding(4);
            this.cboAgentId.Name = "cboAgentId";
            this.cboAgentId.Size = new System.Drawing.Size(448, 30);
            this.cboAgentId.SQLQuery.Add("select  AM.AccName as AgentName,AM.AccId as AgentId,isnull(AM.BlockNo,\'\') BlockNo,");
            this.cboAgentId.SQLQuery.Add("isnull(AM.Street,\'\') Street,isnull(AM.LandMark,\'\') LandMark,isnull(CityMst.CityName,\'\') CityName,");
            this.cboAgentId.SQLQuery.Add("isnull(AM.CurBal,0) CurBal, isnull(Am.CurCrDr,\'\') CurCrDr,isnull(AM.MobNo,\'\') MobNo,");
            this.cboAgentId.SQLQuery.Add("isnull(AM.IsDnd,\'\') IsDnd,");
            this.cboAgentId.SQLQuery.Add("isnull(AM.DrLimit,0) DrLimit,isnull(AM.CrLimit,0) CrLimit,isnull(AM.BlackList,\'\') BlackList");
            this.cboAgentId.SQLQuery.Add("from CurrDb.AccMst AM");
            this.cboAgentId.SQLQuery.Add("left join CurrDb.CityMst on CityMst.CityId = AM.CityId");
            this.cboAgentId.SQLQuery.Add("order by AM.AccName");
            this.cboAgentId.TabIndex = 129;
            this.cboAgentId.Tag = "";
            this.cboAgentId.ValueMember = "AgentId";
            // 
            // zalverioLabel9
            // 
            this.zalverioLabel9.AutoSize = true;
            this.zalverioLabel9.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel9.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel9.Location = new System.Drawing.Point(777, 10);
            this.zalverioLabel9.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel9.Name = "zalverioLabel9";
            this.zalverioLabel9.Size = new System.Drawing.Size(61, 17);
            this.zalverioLabel9.TabIndex = 130;
            this.zalverioLabel9.Text = "Agent :";
            // 
            // zalverioLabel17
            // 
            this.zalverioLabel17.AutoSize = true;
            this.zalverioLabel17.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel17.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel17.ForeColor = System.Drawing.Color.Red;
            this.zalverioLabel17.Location = new System.Drawing.Point(271, 700);
            this.zalverioLabel17.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel17.Name = "zalverioLabel17";
            this.zalverioLabel17.Size = new System.Drawing.Size(260, 17);
            this.zalverioLabel17.TabIndex = 131;
            this.zalverioLabel17.Text = "Press F7 To Single Date Saved Data";
            // 
            // txtSrNo
            // 
            this.txtSrNo.BackColor = System.Drawing.Color.White;
            this.txtSrNo.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSrNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSrNo.DataType = Liabrary.enumDataType.Normal;
            this.txtSrNo.DisplayFormat = "";
            this.txtSrNo.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSrNo.Location = new System.Drawing.Point(451, 73);
            this.txtSrNo.Margin = new System.Windows.Forms.Padding(4);
            this.txtSrNo.MaxLength = 5;
            this.txtSrNo.Name = "txtSrNo";
            this.txtSrNo.Size = new System.Drawing.Size(80, 29);
            this.txtSrNo.TabIndex = 132;
            this.txtSrNo.ToolTip = "";
            this.txtSrNo.Validated += new System.EventHandler(this.txtSrNo_Validated);
            // 
            // zalverioLabel20
            // 
            this.zalverioLabel20.AutoSize = true;
            this.zalverioLabel20.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel20.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel20.Location = new System.Drawing.Point(395, 80);
            this.zalverioLabel20.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel20.Name = "zalverioLabel20";
            this.zalverioLabel20.Size = new System.Drawing.Size(54, 17);
            this.zalverioLabel20.TabIndex = 133;
            this.zalverioLabel20.Text = "SrNo :";
            // 
            // frmBillAdjustDetNew
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1506, 747);
            this.Controls.Add(this.txtSrNo);
            this.Controls.Add(this.zalverioLabel20);
            this.Controls.Add(this.zalverioLabel17);
            this.Controls.Add(this.cboAgentId);
            this.Controls.Add(this.zalverioLabel9);
            this.Controls.Add(this.TextChqAmt);
            this.Controls.Add(this.zalverioLabel1);
            this.Controls.Add(this.TextCashAmt);
            this.Controls.Add(this.zalverioLabel8);
            this.Controls.Add(this.zalverioLabel11);
            this.Controls.Add(this.zalverioLabel25);
            this.Controls.Add(this.zalverioLabel18);
            this.Controls.Add(this.txtTotAdjAmt);
            this.Controls.Add(this.zalverioLabel19);
            this.Controls.Add(this.txtUnAdjAmt);
            this.Controls.Add(this.chkOnlyPending);
            this.Controls.Add(this.zalverioLabel16);
            this.Controls.Add(this.txtDate);
            this.Controls.Add(this.zalverioLabel15);
            this.Controls.Add(this.zalverioLabel14);
            this.Controls.Add(this.btnProceed);
            this.Controls.Add(this.zalverioLabel3);
            this.Controls.Add(this.txtFld3Amount);
            this.Controls.Add(this.txtFld3Perc);
            this.Controls.Add(this.txtFld1Amount);
            this.Controls.Add(this.TextNextSlip);
            this.Controls.Add(this.zalverioLabel12);
            this.Controls.Add(this.zalverioLabel13);
            this.Controls.Add(this.txtSlipNo);
            this.Controls.Add(this.zalverioLabel10);
            this.Controls.Add(this.txtVouChr);
            this.Controls.Add(this.txtVoucher);
            this.Controls.Add(this.lblFld3Caption);
            this.Controls.Add(this.txtFld2Amount);
            this.Controls.Add(this.lblFld2Caption);
            this.Controls.Add(this.txtFld2Perc);
            this.Controls.Add(this.lblFld1Caption);
            this.Controls.Add(this.txtFld1Perc);
            this.Controls.Add(this.zalverioLabel7);
            this.Controls.Add(this.txtAdjAmt);
            this.Controls.Add(this.zalverioLabel2);
            this.Controls.Add(this.txtBillNoChr);
            this.Controls.Add(this.btnRefresh);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.cboChqBankId);
            this.Controls.Add(this.lblChqBank);
            this.Controls.Add(this.zalverioLabel5);
            this.Controls.Add(this.txtAmount);
            this.Controls.Add(this.txtChqDate);
            this.Controls.Add(this.lblChqDt);
            this.Controls.Add(this.lblChqno);
            this.Controls.Add(this.txtChqNo);
            this.Controls.Add(this.cboBookId);
            this.Controls.Add(this.zalverioLabel4);
            this.Controls.Add(this.zalverioLabel6);
            this.Controls.Add(this.cboModule);
            this.Controls.Add(this.grdPurc);
            this.EntityName = "RcptMst";
            this.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.msgInsertNotify = false;
            this.Name = "frmBillAdjustDetNew";
            this.Text = "Income/Expense Bill Adustment module";
            this.ViewBoxWidth = 400;
            this.Load += new System.EventHandler(this.frmPurcChlnMst_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmBillAdjustDet_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.grdPurc)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        /// <summary>
        /// Column order here matches the grid's AddRange order; code finds columns by name, so
        /// renaming a column means changing the string lookups in the form too.
        /// </summary>
        private Liabrary.ZalverioDataGridView grdPurc;
        private ZalverioTextBoxColumn ColCode;
        private ZalverioTextBoxColumn ColBillNoChr;
        private ZalverioTextBoxColumn ColDate;
        private ZalverioTextBoxColumn ColAccName;
        private ZalverioTextBoxColumn ColAmount;
        private ZalverioTextBoxColumn ColReturnAmt;
        private ZalverioTextBoxColumn ColNetBillAmt;
        private ZalverioTextBoxColumn ColNetRecAmt;
        private ZalverioTextBoxColumn ColNetOsAmt;
        private ZalverioTextBoxColumn ColAdjAmt;
        private ZalverioTextBoxColumn ColFld1Perc;
        private ZalverioTextBoxColumn ColFld1Amount;
        private ZalverioTextBoxColumn ColFld2Perc;
        private ZalverioTextBoxColumn ColFld2Amount;
        private ZalverioTextBoxColumn ColFld3Perc;
        private ZalverioTextBoxColumn ColFld3Amount;
        private ZalverioTextBoxColumn ColFld4Perc;
        private ZalverioTextBoxColumn ColFld4Amount;
        private ZalverioTextBoxColumn ColFld5Perc;
        private ZalverioTextBoxColumn ColFld5Amount;
        private ZalverioTextBoxColumn ColChqNo;
        private ZalverioTextBoxColumn ColChqDate;
        private ZalverioTextBoxColumn ColAdjBillId;
        private ZalverioTextBoxColumn ColRecordId;
        private ZalverioTextBoxColumn ColBankDetId;
        private ZalverioTextBoxColumn ColAcEfctTotAdd;
        private ZalverioTextBoxColumn ColAccId;
        private ZalverioTextBoxColumn ColAgentId;
        private ZalverioTextBoxColumn ColBookId;
        private ZalverioTextBoxColumn ColAcGrpId;
        private ZalverioTextBoxColumn ColBankId;
        private ZalverioTextBoxColumn ColEntry;
        private ZalverioTextBoxColumn ColTotAdjAmt;
        private ZalverioTextBoxColumn ColTotUnAdjAmt;
        private ZalverioTextBoxColumn ColChqBankId;
        /// <summary>
        /// Book combo lists only CASH and BANK accounts; its AccType column decides whether the
        /// screen uses cash or bank modes.
        /// </summary>
        private ZalverioMultiCombo cboBookId;
        private Liabrary.ZalverioLabel zalverioLabel4;
        private Liabrary.ZalverioLabel zalverioLabel6;
        /// <summary>
        /// Holds only RECEIPT and PAYMENT; the form compares the upper-cased text with "RECEIPT" to
        /// choose the mode.
        /// </summary>
        private ZalverioMultiCombo cboModule;
        private ZalverioMultiCombo cboChqBankId;
        private Liabrary.ZalverioLabel lblChqBank;
        private Liabrary.ZalverioLabel zalverioLabel5;
        private Liabrary.ZalverioTextBox txtAmount;
        private Liabrary.ZalverioMaskTextBox txtChqDate;
        private Liabrary.ZalverioLabel lblChqDt;
        private Liabrary.ZalverioLabel lblChqno;
        private Liabrary.ZalverioTextBox txtChqNo;
        private Liabrary.ZalverioButton btnClose;
        private Liabrary.ZalverioButton btnRefresh;
        private Liabrary.ZalverioLabel zalverioLabel2;
        /// <summary>
        /// Bill number lookup box; validating it moves the grid to the matching bill.
        /// </summary>
        private Liabrary.ZalverioTextBox txtBillNoChr;
        private Liabrary.ZalverioLabel zalverioLabel7;
        private Liabrary.ZalverioTextBox txtAdjAmt;
        private Liabrary.ZalverioLabel lblFld1Caption;
        private Liabrary.ZalverioTextBox txtFld1Perc;
        private Liabrary.ZalverioLabel lblFld2Caption;
        private Liabrary.ZalverioTextBox txtFld2Perc;
        private Liabrary.ZalverioLabel lblFld3Caption;
        private Liabrary.ZalverioTextBox txtFld2Amount;
        private Liabrary.ZalverioLabel zalverioLabel10;
        /// <summary>
        /// Voucher prefix, voucher number and slip number are filled from the bound row or computed
        /// on save.
        /// </summary>
        private Liabrary.ZalverioTextBox txtVouChr;
        private Liabrary.ZalverioTextBox txtVoucher;
        /// <summary>
        /// Single-character flag: "Y" starts a new slip and voucher on the next save, any other
        /// value adds to the current one.
        /// </summary>
        private ZalverioTextBox TextNextSlip;
        private Liabrary.ZalverioLabel zalverioLabel12;
        private Liabrary.ZalverioLabel zalverioLabel13;
        private Liabrary.ZalverioTextBox txtSlipNo;
        private Liabrary.ZalverioTextBox txtFld1Amount;
        private Liabrary.ZalverioTextBox txtFld3Amount;
        private Liabrary.ZalverioTextBox txtFld3Perc;
        private Liabrary.ZalverioLabel zalverioLabel3;
        private Liabrary.ZalverioButton btnProceed;
        private Liabrary.ZalverioLabel zalverioLabel14;
        private Liabrary.ZalverioLabel zalverioLabel15;
        private Liabrary.ZalverioMaskTextBox txtDate;
        private Liabrary.ZalverioLabel zalverioLabel16;
        private ZalverioCheckBox chkOnlyPending;
        private ZalverioLabel zalverioLabel18;
        private Liabrary.ZalverioTextBox txtTotAdjAmt;
        private Liabrary.ZalverioLabel zalverioLabel19;
        private Liabrary.ZalverioTextBox txtUnAdjAmt;
        private ZalverioLabel zalverioLabel25;
        private ZalverioLabel zalverioLabel11;
        /// <summary>
        /// Day totals of bank and cash receipts, filled by GetCashBankAmt.
        /// </summary>
        private ZalverioTextBox TextChqAmt;
        private ZalverioLabel zalverioLabel1;
        private ZalverioTextBox TextCashAmt;
        private ZalverioLabel zalverioLabel8;
        private ZalverioMultiCombo cboAgentId;
        private ZalverioLabel zalverioLabel9;
        private Liabrary.ZalverioLabel zalverioLabel17;
        /// <summary>
        /// Serial number used to group entries of one date, for the F7 lookup and the day totals.
        /// </summary>
        private Liabrary.ZalverioTextBox txtSrNo;
        private Liabrary.ZalverioLabel zalverioLabel20;
    }
}
