namespace Liabrary
{
    partial class frmMainCourseMst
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMainCourseMst));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            this.txtRemarks = new ZalverioTextBox(this.components);
            this.zalverioLabel3 = new ZalverioLabel(this.components);
            this.grdMainCourseSubDet = new ZalverioDataGridView(this.components);
            this.cboMainCourseName = new ZalverioMultiCombo(this.components);
            this.zalverioLabel2 = new ZalverioLabel(this.components);
            this.grdMainCourseDet = new ZalverioDataGridView(this.components);
            this.ColStandardId = new ZalverioComboColumn();
            this.ColMonths = new ZalverioTextBoxColumn();
            this.ColTerms = new ZalverioTextBoxColumn();
            this.ColSubjectId = new ZalverioComboColumn();
            this.ColTheory = new ZalverioTextBoxColumn();
            this.ColPractical = new ZalverioTextBoxColumn();
            this.ColMarkTheory = new ZalverioTextBoxColumn();
            this.ColMarkPractical = new ZalverioTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdMainCourseSubDet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdMainCourseDet)).BeginInit();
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
            this.txtRemarks.TabIndex = 4;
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
            // grdMainCourseSubDet
            // 
            this.grdMainCourseSubDet.AllowUserToResizeColumns = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Gainsboro;
            this.grdMainCourseSubDet.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.grdMainCourseSubDet.BackgroundColor = System.Drawing.Color.White;
            this.grdMainCourseSubDet.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.LightSkyBlue;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdMainCourseSubDet.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.grdMainCourseSubDet.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdMainCourseSubDet.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColSubjectId,
            this.ColTheory,
            this.ColPractical,
            this.ColMarkTheory,
            this.ColMarkPractical});
            this.grdMainCourseSubDet.ColumnToSkip = -1;
            this.grdMainCourseSubDet.EnableHeadersVisualStyles = false;
            this.grdMainCourseSubDet.Fields_TO_Display = ((System.Collections.Generic.List<string>)(resources.GetObject("grdMainCourseSubDet.Fields_TO_Display")));
            this.grdMainCourseSubDet.Fields_TO_SubDisplay = ((System.Collections.Generic.List<string>)(resources.GetObject("grdMainCourseSubDet.Fields_TO_SubDisplay")));
            this.grdMainCourseSubDet.Fields_TO_Update = ((System.Collections.Generic.List<string>)(resources.GetObject("grdMainCourseSubDet.Fields_TO_Update")));
            this.grdMainCourseSubDet.FooterTotal = false;
            this.grdMainCourseSubDet.GridColor = System.Drawing.Color.Blue;
            this.grdMainCourseSubDet.Location = new System.Drawing.Point(5, 178);
            this.grdMainCourseSubDet.Method_For_List = "";
            this.grdMainCourseSubDet.Method_For_SubList = "";
            this.grdMainCourseSubDet.Name = "grdMainCourseSubDet";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdMainCourseSubDet.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.grdMainCourseSubDet.RowHeadersVisible = false;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.grdMainCourseSubDet.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.grdMainCourseSubDet.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.grdMainCourseSubDet.SelectionList_Width = 0;
            this.grdMainCourseSubDet.Size = new System.Drawing.Size(695, 187);
            this.grdMainCourseSubDet.SubParameters = ((System.Collections.Generic.List<object>)(resources.GetObject("grdMainCourseSubDet.SubParameters")));
            this.grdMainCourseSubDet.TabIndex = 3;
            this.grdMainCourseSubDet.TabOnEnterKey = true;
            this.grdMainCourseSubDet.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdPurc_CellValidated);
            this.grdMainCourseSubDet.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.grdFeesSubDet_RowsAdded);
            this.grdMainCourseSubDet.UserDeletingRow += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.grdPurc_UserDeletingRow);
            this.grdMainCourseSubDet.Paint += new System.Windows.Forms.PaintEventHandler(this.grdPurc_Paint);
            // 
            // cboMainCourseName
            // 
            this.cboMainCourseName.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboMainCourseName.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboMainCourseName.BackColor = System.Drawing.Color.White;
            this.cboMainCourseName.ColsToDisp = 1;
            this.cboMainCourseName.Database = enumDatabase.Current;
            this.cboMainCourseName.DisplayMember = "MainCourseName";
            this.cboMainCourseName.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboMainCourseName.EntityName = "MainCourseMst";
            this.cboMainCourseName.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.cboMainCourseName.FormattingEnabled = true;
            this.cboMainCourseName.Location = new System.Drawing.Point(65, 5);
            this.cboMainCourseName.Name = "cboMainCourseName";
            this.cboMainCourseName.Size = new System.Drawing.Size(203, 24);
            this.cboMainCourseName.SQLQuery.Add("Select isnull(MainCourseMst.MainCourseName,'') MainCourseName,isnull(MainCourseMst.MainCourseId,0) MainCourseId");
            this.cboMainCourseName.SQLQuery.Add("from MainDb.MainCourseMst order by isnull(MainCourseMst.MainCourseName,'')");
            this.cboMainCourseName.TabIndex = 1;
            this.cboMainCourseName.ValueMember = "MainCourseName";
            this.cboMainCourseName.Validating += new System.ComponentModel.CancelEventHandler(this.cboMainCourseId_Validating);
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
            // grdMainCourseDet
            // 
            this.grdMainCourseDet.AllowUserToResizeColumns = false;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.Gainsboro;
            this.grdMainCourseDet.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
            this.grdMainCourseDet.BackgroundColor = System.Drawing.Color.White;
            this.grdMainCourseDet.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.LightSkyBlue;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdMainCourseDet.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.grdMainCourseDet.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdMainCourseDet.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColStandardId,
            this.ColMonths,
            this.ColTerms});
            this.grdMainCourseDet.ColumnToSkip = -1;
            this.grdMainCourseDet.EnableHeadersVisualStyles = false;
            this.grdMainCourseDet.Fields_TO_Display = ((System.Collections.Generic.List<string>)(resources.GetObject("grdMainCourseDet.Fields_TO_Display")));
            this.grdMainCourseDet.Fields_TO_SubDisplay = ((System.Collections.Generic.List<string>)(resources.GetObject("grdMainCourseDet.Fields_TO_SubDisplay")));
            this.grdMainCourseDet.Fields_TO_Update = ((System.Collections.Generic.List<string>)(resources.GetObject("grdMainCourseDet.Fields_TO_Update")));
            this.grdMainCourseDet.FooterTotal = false;
            this.grdMainCourseDet.GridColor = System.Drawing.Color.Blue;
            this.grdMainCourseDet.Location = new System.Drawing.Point(5, 35);
            this.grdMainCourseDet.Method_For_List = "";
            this.grdMainCourseDet.Method_For_SubList = "";
            this.grdMainCourseDet.Name = "grdMainCourseDet";
            this.grdMainCourseDet.ReadOnly = true;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdMainCourseDet.RowHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.grdMainCourseDet.RowHeadersVisible = false;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.grdMainCourseDet.RowsDefaultCellStyle = dataGridViewCellStyle8;
            this.grdMainCourseDet.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.grdMainCourseDet.SelectionList_Width = 0;
            this.grdMainCourseDet.Size = new System.Drawing.Size(403, 134);
            this.grdMainCourseDet.SubParameters = ((System.Collections.Generic.List<object>)(resources.GetObject("grdMainCourseDet.SubParameters")));
            this.grdMainCourseDet.TabIndex = 2;
            this.grdMainCourseDet.TabOnEnterKey = true;
            this.grdMainCourseDet.SelectionChanged += new System.EventHandler(this.grdFeesDet_SelectionChanged);
            // 
            // ColStandardId
            // 
            this.ColStandardId.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ColStandardId.Database = enumDatabase.Current;
            this.ColStandardId.DataPropertyName = "StandardId";
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Arial Narrow", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.ColStandardId.DefaultCellStyle = dataGridViewCellStyle9;
            this.ColStandardId.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.ColStandardId.DispMember = "StandardName";
            this.ColStandardId.EntityName = "StandardMst";
            this.ColStandardId.Filter = "";
            this.ColStandardId.FormName_WithDll = "Liabrary.frmStandardMst";
            this.ColStandardId.HeaderText = "Stnd/Year";
            this.ColStandardId.Name = "ColStandardId";
            this.ColStandardId.SQLQuery = ((System.Collections.Generic.List<string>)(resources.GetObject("ColStandardId.SQLQuery")));
            this.ColStandardId.TabStop = true;
            this.ColStandardId.ValMember = "StandardId";
            // 
            // ColMonths
            // 
            this.ColMonths.DataPropertyName = "Months";
            this.ColMonths.DataType = enumDataType.NumericOnly;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.Format = "N0";
            this.ColMonths.DefaultCellStyle = dataGridViewCellStyle10;
            this.ColMonths.HeaderText = "Months";
            this.ColMonths.MaxInputLength = 8;
            this.ColMonths.Name = "ColMonths";
            this.ColMonths.SumThisColumn = true;
            this.ColMonths.TabStop = true;
            this.ColMonths.Width = 75;
            // 
            // ColTerms
            // 
            this.ColTerms.DataPropertyName = "Terms";
            this.ColTerms.DataType = enumDataType.NumericOnly;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.Format = "N0";
            this.ColTerms.DefaultCellStyle = dataGridViewCellStyle11;
            this.ColTerms.HeaderText = "Terms";
            this.ColTerms.MaxInputLength = 8;
            this.ColTerms.Name = "ColTerms";
            this.ColTerms.SumThisColumn = false;
            this.ColTerms.TabStop = true;
            this.ColTerms.Width = 75;
            // 
            // ColSubjectId
            // 
            this.ColSubjectId.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ColSubjectId.Database = enumDatabase.Current;
            this.ColSubjectId.DataPropertyName = "SubjectId";
            dataGridViewCellStyle12.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            dataGridViewCellStyle12.Font = new System.Drawing.Font("Arial Narrow", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.ColSubjectId.DefaultCellStyle = dataGridViewCellStyle12;
            this.ColSubjectId.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.ColSubjectId.DispMember = "SubjectName";
            this.ColSubjectId.EntityName = "SubjectMst";
            this.ColSubjectId.Filter = "";
            this.ColSubjectId.FormName_WithDll = "Liabrary.frmSubjectMst";
            this.ColSubjectId.HeaderText = "Subject";
            this.ColSubjectId.MinimumWidth = 200;
            this.ColSubjectId.Name = "ColSubjectId";
            this.ColSubjectId.SQLQuery = ((System.Collections.Generic.List<string>)(resources.GetObject("ColSubjectId.SQLQuery")));
            this.ColSubjectId.TabStop = true;
            this.ColSubjectId.ValMember = "SubjectId";
            // 
            // ColTheory
            // 
            this.ColTheory.DataPropertyName = "Theory";
            this.ColTheory.DataType = enumDataType.NumericOnly;
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle13.Format = "N0";
            this.ColTheory.DefaultCellStyle = dataGridViewCellStyle13;
            this.ColTheory.HeaderText = "Theory";
            this.ColTheory.MaxInputLength = 8;
            this.ColTheory.Name = "ColTheory";
            this.ColTheory.SumThisColumn = true;
            this.ColTheory.TabStop = true;
            // 
            // ColPractical
            // 
            this.ColPractical.DataPropertyName = "Practical";
            this.ColPractical.DataType = enumDataType.NumericOnly;
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle14.Format = "N0";
            this.ColPractical.DefaultCellStyle = dataGridViewCellStyle14;
            this.ColPractical.HeaderText = "Practical";
            this.ColPractical.MaxInputLength = 8;
            this.ColPractical.Name = "ColPractical";
            this.ColPractical.SumThisColumn = false;
            this.ColPractical.TabStop = true;
            // 
            // ColMarkTheory
            // 
            this.ColMarkTheory.DataPropertyName = "MarkTheory";
            this.ColMarkTheory.DataType = enumDataType.NumericOnly;
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle15.Format = "N0";
            this.ColMarkTheory.DefaultCellStyle = dataGridViewCellStyle15;
            this.ColMarkTheory.HeaderText = "Theory";
            this.ColMarkTheory.MaxInputLength = 8;
            this.ColMarkTheory.Name = "ColMarkTheory";
            this.ColMarkTheory.SumThisColumn = false;
            this.ColMarkTheory.TabStop = true;
            // 
            // ColMarkPractical
            // 
            this.ColMarkPractical.DataPropertyName = "MarkPractical";
            this.ColMarkPractical.DataType = enumDataType.NumericOnly;
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle16.Format = "N0";
            this.ColMarkPractical.DefaultCellStyle = dataGridViewCellStyle16;
            this.ColMarkPractical.HeaderText = "Practical";
            this.ColMarkPractical.MaxInputLength = 8;
            this.ColMarkPractical.Name = "ColMarkPractical";
            this.ColMarkPractical.SumThisColumn = false;
            this.ColMarkPractical.TabStop = true;
            // 
            // frmMainCourseMst
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(708, 454);
            this.Controls.Add(this.grdMainCourseDet);
            this.Controls.Add(this.zalverioLabel2);
            this.Controls.Add(this.cboMainCourseName);
            this.Controls.Add(this.grdMainCourseSubDet);
            this.Controls.Add(this.txtRemarks);
            this.Controls.Add(this.zalverioLabel3);
            this.EntityName = "MainCourseMst";
            this.msgInsertNotify = false;
            this.Name = "frmMainCourseMst";
            this.Text = "Main Course Master";
            this.ViewBoxWidth = 400;
            this.InsertBefore_Click += new frmNavigation.eventDelegate(this.frmPurcMst_InsertBefore_Click);
            this.InsertAfter_Click += new frmNavigation.eventDelegate(this.frmPurcChlnMst_InsertAfter_Click);
            this.EditAfter_Click += new frmNavigation.eventDelegate(this.frmPurcChlnMst_EditAfter_Click);
            this.DeleteBefore_Click += new frmNavigation.eventDelegate(this.frmFeesMst_DeleteBefore_Click);
            this.DeleteAfter_Click += new frmNavigation.eventDelegate(this.FrmFeesMst_DeleteAfter_Click);
            this.SaveBefore_Click += new frmNavigation.eventDelegate(this.frmPurcChlnMst_SaveBefore_Click);
            this.SaveAfter_Click += new frmNavigation.eventDelegate(this.frmPurcMst_SaveAfter_Click);
            this.Print_Click += new frmNavigation.eventDelegate(this.frmSaleMst_Print_Click);
            this.View_Click += new frmNavigation.eventDelegate(this.frmPurcMst_View_Click);
            this.OnLoadNav += new frmNavigation.LoadDelegate(this.frmPurcOrdMst_OnLoadNav);
            this.Load += new System.EventHandler(this.frmPurcChlnMst_Load);
            this.Shown += new System.EventHandler(this.frmFeesBatchMst_Shown);
            this.Controls.SetChildIndex(this.zalverioLabel3, 0);
            this.Controls.SetChildIndex(this.txtRemarks, 0);
            this.Controls.SetChildIndex(this.grdMainCourseSubDet, 0);
            this.Controls.SetChildIndex(this.cboMainCourseName, 0);
            this.Controls.SetChildIndex(this.zalverioLabel2, 0);
            this.Controls.SetChildIndex(this.grdMainCourseDet, 0);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdMainCourseSubDet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdMainCourseDet)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private ZalverioTextBox txtRemarks;
        private ZalverioLabel zalverioLabel3;
        private ZalverioDataGridView grdMainCourseSubDet;
        private ZalverioMultiCombo cboMainCourseName;
        private ZalverioLabel zalverioLabel2;
        private ZalverioDataGridView grdMainCourseDet;
        private ZalverioComboColumn ColSubjectId;
        private ZalverioTextBoxColumn ColTheory;
        private ZalverioTextBoxColumn ColPractical;
        private ZalverioTextBoxColumn ColMarkTheory;
        private ZalverioTextBoxColumn ColMarkPractical;
        private ZalverioComboColumn ColStandardId;
        private ZalverioTextBoxColumn ColMonths;
        private ZalverioTextBoxColumn ColTerms;
    }
}
