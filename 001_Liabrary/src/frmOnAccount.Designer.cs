namespace Liabrary
{
    partial class frmOnAccount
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmOnAccount));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.grdOpening = new ZalverioDataGridView(this.components);
            this.cboModule = new ZalverioMultiCombo(this.components);
            this.zalverioLabel1 = new ZalverioLabel(this.components);
            this.chkEmbedded = new ZalverioCheckBox(this.components);
            this.zalverioLabel2 = new ZalverioLabel(this.components);
            this.btnSearch = new ZalverioButton(this.components);
            this.rdoNonePF = new System.Windows.Forms.RadioButton();
            this.rdoPF = new System.Windows.Forms.RadioButton();
            this.rdoAll = new System.Windows.Forms.RadioButton();
            ((System.ComponentModel.ISupportInitialize)(this.grdOpening)).BeginInit();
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
            this.grdOpening.ColumnToSkip = -1;
            this.grdOpening.EnableHeadersVisualStyles = false;
            this.grdOpening.Fields_TO_Display = ((System.Collections.Generic.List<string>)(resources.GetObject("grdOpening.Fields_TO_Display")));
            this.grdOpening.Fields_TO_SubDisplay = ((System.Collections.Generic.List<string>)(resources.GetObject("grdOpening.Fields_TO_SubDisplay")));
            this.grdOpening.Fields_TO_Update = ((System.Collections.Generic.List<string>)(resources.GetObject("grdOpening.Fields_TO_Update")));
            this.grdOpening.FooterTotal = false;
            this.grdOpening.GridColor = System.Drawing.Color.Blue;
            this.grdOpening.Location = new System.Drawing.Point(10, 40);
            this.grdOpening.Method_For_List = "";
            this.grdOpening.Method_For_SubList = "";
            this.grdOpening.Name = "grdOpening";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdOpening.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.grdOpening.RowHeadersVisible = false;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdOpening.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.grdOpening.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdOpening.SelectionList_Width = 0;
            this.grdOpening.Size = new System.Drawing.Size(838, 439);
            this.grdOpening.SubParameters = ((System.Collections.Generic.List<object>)(resources.GetObject("grdOpening.SubParameters")));
            this.grdOpening.TabIndex = 1;
            this.grdOpening.TabOnEnterKey = true;
            this.grdOpening.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdOpening_CellValidated);
            this.grdOpening.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.grdOpening_EditingControlShowing);
            this.grdOpening.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdOpening_KeyDown);
            this.grdOpening.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.grdOpening_KeyPress);
            // 
            // cboModule
            // 
            this.cboModule.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboModule.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboModule.BackColor = System.Drawing.Color.White;
            this.cboModule.ColsToDisp = 0;
            this.cboModule.Database = enumDatabase.Current;
            this.cboModule.EntityName = "";
            this.cboModule.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboModule.FormattingEnabled = true;
            this.cboModule.Items.AddRange(new object[] {
            "Account",
            "Item",
            "Schedule",
            "Student"});
            this.cboModule.Location = new System.Drawing.Point(70, 8);
            this.cboModule.Name = "cboModule";
            this.cboModule.Size = new System.Drawing.Size(106, 24);
            this.cboModule.TabIndex = 0;
            this.cboModule.Validated += new System.EventHandler(this.cboModule_Validated);
            // 
            // zalverioLabel1
            // 
            this.zalverioLabel1.AutoSize = true;
            this.zalverioLabel1.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel1.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel1.Location = new System.Drawing.Point(12, 11);
            this.zalverioLabel1.Name = "zalverioLabel1";
            this.zalverioLabel1.Size = new System.Drawing.Size(54, 16);
            this.zalverioLabel1.TabIndex = 6;
            this.zalverioLabel1.Text = "Module";
            // 
            // chkEmbedded
            // 
            this.chkEmbedded.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.chkEmbedded.AutoSize = true;
            this.chkEmbedded.Location = new System.Drawing.Point(762, 12);
            this.chkEmbedded.Name = "chkEmbedded";
            this.chkEmbedded.Size = new System.Drawing.Size(86, 17);
            this.chkEmbedded.TabIndex = 7;
            this.chkEmbedded.TabStop = false;
            this.chkEmbedded.Text = "Embedded";
            this.chkEmbedded.UseVisualStyleBackColor = true;
            // 
            // zalverioLabel2
            // 
            this.zalverioLabel2.AutoSize = true;
            this.zalverioLabel2.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel2.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel2.ForeColor = System.Drawing.Color.Red;
            this.zalverioLabel2.Location = new System.Drawing.Point(413, 10);
            this.zalverioLabel2.Name = "zalverioLabel2";
            this.zalverioLabel2.Size = new System.Drawing.Size(235, 16);
            this.zalverioLabel2.TabIndex = 8;
            this.zalverioLabel2.Text = "Change Search Mode -> Press F3 ";
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(653, 7);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(103, 23);
            this.btnSearch.TabIndex = 9;
            this.btnSearch.Text = "Search Is ON";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // rdoNonePF
            // 
            this.rdoNonePF.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rdoNonePF.AutoSize = true;
            this.rdoNonePF.BackColor = System.Drawing.Color.Transparent;
            this.rdoNonePF.Location = new System.Drawing.Point(301, 12);
            this.rdoNonePF.Name = "rdoNonePF";
            this.rdoNonePF.Size = new System.Drawing.Size(101, 17);
            this.rdoNonePF.TabIndex = 119;
            this.rdoNonePF.TabStop = true;
            this.rdoNonePF.Text = "Only None PF";
            this.rdoNonePF.UseVisualStyleBackColor = false;
            // 
            // rdoPF
            // 
            this.rdoPF.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rdoPF.AutoSize = true;
            this.rdoPF.BackColor = System.Drawing.Color.Transparent;
            this.rdoPF.Location = new System.Drawing.Point(228, 12);
            this.rdoPF.Name = "rdoPF";
            this.rdoPF.Size = new System.Drawing.Size(68, 17);
            this.rdoPF.TabIndex = 118;
            this.rdoPF.TabStop = true;
            this.rdoPF.Text = "Only PF";
            this.rdoPF.UseVisualStyleBackColor = false;
            // 
            // rdoAll
            // 
            this.rdoAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rdoAll.AutoSize = true;
            this.rdoAll.BackColor = System.Drawing.Color.Transparent;
            this.rdoAll.Location = new System.Drawing.Point(183, 12);
            this.rdoAll.Name = "rdoAll";
            this.rdoAll.Size = new System.Drawing.Size(39, 17);
            this.rdoAll.TabIndex = 117;
            this.rdoAll.TabStop = true;
            this.rdoAll.Text = "All";
            this.rdoAll.UseVisualStyleBackColor = false;
            // 
            // frmOnAccount
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(860, 491);
            this.Controls.Add(this.rdoNonePF);
            this.Controls.Add(this.rdoPF);
            this.Controls.Add(this.rdoAll);
            this.Controls.Add(this.btnSearch);
            this.Controls.Add(this.zalverioLabel2);
            this.Controls.Add(this.chkEmbedded);
            this.Controls.Add(this.zalverioLabel1);
            this.Controls.Add(this.cboModule);
            this.Controls.Add(this.grdOpening);
            this.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.Name = "frmOnAccount";
            this.Text = "Master Modules Editing";
            this.Load += new System.EventHandler(this.frmAllocation_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grdOpening)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private ZalverioDataGridView grdOpening;
        private ZalverioMultiCombo cboModule;
        private ZalverioLabel zalverioLabel1;
        private ZalverioCheckBox chkEmbedded;
        private ZalverioLabel zalverioLabel2;
        private ZalverioButton btnSearch;
        private System.Windows.Forms.RadioButton rdoNonePF;
        private System.Windows.Forms.RadioButton rdoPF;
        private System.Windows.Forms.RadioButton rdoAll;
    }
}
