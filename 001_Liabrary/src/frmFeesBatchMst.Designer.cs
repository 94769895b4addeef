namespace Liabrary
{
    partial class frmFeesBatchMst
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmFeesBatchMst));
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
            this.txtRemarks = new ZalverioTextBox(this.components);
            this.zalverioLabel3 = new ZalverioLabel(this.components);
            this.grdFeesSubDet = new ZalverioDataGridView(this.components);
            this.txtFeesName = new ZalverioTextBox(this.components);
            this.zalverioLabel8 = new ZalverioLabel(this.components);
            this.zalverioLabel4 = new ZalverioLabel(this.components);
            this.txtFDate = new ZalverioMaskTextBox(this.components);
            this.zalverioLabel5 = new ZalverioLabel(this.components);
            this.txtTDate = new ZalverioMaskTextBox(this.components);
            this.cboMainCourseId = new ZalverioMultiCombo(this.components);
            this.zalverioLabel2 = new ZalverioLabel(this.components);
            this.grdFeesDet = new ZalverioDataGridView(this.components);
            this.ColAccId = new ZalverioComboColumn();
            this.ColGTerm1Amt = new ZalverioTextBoxColumn();
            this.ColGTerm2Amt = new ZalverioTextBoxColumn();
            this.ColGTerm3Amt = new ZalverioTextBoxColumn();
            this.ColMTerm1Amt = new ZalverioTextBoxColumn();
            this.ColMTerm2Amt = new ZalverioTextBoxColumn();
            this.ColMTerm3Amt = new ZalverioTextBoxColumn();
            this.ColNTerm1Amt = new ZalverioTextBoxColumn();
            this.ColNTerm2Amt = new ZalverioTextBoxColumn();
            this.ColNTerm3Amt = new ZalverioTextBoxColumn();
            this.ColATerm1Amt = new ZalverioTextBoxColumn();
            this.ColATerm2Amt = new ZalverioTextBoxColumn();
            this.ColATerm3Amt = new ZalverioTextBoxColumn();
            this.ColStandardId = new ZalverioComboColumn();
            this.ColMonths = new ZalverioTextBoxColumn();
            this.ColTerms = new ZalverioTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdFeesSubDet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdFeesDet)).BeginInit();
            this.SuspendLayout();
            // 
            // txtRemarks
            // 
            this.txtRemarks.BackColor = System.Drawing.Color.White;
            this.txtRemarks.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtRemarks.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtRemarks.DataType = enumDataType.Normal;
            this.txtRemarks.DisplayFormat = "";
            this.txtRemarks.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txtRemarks.Location = new System.Drawing.Point(93, 396);
            this.txtRemarks.MaxLength = 250;
            this.txtRemarks.Name = "txtRemarks";
            this.txtRemarks.Size = new System.Drawing.Size(424, 23);
            this.txtRemarks.TabIndex = 6;
            this.txtRemarks.ToolTip = "";
            this.txtRemarks.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtRemarks_KeyDown);
            // 
            // zalverioLabel3
            // 
            this.zalverioLabel3.AutoSize = true;
            this.zalverioLabel3.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.zalverioLabel3.Location = new System.Drawing.Point(22, 399);
            this.zalverioLabel3.Name = "zalverioLabel3";
            this.zalverioLabel3.Size = new System.Drawing.Size(67, 13);
            this.zalverioLabel3.TabIndex = 11;
            this.zalverioLabel3.Text = "Remarks :";
            // 
            // grdFeesSubDet
            // 
            this.grdFeesSubDet.AllowUserToAddRows = false;
            this.grdFeesSubDet.AllowUserToDeleteRows = false;
            this.grdFeesSubDet.AllowUserToResizeColumns = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Gainsboro;
            this.grdFeesSubDet.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.grdFeesSubDet.BackgroundColor = System.Drawing.Color.White;
            this.grdFeesSubDet.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.LightSkyBlue;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdFeesSubDet.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.grdFeesSubDet.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdFeesSubDet.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColAccId,
            this.ColGTerm1Amt,
            this.ColGTerm2Amt,
            this.ColGTerm3Amt,
            this.ColMTerm1Amt,
            this.ColMTerm2Amt,
            this.ColMTerm3Amt,
            this.ColNTerm1Amt,
            this.ColNTerm2Amt,
            this.ColNTerm3Amt,
            this.ColATerm1Amt,
            this.ColATerm2Amt,
            this.ColATerm3Amt});
            this.grdFeesSubDet.ColumnToSkip = -1;
            this.grdFeesSubDet.EnableHeadersVisualStyles = false;
            this.grdFeesSubDet.Fields_TO_Display = ((System.Collections.Generic.List<string>)(resources.GetObject("grdFeesSubDet.Fields_TO_Display")));
            this.grdFeesSubDet.Fields_TO_SubDisplay = ((System.Collections.Generic.List<string>)(resources.GetObject("grdFeesSubDet.Fields_TO_SubDisplay")));
            this.grdFeesSubDet.Fields_TO_Update = ((System.Collections.Generic.List<string>)(resources.GetObject("grdFeesSubDet.Fields_TO_Update")));
            this.grdFeesSubDet.FooterTotal = false;
            this.grdFeesSubDet.GridColor = System.Drawing.Color.Blue;
            this.grdFeesSubDet.Location = new System.Drawing.Point(5, 178);
            this.grdFeesSubDet.Method_For_List = "";
            this.grdFeesSubDet.Method_For_SubList = "";
            this.grdFeesSubDet.Name = "grdFeesSubDet";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdFeesSubDet.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.grdFeesSubDet.RowHeadersVisible = false;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.grdFeesSubDet.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.grdFeesSubDet.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.grdFeesSubDet.SelectionList_Width = 0;
            this.grdFeesSubDet.Size = new System.Drawing.Size(1006, 187);
            this.grdFeesSubDet.SubParameters = ((System.Collections.Generic.List<object>)(resources.GetObject("grdFeesSubDet.SubParameters")));
            this.grdFeesSubDet.TabIndex = 5;
            this.grdFeesSubDet.TabOnEnterKey = true;
            this.grdFeesSubDet.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdPurc_CellValidated);
            this.grdFeesSubDet.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.grdFeesSubDet_RowsAdded);
            this.grdFeesSubDet.UserDeletingRow += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.grdPurc_UserDeletingRow);
            this.grdFeesSubDet.Paint += new System.Windows.Forms.PaintEventHandler(this.grdPurc_Paint);
            // 
            // txtFeesName
            // 
            this.txtFeesName.BackColor = System.Drawing.Color.Gainsboro;
            this.txtFeesName.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtFeesName.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtFeesName.DataType = enumDataType.Normal;
            this.txtFeesName.DisplayFormat = "";
            this.txtFeesName.Enabled = false;
            this.txtFeesName.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txtFeesName.Location = new System.Drawing.Point(493, 37);
            this.txtFeesName.MaxLength = 20;
            this.txtFeesName.Name = "txtFeesName";
            this.txtFeesName.Size = new System.Drawing.Size(247, 23);
            this.txtFeesName.TabIndex = 1;
            this.txtFeesName.ToolTip = "";
            // 
            // zalverioLabel8
            // 
            this.zalverioLabel8.AutoSize = true;
            this.zalverioLabel8.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel8.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.zalverioLabel8.Location = new System.Drawing.Point(441, 41);
            this.zalverioLabel8.Name = "zalverioLabel8";
            this.zalverioLabel8.Size = new System.Drawing.Size(48, 13);
            this.zalverioLabel8.TabIndex = 5;
            this.zalverioLabel8.Text = "Batch :";
            // 
            // zalverioLabel4
            // 
            this.zalverioLabel4.AutoSize = true;
            this.zalverioLabel4.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.zalverioLabel4.Location = new System.Drawing.Point(413, 11);
            this.zalverioLabel4.Name = "zalverioLabel4";
            this.zalverioLabel4.Size = new System.Drawing.Size(76, 13);
            this.zalverioLabel4.TabIndex = 62;
            this.zalverioLabel4.Text = "&From Date :";
            // 
            // txtFDate
            // 
            this.txtFDate.BackColor = System.Drawing.Color.White;
            this.txtFDate.CurrentDateTime = true;
            this.txtFDate.DataType = enumDataType.Date;
            this.txtFDate.DisplayFormat = "dd/MM/yyyy";
            this.txtFDate.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txtFDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtFDate.Location = new System.Drawing.Point(492, 6);
            this.txtFDate.Mask = "00/00/0000";
            this.txtFDate.Mendatory = true;
            this.txtFDate.Name = "txtFDate";
            this.txtFDate.Size = new System.Drawing.Size(88, 23);
            this.txtFDate.TabIndex = 2;
            this.txtFDate.Validating += new System.ComponentModel.CancelEventHandler(this.txtSDate_Validating);
            // 
            // zalverioLabel5
            // 
            this.zalverioLabel5.AutoSize = true;
            this.zalverioLabel5.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel5.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.zalverioLabel5.Location = new System.Drawing.Point(586, 11);
            this.zalverioLabel5.Name = "zalverioLabel5";
            this.zalverioLabel5.Size = new System.Drawing.Size(60, 13);
            this.zalverioLabel5.TabIndex = 64;
            this.zalverioLabel5.Text = "&To Date :";
            // 
            // txtTDate
            // 
            this.txtTDate.BackColor = System.Drawing.Color.White;
            this.txtTDate.CurrentDateTime = true;
            this.txtTDate.DataType = enumDataType.Date;
            this.txtTDate.DisplayFormat = "dd/MM/yyyy";
            this.txtTDate.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txtTDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtTDate.Location = new System.Drawing.Point(652, 6);
            this.txtTDate.Mask = "00/00/0000";
            this.txtTDate.Mendatory = true;
            this.txtTDate.Name = "txtTDate";
            this.txtTDate.Size = new System.Drawing.Size(88, 23);
            this.txtTDate.TabIndex = 3;
            this.txtTDate.Validating += new System.ComponentModel.CancelEventHandler(this.txtEDate_Validating);
            // 
            // cboMainCourseId
            // 
            this.cboMainCourseId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboMainCourseId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboMainCourseId.BackColor = System.Drawing.Color.White;
            this.cboMainCourseId.ColsToDisp = 1;
            this.cboMainCourseId.Database = enumDatabase.Current;
            this.cboMainCourseId.DisplayMember = "MainCourseName";
            this.cboMainCourseId.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboMainCourseId.EntityName = "MainCourseMst";
            this.cboMainCourseId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.cboMainCourseId.FormattingEnabled = true;
            this.cboMainCourseId.FormName_WithDll = "Liabrary.frmMainCourseMst";
            this.cboMainCourseId.Location = new System.Drawing.Point(65, 5);
            this.cboMainCourseId.Name = "cboMainCourseId";
            this.cboMainCourseId.Size = new System.Drawing.Size(203, 24);
            this.cboMainCourseId.SQLQuery.Add("Select isnull(MainCourseMst.MainCourseName,'') MainCourseName,isnull(MainCourseMst.MainCourseId,0) MainCourseId");
            this.cboMainCourseId.SQLQuery.Add("from MainDb.MainCourseMst order by isnull(MainCourseMst.MainCourseName,'')");
            this.cboMainCourseId.TabIndex = 1;
            this.cboMainCourseId.ValueMember = "MainCourseId";
            this.cboMainCourseId.Validating += new System.ComponentModel.CancelEventHandler(this.cboMainCourseId_Validating);
            // 
            // zalverioLabel2
            // 
            this.zalverioLabel2.AutoSize = true;
            this.zalverioLabel2.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.zalverioLabel2.Location = new System.Drawing.Point(2, 10);
            this.zalverioLabel2.Name = "zalverioLabel2";
            this.zalverioLabel2.Size = new System.Drawing.Size(57, 13);
            this.zalverioLabel2.TabIndex = 69;
            this.zalverioLabel2.Text = "Course :";
            // 
            // grdFeesDet
            // 
            this.grdFeesDet.AllowUserToAddRows = false;
            this.grdFeesDet.AllowUserToDeleteRows = false;
            this.grdFeesDet.AllowUserToResizeColumns = false;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.Gainsboro;
            this.grdFeesDet.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
            this.grdFeesDet.BackgroundColor = System.Drawing.Color.White;
            this.grdFeesDet.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.LightSkyBlue;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdFeesDet.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.grdFeesDet.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdFeesDet.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColStandardId,
            this.ColMonths,
            this.ColTerms});
            this.grdFeesDet.ColumnToSkip = -1;
            this.grdFeesDet.EnableHeadersVisualStyles = false;
            this.grdFeesDet.Fields_TO_Display = ((System.Collections.Generic.List<string>)(resources.GetObject("grdFeesDet.Fields_TO_Display")));
            this.grdFeesDet.Fields_TO_SubDisplay = ((System.Collections.Generic.List<string>)(resources.GetObject("grdFeesDet.Fields_TO_SubDisplay")));
            this.grdFeesDet.Fields_TO_Update = ((System.Collections.Generic.List<string>)(resources.GetObject("grdFeesDet.Fields_TO_Update")));
            this.grdFeesDet.FooterTotal = false;
            this.grdFeesDet.GridColor = System.Drawing.Color.Blue;
            this.grdFeesDet.Location = new System.Drawing.Point(5, 35);
            this.grdFeesDet.Method_For_List = "";
            this.grdFeesDet.Method_For_SubList = "";
            this.grdFeesDet.Name = "grdFeesDet";
            this.grdFeesDet.ReadOnly = true;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdFeesDet.RowHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.grdFeesDet.RowHeadersVisible = false;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.grdFeesDet.RowsDefaultCellStyle = dataGridViewCellStyle8;
            this.grdFeesDet.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.grdFeesDet.SelectionList_Width = 0;
            this.grdFeesDet.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdFeesDet.Size = new System.Drawing.Size(403, 134);
            this.grdFeesDet.SubParameters = ((System.Collections.Generic.List<object>)(resources.GetObject("grdFeesDet.SubParameters")));
            this.grdFeesDet.TabIndex = 4;
            this.grdFeesDet.TabOnEnterKey = true;
            // 
            // ColAccId
            // 
            this.ColAccId.Database = enumDatabase.Current;
            this.ColAccId.DataPropertyName = "AccId";
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Arial Narrow", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.ColAccId.DefaultCellStyle = dataGridViewCellStyle9;
            this.ColAccId.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.ColAccId.DispMember = "AccName";
            this.ColAccId.EntityName = "AccMst";
            this.ColAccId.Filter = "";
            this.ColAccId.FormName_WithDll = "Liabrary.frmAccount";
            this.ColAccId.HeaderText = "Particulars";
            this.ColAccId.Name = "ColAccId";
            this.ColAccId.ReadOnly = true;
            this.ColAccId.SQLQuery = ((System.Collections.Generic.List<string>)(resources.GetObject("ColAccId.SQLQuery")));
            this.ColAccId.TabStop = false;
            this.ColAccId.ValMember = "AccId";
            this.ColAccId.Width = 103;
            // 
            // ColGTerm1Amt
            // 
            this.ColGTerm1Amt.DataPropertyName = "GTerm1Amt";
            this.ColGTerm1Amt.DataType = enumDataType.NumericOnly;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.Format = "N0";
            this.ColGTerm1Amt.DefaultCellStyle = dataGridViewCellStyle10;
            this.ColGTerm1Amt.HeaderText = "Term 1";
            this.ColGTerm1Amt.MaxInputLength = 8;
            this.ColGTerm1Amt.Name = "ColGTerm1Amt";
            this.ColGTerm1Amt.SumThisColumn = true;
            this.ColGTerm1Amt.TabStop = true;
            this.ColGTerm1Amt.Width = 74;
            // 
            // ColGTerm2Amt
            // 
            this.ColGTerm2Amt.DataPropertyName = "GTerm2Amt";
            this.ColGTerm2Amt.DataType = enumDataType.NumericOnly;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.Format = "N0";
            this.ColGTerm2Amt.DefaultCellStyle = dataGridViewCellStyle11;
            this.ColGTerm2Amt.HeaderText = "Term 2";
            this.ColGTerm2Amt.MaxInputLength = 8;
            this.ColGTerm2Amt.Name = "ColGTerm2Amt";
            this.ColGTerm2Amt.SumThisColumn = false;
            this.ColGTerm2Amt.TabStop = true;
            this.ColGTerm2Amt.Width = 74;
            // 
            // ColGTerm3Amt
            // 
            this.ColGTerm3Amt.DataPropertyName = "GTerm3Amt";
            this.ColGTerm3Amt.DataType = enumDataType.NumericOnly;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle12.Format = "N0";
            this.ColGTerm3Amt.DefaultCellStyle = dataGridViewCellStyle12;
            this.ColGTerm3Amt.HeaderText = "Term 3";
            this.ColGTerm3Amt.MaxInputLength = 8;
            this.ColGTerm3Amt.Name = "ColGTerm3Amt";
            this.ColGTerm3Amt.SumThisColumn = false;
            this.ColGTerm3Amt.TabStop = true;
            this.ColGTerm3Amt.Width = 74;
            // 
            // ColMTerm1Amt
            // 
            this.ColMTerm1Amt.DataPropertyName = "MTerm1Amt";
            this.ColMTerm1Amt.DataType = enumDataType.Normal;
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle13.Format = "N0";
            this.ColMTerm1Amt.DefaultCellStyle = dataGridViewCellStyle13;
            this.ColMTerm1Amt.HeaderText = "Term 1";
            this.ColMTerm1Amt.Name = "ColMTerm1Amt";
            this.ColMTerm1Amt.SumThisColumn = false;
            this.ColMTerm1Amt.TabStop = true;
            this.ColMTerm1Amt.Width = 74;
            // 
            // ColMTerm2Amt
            // 
            this.ColMTerm2Amt.DataPropertyName = "MTerm2Amt";
            this.ColMTerm2Amt.DataType = enumDataType.Normal;
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle14.Format = "N0";
            this.ColMTerm2Amt.DefaultCellStyle = dataGridViewCellStyle14;
            this.ColMTerm2Amt.HeaderText = "Term 2";
            this.ColMTerm2Amt.Name = "ColMTerm2Amt";
            this.ColMTerm2Amt.SumThisColumn = false;
            this.ColMTerm2Amt.TabStop = true;
            this.ColMTerm2Amt.Width = 74;
            // 
            // ColMTerm3Amt
            // 
            this.ColMTerm3Amt.DataPropertyName = "MTerm3Amt";
            this.ColMTerm3Amt.DataType = enumDataType.Normal;
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle15.Format = "N0";
            this.ColMTerm3Amt.DefaultCellStyle = dataGridViewCellStyle15;
            this.ColMTerm3Amt.HeaderText = "Term 3";
            this.ColMTerm3Amt.Name = "ColMTerm3Amt";
            this.ColMTerm3Amt.SumThisColumn = false;
            this.ColMTerm3Amt.TabStop = true;
            this.ColMTerm3Amt.Width = 74;
            // 
            // ColNTerm1Amt
            // 
            this.ColNTerm1Amt.DataPropertyName = "NTerm1Amt";
            this.ColNTerm1Amt.DataType = enumDataType.Normal;
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle16.Format = "N0";
            this.ColNTerm1Amt.DefaultCellStyle = dataGridViewCellStyle16;
            this.ColNTerm1Amt.HeaderText = "Term 1";
            this.ColNTerm1Amt.Name = "ColNTerm1Amt";
            this.ColNTerm1Amt.SumThisColumn = false;
            this.ColNTerm1Amt.TabStop = true;
            this.ColNTerm1Amt.Width = 74;
            // 
            // ColNTerm2Amt
            // 
            this.ColNTerm2Amt.DataPropertyName = "NTerm2Amt";
            this.ColNTerm2Amt.DataType = enumDataType.Normal;
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle17.Format = "N0";
            this.ColNTerm2Amt.DefaultCellStyle = dataGridViewCellStyle17;
            this.ColNTerm2Amt.HeaderText = "Term 2";
            this.ColNTerm2Amt.Name = "ColNTerm2Amt";
            this.ColNTerm2Amt.SumThisColumn = false;
            this.ColNTerm2Amt.TabStop = true;
            this.ColNTerm2Amt.Width = 74;
            // 
            // ColNTerm3Amt
            // 
            this.ColNTerm3Amt.DataPropertyName = "NTerm3Amt";
            this.ColNTerm3Amt.DataType = enumDataType.Normal;
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle18.Format = "N0";
            this.ColNTerm3Amt.DefaultCellStyle = dataGridViewCellStyle18;
            this.ColNTerm3Amt.HeaderText = "Term 3";
            this.ColNTerm3Amt.Name = "ColNTerm3Amt";
            this.ColNTerm3Amt.SumThisColumn = false;
            this.ColNTerm3Amt.TabStop = true;
            this.ColNTerm3Amt.Width = 74;
            // 
            // ColATerm1Amt
            // 
            this.ColATerm1Amt.DataPropertyName = "ATerm1Amt";
            this.ColATerm1Amt.DataType = enumDataType.Normal;
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle19.Format = "N0";
            this.ColATerm1Amt.DefaultCellStyle = dataGridViewCellStyle19;
            this.ColATerm1Amt.HeaderText = "Term 1";
            this.ColATerm1Amt.Name = "ColATerm1Amt";
            this.ColATerm1Amt.SumThisColumn = false;
            this.ColATerm1Amt.TabStop = true;
            this.ColATerm1Amt.Width = 74;
            // 
            // ColATerm2Amt
            // 
            this.ColATerm2Amt.DataPropertyName = "ATerm2Amt";
            this.ColATerm2Amt.DataType = enumDataType.Normal;
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle20.Format = "N0";
            this.ColATerm2Amt.DefaultCellStyle = dataGridViewCellStyle20;
            this.ColATerm2Amt.HeaderText = "Term 2";
            this.ColATerm2Amt.Name = "ColATerm2Amt";
            this.ColATerm2Amt.SumThisColumn = false;
            this.ColATerm2Amt.TabStop = true;
            this.ColATerm2Amt.Width = 74;
            // 
            // ColATerm3Amt
            // 
            this.ColATerm3Amt.DataPropertyName = "ATerm3Amt";
            this.ColATerm3Amt.DataType = enumDataType.Normal;
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle21.Format = "N0";
            this.ColATerm3Amt.DefaultCellStyle = dataGridViewCellStyle21;
            this.ColATerm3Amt.HeaderText = "Term 3";
            this.ColATerm3Amt.Name = "ColATerm3Amt";
            this.ColATerm3Amt.SumThisColumn = false;
            this.ColATerm3Amt.TabStop = true;
            this.ColATerm3Amt.Width = 74;
            // 
            // ColStandardId
            // 
            this.ColStandardId.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ColStandardId.Database = enumDatabase.Current;
            this.ColStandardId.DataPropertyName = "StandardId";
            dataGridViewCellStyle22.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            dataGridViewCellStyle22.Font = new System.Drawing.Font("Arial Narrow", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.ColStandardId.DefaultCellStyle = dataGridViewCellStyle22;
            this.ColStandardId.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.ColStandardId.DispMember = "StandardName";
            this.ColStandardId.EntityName = "StandardMst";
            this.ColStandardId.Filter = "";
            this.ColStandardId.FormName_WithDll = "Liabrary.frmStandardMst";
            this.ColStandardId.HeaderText = "Stnd/Year";
            this.ColStandardId.Name = "ColStandardId";
            this.ColStandardId.ReadOnly = true;
            this.ColStandardId.SQLQuery = ((System.Collections.Generic.List<string>)(resources.GetObject("ColStandardId.SQLQuery")));
            this.ColStandardId.TabStop = false;
            this.ColStandardId.ValMember = "StandardId";
            // 
            // ColMonths
            // 
            this.ColMonths.DataPropertyName = "Months";
            this.ColMonths.DataType = enumDataType.NumericOnly;
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle23.Format = "N0";
            this.ColMonths.DefaultCellStyle = dataGridViewCellStyle23;
            this.ColMonths.HeaderText = "Months";
            this.ColMonths.MaxInputLength = 8;
            this.ColMonths.Name = "ColMonths";
            this.ColMonths.ReadOnly = true;
            this.ColMonths.SumThisColumn = true;
            this.ColMonths.TabStop = true;
            this.ColMonths.Width = 75;
            // 
            // ColTerms
            // 
            this.ColTerms.DataPropertyName = "Terms";
            this.ColTerms.DataType = enumDataType.NumericOnly;
            dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle24.Format = "N0";
            this.ColTerms.DefaultCellStyle = dataGridViewCellStyle24;
            this.ColTerms.HeaderText = "Terms";
            this.ColTerms.MaxInputLength = 8;
            this.ColTerms.Name = "ColTerms";
            this.ColTerms.ReadOnly = true;
            this.ColTerms.SumThisColumn = false;
            this.ColTerms.TabStop = true;
            this.ColTerms.Width = 75;
            // 
            // frmFeesBatchMst
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1016, 454);
            this.Controls.Add(this.grdFeesDet);
            this.Controls.Add(this.zalverioLabel2);
            this.Controls.Add(this.cboMainCourseId);
            this.Controls.Add(this.zalverioLabel5);
            this.Controls.Add(this.txtTDate);
            this.Controls.Add(this.zalverioLabel4);
            this.Controls.Add(this.txtFDate);
            this.Controls.Add(this.txtFeesName);
            this.Controls.Add(this.zalverioLabel8);
            this.Controls.Add(this.grdFeesSubDet);
            this.Controls.Add(this.txtRemarks);
            this.Controls.Add(this.zalverioLabel3);
            this.EntityName = "PartyItemMst";
            this.msgInsertNotify = false;
            this.Name = "frmFeesBatchMst";
            this.Text = "Student Fee Master";
            this.ViewBoxWidth = 400;
            this.InsertBefore_Click += new Liabrary.frmNavigation.eventDelegate(this.frmPurcMst_InsertBefore_Click);
            this.InsertAfter_Click += new Liabrary.frmNavigation.eventDelegate(this.frmPurcChlnMst_InsertAfter_Click);
            this.EditAfter_Click += new Liabrary.frmNavigation.eventDelegate(this.frmPurcChlnMst_EditAfter_Click);
            this.DeleteBefore_Click += new Liabrary.frmNavigation.eventDelegate(this.frmFeesMst_DeleteBefore_Click);
            this.DeleteAfter_Click += new Liabrary.frmNavigation.eventDelegate(this.FrmFeesMst_DeleteAfter_Click);
            this.SaveBefore_Click += new Liabrary.frmNavigation.eventDelegate(this.frmPurcChlnMst_SaveBefore_Click);
            this.SaveAfter_Click += new Liabrary.frmNavigation.eventDelegate(this.frmPurcMst_SaveAfter_Click);
            this.Print_Click += new Liabrary.frmNavigation.eventDelegate(this.frmSaleMst_Print_Click);
            this.View_Click += new Liabrary.frmNavigation.eventDelegate(this.frmPurcMst_View_Click);
            this.OnLoadNav += new Liabrary.frmNavigation.LoadDelegate(this.frmPurcOrdMst_OnLoadNav);
            this.Load += new System.EventHandler(this.frmPurcChlnMst_Load);
            this.Shown += new System.EventHandler(this.frmFeesBatchMst_Shown);
            this.Controls.SetChildIndex(this.zalverioLabel3, 0);
            this.Controls.SetChildIndex(this.txtRemarks, 0);
            this.Controls.SetChildIndex(this.grdFeesSubDet, 0);
            this.Controls.SetChildIndex(this.zalverioLabel8, 0);
            this.Controls.SetChildIndex(this.txtFeesName, 0);
            this.Controls.SetChildIndex(this.txtFDate, 0);
            this.Controls.SetChildIndex(this.zalverioLabel4, 0);
            this.Controls.SetChildIndex(this.txtTDate, 0);
            this.Controls.SetChildIndex(this.zalverioLabel5, 0);
            this.Controls.SetChildIndex(this.cboMainCourseId, 0);
            this.Controls.SetChildIndex(this.zalverioLabel2, 0);
            this.Controls.SetChildIndex(this.grdFeesDet, 0);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdFeesSubDet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdFeesDet)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private ZalverioTextBox txtRemarks;
        private ZalverioLabel zalverioLabel3;
        private ZalverioDataGridView grdFeesSubDet;
        private ZalverioTextBox txtFeesName;
        private ZalverioLabel zalverioLabel8;
        private ZalverioLabel zalverioLabel4;
        private ZalverioMaskTextBox txtFDate;
        private ZalverioLabel zalverioLabel5;
        private ZalverioMaskTextBox txtTDate;
        private ZalverioMultiCombo cboMainCourseId;
        private ZalverioLabel zalverioLabel2;
        private ZalverioDataGridView grdFeesDet;
        private ZalverioComboColumn ColAccId;
        private ZalverioTextBoxColumn ColGTerm1Amt;
        private ZalverioTextBoxColumn ColGTerm2Amt;
        private ZalverioTextBoxColumn ColGTerm3Amt;
        private ZalverioTextBoxColumn ColMTerm1Amt;
        private ZalverioTextBoxColumn ColMTerm2Amt;
        private ZalverioTextBoxColumn ColMTerm3Amt;
        private ZalverioTextBoxColumn ColNTerm1Amt;
        private ZalverioTextBoxColumn ColNTerm2Amt;
        private ZalverioTextBoxColumn ColNTerm3Amt;
        private ZalverioTextBoxColumn ColATerm1Amt;
        private ZalverioTextBoxColumn ColATerm2Amt;
        private ZalverioTextBoxColumn ColATerm3Amt;
        private ZalverioComboColumn ColStandardId;
        private ZalverioTextBoxColumn ColMonths;
        private ZalverioTextBoxColumn ColTerms;
    }
}
