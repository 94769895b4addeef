namespace Liabrary
{
    partial class frmAddLessGridConfigure
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private ZalverioDataGridView grdConfigure;
        private ZalverioLabel zalverioLabel1;
        private ZalverioLabel zalverioLabel2;
        private ZalverioLabel zalverioLabel3;
        private ZalverioLabel zalverioLabel4;
        private ZalverioLabel zalverioLabel7;
        private ZalverioLabel zalverioLabel8;
        private ZalverioLabel zalverioLabel9;
        private ZalverioLabel zalverioLabel14;
        private ZalverioLabel zalverioLabel5;
        private ZalverioLabel zalverioLabel6;
        private ZalverioTextBoxColumn ColFieldName;
        private ZalverioTextBoxColumn ColCaption;
        private ZalverioTextBoxColumn ColPerc;
        private ZalverioTextBoxColumn ColSign;
        private ZalverioComboColumn ColAccId;
        private ZalverioTextBoxColumn ColFormula;
        private System.Windows.Forms.DataGridViewCheckBoxColumn ColVisible;
        private ZalverioTextBoxColumn ColDispIndex;
        private ZalverioTextBoxColumn ColRndOff;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAddLessGridConfigure));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.zalverioLabel5 = new ZalverioLabel(this.components);
            this.zalverioLabel14 = new ZalverioLabel(this.components);
            this.zalverioLabel9 = new ZalverioLabel(this.components);
            this.zalverioLabel8 = new ZalverioLabel(this.components);
            this.zalverioLabel7 = new ZalverioLabel(this.components);
            this.zalverioLabel4 = new ZalverioLabel(this.components);
            this.zalverioLabel3 = new ZalverioLabel(this.components);
            this.zalverioLabel2 = new ZalverioLabel(this.components);
            this.zalverioLabel1 = new ZalverioLabel(this.components);
            this.grdConfigure = new ZalverioDataGridView(this.components);
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.zalverioLabel6 = new ZalverioLabel(this.components);
            this.ColFieldName = new ZalverioTextBoxColumn();
            this.ColCaption = new ZalverioTextBoxColumn();
            this.ColPerc = new ZalverioTextBoxColumn();
            this.ColSign = new ZalverioTextBoxColumn();
            this.ColAccId = new ZalverioComboColumn();
            this.ColFormula = new ZalverioTextBoxColumn();
            this.ColVisible = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ColDispIndex = new ZalverioTextBoxColumn();
            this.ColRndOff = new ZalverioTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.grdConfigure)).BeginInit();
            this.SuspendLayout();
            // 
            // btnDelete
            // 
            this.btnDelete.BackColor = System.Drawing.Color.Linen;
            this.btnDelete.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnDelete.Location = new System.Drawing.Point(662, 350);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(90, 32);
            this.btnDelete.TabIndex = 3;
            this.btnDelete.Text = "Reset";
            this.btnDelete.UseVisualStyleBackColor = false;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.Linen;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnClose.Location = new System.Drawing.Point(854, 350);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(90, 32);
            this.btnClose.TabIndex = 2;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.Color.Linen;
            this.btnSave.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnSave.Location = new System.Drawing.Point(758, 350);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(90, 32);
            this.btnSave.TabIndex = 1;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // zalverioLabel5
            // 
            this.zalverioLabel5.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel5.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel5.ForeColor = System.Drawing.Color.Red;
            this.zalverioLabel5.Location = new System.Drawing.Point(12, 362);
            this.zalverioLabel5.Name = "zalverioLabel5";
            this.zalverioLabel5.Size = new System.Drawing.Size(526, 13);
            this.zalverioLabel5.TabIndex = 51;
            this.zalverioLabel5.Text = "Note: For Grid Total Fields  Add \"txtT\" word before Column Name for example txtTColPcs";
            // 
            // zalverioLabel14
            // 
            this.zalverioLabel14.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel14.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel14.ForeColor = System.Drawing.Color.Red;
            this.zalverioLabel14.Location = new System.Drawing.Point(659, 384);
            this.zalverioLabel14.Name = "zalverioLabel14";
            this.zalverioLabel14.Size = new System.Drawing.Size(213, 28);
            this.zalverioLabel14.TabIndex = 50;
            this.zalverioLabel14.Text = "Note: Please use F2 To get Field List ( on Formula Field)";
            // 
            // zalverioLabel9
            // 
            this.zalverioLabel9.AutoSize = true;
            this.zalverioLabel9.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel9.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel9.Location = new System.Drawing.Point(154, 398);
            this.zalverioLabel9.Name = "zalverioLabel9";
            this.zalverioLabel9.Size = new System.Drawing.Size(83, 13);
            this.zalverioLabel9.TabIndex = 13;
            this.zalverioLabel9.Text = "txtTDisc1Amt";
            // 
            // zalverioLabel8
            // 
            this.zalverioLabel8.AutoSize = true;
            this.zalverioLabel8.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel8.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel8.Location = new System.Drawing.Point(77, 398);
            this.zalverioLabel8.Name = "zalverioLabel8";
            this.zalverioLabel8.Size = new System.Drawing.Size(76, 13);
            this.zalverioLabel8.TabIndex = 12;
            this.zalverioLabel8.Text = "txtTDiscAmt";
            // 
            // zalverioLabel7
            // 
            this.zalverioLabel7.AutoSize = true;
            this.zalverioLabel7.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel7.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel7.Location = new System.Drawing.Point(104, 381);
            this.zalverioLabel7.Name = "zalverioLabel7";
            this.zalverioLabel7.Size = new System.Drawing.Size(66, 13);
            this.zalverioLabel7.TabIndex = 11;
            this.zalverioLabel7.Text = "Disc. Total";
            // 
            // zalverioLabel4
            // 
            this.zalverioLabel4.AutoSize = true;
            this.zalverioLabel4.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel4.Location = new System.Drawing.Point(219, 381);
            this.zalverioLabel4.Name = "zalverioLabel4";
            this.zalverioLabel4.Size = new System.Drawing.Size(111, 13);
            this.zalverioLabel4.TabIndex = 8;
            this.zalverioLabel4.Text = "After Disc And Vat";
            // 
            // zalverioLabel3
            // 
            this.zalverioLabel3.AutoSize = true;
            this.zalverioLabel3.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel3.Location = new System.Drawing.Point(12, 381);
            this.zalverioLabel3.Name = "zalverioLabel3";
            this.zalverioLabel3.Size = new System.Drawing.Size(67, 13);
            this.zalverioLabel3.TabIndex = 7;
            this.zalverioLabel3.Text = "Before Vat";
            // 
            // zalverioLabel2
            // 
            this.zalverioLabel2.AutoSize = true;
            this.zalverioLabel2.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel2.Location = new System.Drawing.Point(242, 399);
            this.zalverioLabel2.Name = "zalverioLabel2";
            this.zalverioLabel2.Size = new System.Drawing.Size(61, 13);
            this.zalverioLabel2.TabIndex = 6;
            this.zalverioLabel2.Text = "txtTGAmt";
            // 
            // zalverioLabel1
            // 
            this.zalverioLabel1.AutoSize = true;
            this.zalverioLabel1.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel1.Location = new System.Drawing.Point(16, 398);
            this.zalverioLabel1.Name = "zalverioLabel1";
            this.zalverioLabel1.Size = new System.Drawing.Size(51, 13);
            this.zalverioLabel1.TabIndex = 5;
            this.zalverioLabel1.Text = "txtTAmt";
            // 
            // grdConfigure
            // 
            this.grdConfigure.AllowUserToAddRows = false;
            this.grdConfigure.AllowUserToDeleteRows = false;
            this.grdConfigure.AllowUserToOrderColumns = true;
            this.grdConfigure.AllowUserToResizeColumns = false;
            this.grdConfigure.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Gainsboro;
            this.grdConfigure.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.grdConfigure.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.LightSkyBlue;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdConfigure.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.grdConfigure.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdConfigure.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColFieldName,
            this.ColCaption,
            this.ColPerc,
            this.ColSign,
            this.ColAccId,
            this.ColFormula,
            this.ColVisible,
            this.ColDispIndex,
            this.ColRndOff});
            this.grdConfigure.ColumnToSkip = -1;
            this.grdConfigure.EnableHeadersVisualStyles = false;
            this.grdConfigure.Fields_TO_Display = ((System.Collections.Generic.List<string>)(resources.GetObject("grdConfigure.Fields_TO_Display")));
            this.grdConfigure.Fields_TO_SubDisplay = ((System.Collections.Generic.List<string>)(resources.GetObject("grdConfigure.Fields_TO_SubDisplay")));
            this.grdConfigure.Fields_TO_Update = ((System.Collections.Generic.List<string>)(resources.GetObject("grdConfigure.Fields_TO_Update")));
            this.grdConfigure.FooterTotal = false;
            this.grdConfigure.GridColor = System.Drawing.Color.Blue;
            this.grdConfigure.Location = new System.Drawing.Point(12, 17);
            this.grdConfigure.Method_For_List = "";
            this.grdConfigure.Method_For_SubList = "";
            this.grdConfigure.Name = "grdConfigure";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdConfigure.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.grdConfigure.RowHeadersVisible = false;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdConfigure.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.grdConfigure.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdConfigure.SelectionList_Width = 0;
            this.grdConfigure.Size = new System.Drawing.Size(932, 324);
            this.grdConfigure.SubParameters = ((System.Collections.Generic.List<object>)(resources.GetObject("grdConfigure.SubParameters")));
            this.grdConfigure.TabIndex = 4;
            this.grdConfigure.TabOnEnterKey = true;
            this.grdConfigure.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdConfigure_CellValidated);
            this.grdConfigure.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.grdConfigure_EditingControlShowing);
            this.grdConfigure.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdConfigure_KeyDown);
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.HeaderText = "FieldName";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.HeaderText = "Caption";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.HeaderText = "Width";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.Width = 60;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn4.HeaderText = "Formula";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            // 
            // zalverioLabel6
            // 
            this.zalverioLabel6.AutoSize = true;
            this.zalverioLabel6.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel6.ForeColor = System.Drawing.Color.Blue;
            this.zalverioLabel6.Location = new System.Drawing.Point(12, 346);
            this.zalverioLabel6.Name = "zalverioLabel6";
            this.zalverioLabel6.Size = new System.Drawing.Size(410, 13);
            this.zalverioLabel6.TabIndex = 52;
            this.zalverioLabel6.Text = "No % Reverse Calculation Insert Same Field Name in Formula";
            // 
            // ColFieldName
            // 
            this.ColFieldName.DataType = enumDataType.Normal;
            this.ColFieldName.HeaderText = "Field";
            this.ColFieldName.Name = "ColFieldName";
            this.ColFieldName.SumThisColumn = false;
            this.ColFieldName.TabStop = true;
            // 
            // ColCaption
            // 
            this.ColCaption.DataType = enumDataType.Normal;
            this.ColCaption.HeaderText = "Caption";
            this.ColCaption.MaxInputLength = 15;
            this.ColCaption.Name = "ColCaption";
            this.ColCaption.SumThisColumn = false;
            this.ColCaption.TabStop = true;
            // 
            // ColPerc
            // 
            this.ColPerc.DataType = enumDataType.NumericOnly;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "N2";
            this.ColPerc.DefaultCellStyle = dataGridViewCellStyle5;
            this.ColPerc.HeaderText = "Perc";
            this.ColPerc.Name = "ColPerc";
            this.ColPerc.SumThisColumn = false;
            this.ColPerc.TabStop = true;
            this.ColPerc.Width = 60;
            // 
            // ColSign
            // 
            this.ColSign.DataType = enumDataType.Normal;
            this.ColSign.HeaderText = "Sign";
            this.ColSign.Name = "ColSign";
            this.ColSign.SumThisColumn = false;
            this.ColSign.TabStop = true;
            // 
            // ColAccId
            // 
            this.ColAccId.Database = enumDatabase.Current;
            this.ColAccId.DispMember = "AccName";
            this.ColAccId.EntityName = "AccMst";
            this.ColAccId.Filter = "";
            this.ColAccId.FormName_WithDll = "";
            this.ColAccId.HeaderText = "Account";
            this.ColAccId.Name = "ColAccId";
            this.ColAccId.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColAccId.SQLQuery = ((System.Collections.Generic.List<string>)(resources.GetObject("ColAccId.SQLQuery")));
            this.ColAccId.TabStop = true;
            this.ColAccId.ValMember = "AccId";
            // 
            // ColFormula
            // 
            this.ColFormula.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ColFormula.DataType = enumDataType.Normal;
            this.ColFormula.HeaderText = "Formula";
            this.ColFormula.Name = "ColFormula";
            this.ColFormula.SumThisColumn = false;
            this.ColFormula.TabStop = true;
            this.ColFormula.UpperCase = false;
            // 
            // ColVisible
            // 
            this.ColVisible.HeaderText = "Visible";
            this.ColVisible.Name = "ColVisible";
            // 
            // ColDispIndex
            // 
            this.ColDispIndex.DataType = enumDataType.NumericOnly;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "N0";
            this.ColDispIndex.DefaultCellStyle = dataGridViewCellStyle6;
            this.ColDispIndex.HeaderText = "Disp.Index";
            this.ColDispIndex.MaxInputLength = 2;
            this.ColDispIndex.Name = "ColDispIndex";
            this.ColDispIndex.SumThisColumn = false;
            this.ColDispIndex.TabStop = true;
            // 
            // ColRndOff
            // 
            this.ColRndOff.DataType = enumDataType.NumericOnly;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "N0";
            this.ColRndOff.DefaultCellStyle = dataGridViewCellStyle7;
            this.ColRndOff.HeaderText = "RndOff";
            this.ColRndOff.MaxInputLength = 1;
            this.ColRndOff.Name = "ColRndOff";
            this.ColRndOff.SumThisColumn = false;
            this.ColRndOff.TabStop = true;
            this.ColRndOff.Width = 60;
            // 
            // frmAddLessGridConfigure
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(956, 416);
            this.Controls.Add(this.zalverioLabel6);
            this.Controls.Add(this.zalverioLabel5);
            this.Controls.Add(this.zalverioLabel14);
            this.Controls.Add(this.zalverioLabel9);
            this.Controls.Add(this.zalverioLabel8);
            this.Controls.Add(this.zalverioLabel7);
            this.Controls.Add(this.zalverioLabel4);
            this.Controls.Add(this.zalverioLabel3);
            this.Controls.Add(this.zalverioLabel2);
            this.Controls.Add(this.zalverioLabel1);
            this.Controls.Add(this.grdConfigure);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnSave);
            this.Name = "frmAddLessGridConfigure";
            this.Text = "AddLess Grid Configure";
            this.Load += new System.EventHandler(this.frmGridConfigure_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grdConfigure)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
