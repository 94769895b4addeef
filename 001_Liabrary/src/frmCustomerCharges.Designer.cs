namespace Liabrary
{
    partial class frmCustomerCharges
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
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
            this.grdOpening = new ZalverioDataGridView(this.components);
            this.cboAccId = new ZalverioMultiCombo(this.components);
            this.zalverioLabel5 = new ZalverioLabel(this.components);
            this.rboExport = new ZalverioRadioButton(this.components);
            this.rboImport = new ZalverioRadioButton(this.components);
            this.btnClose = new ZalverioButton(this.components);
            this.grdSelect = new ZalverioDataGridView(this.components);
            this.ColSelect = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ColAccName = new ZalverioTextBoxColumn();
            this.ColAccId = new ZalverioTextBoxColumn();
            this.ColAcGrpId = new ZalverioTextBoxColumn();
            this.btnApply = new ZalverioButton(this.components);
            this.chkBoth = new ZalverioRadioButton(this.components);
            this.chkApplyToGroup = new System.Windows.Forms.CheckBox();
            this.ColItemName = new ZalverioTextBoxColumn();
            this.ColDiscPer = new ZalverioTextBoxColumn();
            this.ColDiscPer1 = new ZalverioTextBoxColumn();
            this.ColDiscPer2 = new ZalverioTextBoxColumn();
            this.ColDiscPer3 = new ZalverioTextBoxColumn();
            this.ColDiscPer4 = new ZalverioTextBoxColumn();
            this.ColItemId = new ZalverioTextBoxColumn();
            this.ColPartyItemId = new ZalverioTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.grdOpening)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdSelect)).BeginInit();
            this.SuspendLayout();
            // 
            // grdOpening
            // 
            this.grdOpening.AllowUserToAddRows = false;
            this.grdOpening.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Gainsboro;
            this.grdOpening.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.grdOpening.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.LightSkyBlue;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdOpening.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.grdOpening.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdOpening.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColItemName,
            this.ColDiscPer,
            this.ColDiscPer1,
            this.ColDiscPer2,
            this.ColDiscPer3,
            this.ColDiscPer4,
            this.ColItemId,
            this.ColPartyItemId});
            this.grdOpening.ColumnToSkip = -1;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Arial Narrow", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdOpening.DefaultCellStyle = dataGridViewCellStyle3;
            this.grdOpening.EnableHeadersVisualStyles = false;
            this.grdOpening.Fields_TO_Display = new System.Collections.Generic.List<string>();
            this.grdOpening.Fields_TO_SubDisplay = new System.Collections.Generic.List<string>();
            this.grdOpening.Fields_TO_Update = new System.Collections.Generic.List<string>();
            this.grdOpening.FooterTotal = false;
            this.grdOpening.GridColor = System.Drawing.Color.Blue;
            this.grdOpening.Location = new System.Drawing.Point(10, 55);
            this.grdOpening.Method_For_List = "";
            this.grdOpening.Method_For_SubList = "";
            this.grdOpening.Name = "grdOpening";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdOpening.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.grdOpening.RowHeadersVisible = false;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdOpening.RowsDefaultCellStyle = dataGridViewCellStyle5;
            this.grdOpening.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdOpening.SelectionList_Width = 0;
            this.grdOpening.Size = new System.Drawing.Size(631, 393);
            this.grdOpening.SubParameters = new System.Collections.Generic.List<object>();
            this.grdOpening.TabIndex = 5;
            this.grdOpening.TabOnEnterKey = true;
            this.grdOpening.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdOpening_CellValidated);
            this.grdOpening.Enter += new System.EventHandler(this.grdOpening_Enter);
            this.grdOpening.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.grdOpening_KeyPress);
            // 
            // cboAccId
            // 
            this.cboAccId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboAccId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboAccId.BackColor = System.Drawing.Color.White;
            this.cboAccId.ColsToDisp = 2;
            this.cboAccId.Database = enumDatabase.Current;
            this.cboAccId.DisplayMember = "AccName";
            this.cboAccId.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboAccId.EntityName = "AccMst";
            this.cboAccId.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboAccId.FormattingEnabled = true;
            this.cboAccId.Items.AddRange(new object[] {
            "select AM.AccId, AM.AccName,  CM.CityName",
            "from CurrDb.AccMst AM",
            "left join CurrDb.CityMst CM on AM.CityId = CM.CityId",
            "where AM.AccType In( 'SUPPLIER','CUSTOMER','COMMON')",
            "order by AM.AccName"});
            this.cboAccId.Location = new System.Drawing.Point(350, 4);
            this.cboAccId.Mendatory = true;
            this.cboAccId.Name = "cboAccId";
            this.cboAccId.Size = new System.Drawing.Size(504, 26);
            this.cboAccId.SQLQuery.Add("select  AM.AccName,  CM.CityName,AM.AccId,AM.AcGrpId,");
            this.cboAccId.SQLQuery.Add("isnull(AM.CurBal,0) CurBal, isnull(Am.CurCrDr,'') CurCrDr,isnull(AM.MobNo,'') MobNo,");
            this.cboAccId.SQLQuery.Add("isnull(AM.IsDnd,'') IsDnd,");
            this.cboAccId.SQLQuery.Add("isnull(AM.DrLimit,0) DrLimit,isnull(AM.CrLimit,0) CrLimit,isnull(AM.BlackList,'') BlackList");
            this.cboAccId.SQLQuery.Add("from CurrDb.AccMst AM");
            this.cboAccId.SQLQuery.Add("left join CurrDb.CityMst CM on AM.CityId = CM.CityId");
            this.cboAccId.SQLQuery.Add("where AM.AccType  In ( 'PURCHASE','SALES')");
            this.cboAccId.SQLQuery.Add("order by AM.AccName");
            this.cboAccId.TabIndex = 3;
            this.cboAccId.Tag = "SUPPLIER";
            this.cboAccId.ValueMember = "AccId";
            this.cboAccId.SelectedValueChanged += new System.EventHandler(this.cboAccId_SelectedValueChanged);
            // 
            // zalverioLabel5
            // 
            this.zalverioLabel5.AutoSize = true;
            this.zalverioLabel5.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel5.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel5.Location = new System.Drawing.Point(280, 9);
            this.zalverioLabel5.Name = "zalverioLabel5";
            this.zalverioLabel5.Size = new System.Drawing.Size(61, 13);
            this.zalverioLabel5.TabIndex = 30;
            this.zalverioLabel5.Text = "Account :";
            // 
            // rboExport
            // 
            this.rboExport.AutoSize = true;
            this.rboExport.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.rboExport.Location = new System.Drawing.Point(12, 14);
            this.rboExport.Name = "rboExport";
            this.rboExport.Size = new System.Drawing.Size(68, 18);
            this.rboExport.TabIndex = 0;
            this.rboExport.TabStop = true;
            this.rboExport.Text = "Export";
            this.rboExport.UseVisualStyleBackColor = true;
            this.rboExport.CheckedChanged += new System.EventHandler(this.rboImport_CheckedChanged);
            // 
            // rboImport
            // 
            this.rboImport.AutoSize = true;
            this.rboImport.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.rboImport.Location = new System.Drawing.Point(86, 14);
            this.rboImport.Name = "rboImport";
            this.rboImport.Size = new System.Drawing.Size(70, 18);
            this.rboImport.TabIndex = 1;
            this.rboImport.TabStop = true;
            this.rboImport.Text = "Import";
            this.rboImport.UseVisualStyleBackColor = true;
            this.rboImport.CheckedChanged += new System.EventHandler(this.rboImport_CheckedChanged);
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnClose.Location = new System.Drawing.Point(275, 455);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(92, 29);
            this.btnClose.TabIndex = 7;
            this.btnClose.Text = "&Close";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // grdSelect
            // 
            this.grdSelect.AllowUserToAddRows = false;
            this.grdSelect.AllowUserToDeleteRows = false;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.Gainsboro;
            this.grdSelect.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle6;
            this.grdSelect.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.LightSkyBlue;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdSelect.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.grdSelect.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdSelect.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColSelect,
            this.ColAccName,
            this.ColAccId,
            this.ColAcGrpId});
            this.grdSelect.ColumnToSkip = -1;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Arial Narrow", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdSelect.DefaultCellStyle = dataGridViewCellStyle8;
            this.grdSelect.EnableHeadersVisualStyles = false;
            this.grdSelect.Fields_TO_Display = new System.Collections.Generic.List<string>();
            this.grdSelect.Fields_TO_SubDisplay = new System.Collections.Generic.List<string>();
            this.grdSelect.Fields_TO_Update = new System.Collections.Generic.List<string>();
            this.grdSelect.FooterTotal = false;
            this.grdSelect.GridColor = System.Drawing.Color.Blue;
            this.grdSelect.Location = new System.Drawing.Point(649, 55);
            this.grdSelect.Method_For_List = "";
            this.grdSelect.Method_For_SubList = "";
            this.grdSelect.Name = "grdSelect";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdSelect.RowHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.grdSelect.RowHeadersVisible = false;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdSelect.RowsDefaultCellStyle = dataGridViewCellStyle10;
            this.grdSelect.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdSelect.SelectionList_Width = 0;
            this.grdSelect.Size = new System.Drawing.Size(359, 393);
            this.grdSelect.SubParameters = new System.Collections.Generic.List<object>();
            this.grdSelect.TabIndex = 6;
            this.grdSelect.TabOnEnterKey = true;
            this.grdSelect.Enter += new System.EventHandler(this.grdSelect_Enter);
            this.grdSelect.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.grdSelect_KeyPress);
            // 
            // ColSelect
            // 
            this.ColSelect.FalseValue = "0";
            this.ColSelect.HeaderText = "Select";
            this.ColSelect.Name = "ColSelect";
            this.ColSelect.TrueValue = "1";
            this.ColSelect.Width = 50;
            // 
            // ColAccName
            // 
            this.ColAccName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ColAccName.DataPropertyName = "AccName";
            this.ColAccName.DataType = enumDataType.Normal;
            this.ColAccName.HeaderText = "Customer";
            this.ColAccName.MinimumWidth = 300;
            this.ColAccName.Name = "ColAccName";
            this.ColAccName.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColAccName.SumThisColumn = false;
            this.ColAccName.TabStop = true;
            // 
            // ColAccId
            // 
            this.ColAccId.DataPropertyName = "AccId";
            this.ColAccId.DataType = enumDataType.NumericOnly;
            this.ColAccId.HeaderText = "AccId";
            this.ColAccId.MaxInputLength = 10;
            this.ColAccId.Name = "ColAccId";
            this.ColAccId.SumThisColumn = false;
            this.ColAccId.TabStop = true;
            // 
            // ColAcGrpId
            // 
            this.ColAcGrpId.DataPropertyName = "AcGrpId";
            this.ColAcGrpId.DataType = enumDataType.Normal;
            this.ColAcGrpId.HeaderText = "AcGrpId";
            this.ColAcGrpId.MaxInputLength = 8;
            this.ColAcGrpId.Name = "ColAcGrpId";
            this.ColAcGrpId.SumThisColumn = false;
            this.ColAcGrpId.TabStop = true;
            // 
            // btnApply
            // 
            this.btnApply.BackColor = System.Drawing.Color.Transparent;
            this.btnApply.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnApply.Location = new System.Drawing.Point(549, 454);
            this.btnApply.Name = "btnApply";
            this.btnApply.Size = new System.Drawing.Size(157, 29);
            this.btnApply.TabIndex = 8;
            this.btnApply.Text = "&Apply";
            this.btnApply.UseVisualStyleBackColor = false;
            this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
            // 
            // chkBoth
            // 
            this.chkBoth.AutoSize = true;
            this.chkBoth.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chkBoth.Location = new System.Drawing.Point(162, 14);
            this.chkBoth.Name = "chkBoth";
            this.chkBoth.Size = new System.Drawing.Size(57, 18);
            this.chkBoth.TabIndex = 2;
            this.chkBoth.TabStop = true;
            this.chkBoth.Text = "Both";
            this.chkBoth.UseVisualStyleBackColor = true;
            // 
            // chkApplyToGroup
            // 
            this.chkApplyToGroup.AutoSize = true;
            this.chkApplyToGroup.BackColor = System.Drawing.Color.Transparent;
            this.chkApplyToGroup.Location = new System.Drawing.Point(649, 34);
            this.chkApplyToGroup.Name = "chkApplyToGroup";
            this.chkApplyToGroup.Size = new System.Drawing.Size(161, 17);
            this.chkApplyToGroup.TabIndex = 4;
            this.chkApplyToGroup.Text = "Apply to Account Group";
            this.chkApplyToGroup.UseVisualStyleBackColor = false;
            // 
            // ColItemName
            // 
            this.ColItemName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ColItemName.DataPropertyName = "ItemName";
            this.ColItemName.DataType = enumDataType.Normal;
            this.ColItemName.HeaderText = "Agency Head";
            this.ColItemName.MinimumWidth = 150;
            this.ColItemName.Name = "ColItemName";
            this.ColItemName.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColItemName.SumThisColumn = false;
            this.ColItemName.TabStop = true;
            // 
            // ColDiscPer
            // 
            this.ColDiscPer.DataPropertyName = "DiscPer";
            this.ColDiscPer.DataType = enumDataType.NumericOnly;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.Format = "N2";
            this.ColDiscPer.DefaultCellStyle = dataGridViewCellStyle11;
            this.ColDiscPer.HeaderText = "Charges";
            this.ColDiscPer.MaxInputLength = 8;
            this.ColDiscPer.Name = "ColDiscPer";
            this.ColDiscPer.SumThisColumn = false;
            this.ColDiscPer.TabStop = true;
            this.ColDiscPer.Width = 80;
            // 
            // ColDiscPer1
            // 
            this.ColDiscPer1.DataPropertyName = "DiscPer1";
            this.ColDiscPer1.DataType = enumDataType.NumericOnly;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle12.Format = "N2";
            this.ColDiscPer1.DefaultCellStyle = dataGridViewCellStyle12;
            this.ColDiscPer1.HeaderText = "Charg_B";
            this.ColDiscPer1.MaxInputLength = 8;
            this.ColDiscPer1.Name = "ColDiscPer1";
            this.ColDiscPer1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColDiscPer1.SumThisColumn = false;
            this.ColDiscPer1.TabStop = true;
            this.ColDiscPer1.Width = 80;
            // 
            // ColDiscPer2
            // 
            this.ColDiscPer2.DataPropertyName = "DiscPer2";
            this.ColDiscPer2.DataType = enumDataType.NumericOnly;
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle13.Format = "N2";
            this.ColDiscPer2.DefaultCellStyle = dataGridViewCellStyle13;
            this.ColDiscPer2.HeaderText = "Charg_C";
            this.ColDiscPer2.MaxInputLength = 8;
            this.ColDiscPer2.Name = "ColDiscPer2";
            this.ColDiscPer2.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColDiscPer2.SumThisColumn = false;
            this.ColDiscPer2.TabStop = true;
            this.ColDiscPer2.Width = 80;
            // 
            // ColDiscPer3
            // 
            this.ColDiscPer3.DataPropertyName = "DiscPer3";
            this.ColDiscPer3.DataType = enumDataType.NumericOnly;
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle14.Format = "N2";
            this.ColDiscPer3.DefaultCellStyle = dataGridViewCellStyle14;
            this.ColDiscPer3.HeaderText = "Charg_D";
            this.ColDiscPer3.MaxInputLength = 8;
            this.ColDiscPer3.Name = "ColDiscPer3";
            this.ColDiscPer3.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColDiscPer3.SumThisColumn = false;
            this.ColDiscPer3.TabStop = true;
            this.ColDiscPer3.Width = 80;
            // 
            // ColDiscPer4
            // 
            this.ColDiscPer4.DataPropertyName = "DiscPer4";
            this.ColDiscPer4.DataType = enumDataType.NumericOnly;
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle15.Format = "N2";
            this.ColDiscPer4.DefaultCellStyle = dataGridViewCellStyle15;
            this.ColDiscPer4.HeaderText = "Charg_E";
            this.ColDiscPer4.MaxInputLength = 8;
            this.ColDiscPer4.Name = "ColDiscPer4";
            this.ColDiscPer4.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColDiscPer4.SumThisColumn = false;
            this.ColDiscPer4.TabStop = true;
            this.ColDiscPer4.Width = 80;
            // 
            // ColItemId
            // 
            this.ColItemId.DataPropertyName = "ItemId";
            this.ColItemId.DataType = enumDataType.NumericOnly;
            this.ColItemId.HeaderText = "ItemId";
            this.ColItemId.Name = "ColItemId";
            this.ColItemId.SumThisColumn = false;
            this.ColItemId.TabStop = true;
            this.ColItemId.Visible = false;
            this.ColItemId.Width = 60;
            // 
            // ColPartyItemId
            // 
            this.ColPartyItemId.DataPropertyName = "PartyItemId";
            this.ColPartyItemId.DataType = enumDataType.Normal;
            this.ColPartyItemId.HeaderText = "PartyItemId";
            this.ColPartyItemId.MaxInputLength = 9;
            this.ColPartyItemId.Name = "ColPartyItemId";
            this.ColPartyItemId.ReadOnly = true;
            this.ColPartyItemId.SumThisColumn = false;
            this.ColPartyItemId.TabStop = true;
            this.ColPartyItemId.Visible = false;
            this.ColPartyItemId.Width = 60;
            // 
            // frmCustomerCharges
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1020, 491);
            this.Controls.Add(this.chkApplyToGroup);
            this.Controls.Add(this.chkBoth);
            this.Controls.Add(this.btnApply);
            this.Controls.Add(this.grdSelect);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.rboImport);
            this.Controls.Add(this.rboExport);
            this.Controls.Add(this.cboAccId);
            this.Controls.Add(this.zalverioLabel5);
            this.Controls.Add(this.grdOpening);
            this.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.Name = "frmCustomerCharges";
            this.Text = "Agency Charges";
            this.Load += new System.EventHandler(this.frmAllocation_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grdOpening)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdSelect)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private ZalverioDataGridView grdOpening;
        private ZalverioMultiCombo cboAccId;
        private ZalverioLabel zalverioLabel5;
        private ZalverioRadioButton rboExport;
        private ZalverioRadioButton rboImport;
        private ZalverioButton btnClose;
        private ZalverioDataGridView grdSelect;
        private ZalverioButton btnApply;
        private ZalverioRadioButton chkBoth;
        private System.Windows.Forms.CheckBox chkApplyToGroup;
        private System.Windows.Forms.DataGridViewCheckBoxColumn ColSelect;
        private ZalverioTextBoxColumn ColAccName;
        private ZalverioTextBoxColumn ColAccId;
        private ZalverioTextBoxColumn ColAcGrpId;
        private ZalverioTextBoxColumn ColItemName;
        private ZalverioTextBoxColumn ColDiscPer;
        private ZalverioTextBoxColumn ColDiscPer1;
        private ZalverioTextBoxColumn ColDiscPer2;
        private ZalverioTextBoxColumn ColDiscPer3;
        private ZalverioTextBoxColumn ColDiscPer4;
        private ZalverioTextBoxColumn ColItemId;
        private ZalverioTextBoxColumn ColPartyItemId;
    }
}
