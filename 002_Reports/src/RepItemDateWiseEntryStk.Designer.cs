namespace Reports
{
    partial class RepItemDateWiseEntryStk
    {
        private System.ComponentModel.IContainer components;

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
            this.txtTDate = new Liabrary.ZalverioMaskTextBox(this.components);
            this.zalverioLabel2 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel1 = new Liabrary.ZalverioLabel(this.components);
            this.txtFDate = new Liabrary.ZalverioMaskTextBox(this.components);
            this.zalverioLabel4 = new Liabrary.ZalverioLabel(this.components);
            this.rboWZeroBal = new Liabrary.ZalverioRadioButton(this.components);
            this.rboZeroBal = new Liabrary.ZalverioRadioButton(this.components);
            this.rboAll = new Liabrary.ZalverioRadioButton(this.components);
            this.cboPRate = new Liabrary.ZalverioCombo(this.components);
            this.zalverioLabel3 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel7 = new Liabrary.ZalverioLabel(this.components);
            this.cboItemGrpId = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboItemId = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboProdTypeId = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel6 = new Liabrary.ZalverioLabel(this.components);
            this.btnUpdateStock = new System.Windows.Forms.Button();
            this.cboScreenId = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel8 = new Liabrary.ZalverioLabel(this.components);
            this.cboAccId = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel9 = new Liabrary.ZalverioLabel(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnShow
            // 
            this.btnShow.TabIndex = 7;
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // btnPreview
            // 
            this.btnPreview.TabIndex = 10;
            // 
            // btnSettings
            // 
            this.btnSettings.TabIndex = 8;
            // 
            // btnSaveSettings
            // 
            this.btnSaveSettings.TabIndex = 9;
            // 
            // cboStyle
            // 
            this.cboStyle.Size = new System.Drawing.Size(191, 26);
            // 
            // btnExcel
            // 
            this.btnExcel.TabIndex = 11;
            // 
            // btnHelp
            // 
            this.btnHelp.TabIndex = 12;
            // 
            // chkPrintAddress
            // 
            this.chkPrintAddress.Checked = true;
            this.chkPrintAddress.CheckState = System.Windows.Forms.CheckState.Checked;
            // 
            // splitContainer1
            // 
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.cboAccId);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel9);
            this.splitContainer1.Panel1.Controls.Add(this.cboScreenId);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel8);
            this.splitContainer1.Panel1.Controls.Add(this.btnUpdateStock);
            this.splitContainer1.Panel1.Controls.Add(this.cboProdTypeId);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel6);
            this.splitContainer1.Panel1.Controls.Add(this.cboItemId);
            this.splitContainer1.Panel1.Controls.Add(this.cboItemGrpId);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel7);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel3);
            this.splitContainer1.Panel1.Controls.Add(this.cboPRate);
            this.splitContainer1.Panel1.Controls.Add(this.rboWZeroBal);
            this.splitContainer1.Panel1.Controls.Add(this.rboZeroBal);
            this.splitContainer1.Panel1.Controls.Add(this.rboAll);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel4);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel1);
            this.splitContainer1.Panel1.Controls.Add(this.txtFDate);
            this.splitContainer1.Panel1.Controls.Add(this.txtTDate);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel2);
            this.splitContainer1.Size = new System.Drawing.Size(1376, 650);
            this.splitContainer1.SplitterDistance = 119;
            // 
            // txtTDate
            // 
            this.txtTDate.BackColor = System.Drawing.Color.White;
            this.txtTDate.CurrentDateTime = true;
            this.txtTDate.DataType = Liabrary.enumDataType.Date;
            this.txtTDate.DisplayFormat = "";
            this.txtTDate.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtTDate.Location = new System.Drawing.Point(260, 12);
            this.txtTDate.Margin = new System.Windows.Forms.Padding(4);
            this.txtTDate.Mask = "00/00/0000";
            this.txtTDate.Name = "txtTDate";
            this.txtTDate.Size = new System.Drawing.Size(104, 27);
            this.txtTDate.TabIndex = 1;
            // 
            // zalverioLabel2
            // 
            this.zalverioLabel2.AutoSize = true;
            this.zalverioLabel2.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel2.Location = new System.Drawing.Point(229, 16);
            this.zalverioLabel2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel2.Name = "zalverioLabel2";
            this.zalverioLabel2.Size = new System.Drawing.Size(29, 17);
            this.zalverioLabel2.TabIndex = 37;
            this.zalverioLabel2.Text = "To ";
            // 
            // zalverioLabel1
            // 
            this.zalverioLabel1.AutoSize = true;
            this.zalverioLabel1.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel1.Location = new System.Drawing.Point(23, 17);
            this.zalverioLabel1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel1.Name = "zalverioLabel1";
            this.zalverioLabel1.Size = new System.Drawing.Size(82, 17);
            this.zalverioLabel1.TabIndex = 50;
            this.zalverioLabel1.Text = "From Date";
            // 
            // txtFDate
            // 
            this.txtFDate.BackColor = System.Drawing.Color.White;
            this.txtFDate.DataType = Liabrary.enumDataType.Date;
            this.txtFDate.DisplayFormat = "";
            this.txtFDate.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtFDate.Location = new System.Drawing.Point(113, 12);
            this.txtFDate.Margin = new System.Windows.Forms.Padding(4);
            this.txtFDate.Mask = "00/00/0000";
            this.txtFDate.Name = "txtFDate";
            this.txtFDate.Size = new System.Drawing.Size(113, 27);
            this.txtFDate.TabIndex = 0;
            // 
            // zalverioLabel4
            // 
            this.zalverioLabel4.AutoSize = true;
            this.zalverioLabel4.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel4.Location = new System.Drawing.Point(16, 54);
            this.zalverioLabel4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel4.Name = "zalverioLabel4";
            this.zalverioLabel4.Size = new System.Drawing.Size(89, 17);
            this.zalverioLabel4.TabIndex = 54;
            this.zalverioLabel4.Text = "Item Group";
            // 
            // rboWZeroBal
            // 
            this.rboWZeroBal.AutoSize = true;
            this.rboWZeroBal.Location = new System.Drawing.Point(960, 89);
            this.rboWZeroBal.Margin = new System.Windows.Forms.Padding(4);
            this.rboWZeroBal.Name = "rboWZeroBal";
            this.rboWZeroBal.Size = new System.Drawing.Size(141, 22);
            this.rboWZeroBal.TabIndex = 59;
            this.rboWZeroBal.TabStop = true;
            this.rboWZeroBal.Text = "No Zero Balance";
            this.rboWZeroBal.UseVisualStyleBackColor = true;
            // 
            // rboZeroBal
            // 
            this.rboZeroBal.AutoSize = true;
            this.rboZeroBal.Location = new System.Drawing.Point(798, 88);
            this.rboZeroBal.Margin = new System.Windows.Forms.Padding(4);
            this.rboZeroBal.Name = "rboZeroBal";
            this.rboZeroBal.Size = new System.Drawing.Size(151, 22);
            this.rboZeroBal.TabIndex = 58;
            this.rboZeroBal.TabStop = true;
            this.rboZeroBal.Text = "Only Zero Balance";
            this.rboZeroBal.UseVisualStyleBackColor = true;
            // 
            // rboAll
            // 
            this.rboAll.AutoSize = true;
            this.rboAll.Location = new System.Drawing.Point(739, 88);
            this.rboAll.Margin = new System.Windows.Forms.Padding(4);
            this.rboAll.Name = "rboAll";
            this.rboAll.Size = new System.Drawing.Size(44, 22);
            this.rboAll.TabIndex = 57;
            this.rboAll.TabStop = true;
            this.rboAll.Text = "All";
            this.rboAll.UseVisualStyleBackColor = true;
            // 
            // cboPRate
            // 
            this.cboPRate.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboPRate.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboPRate.BackColor = System.Drawing.Color.Turquoise;
            this.cboPRate.Database = Liabrary.enumDatabase.Current;
            this.cboPRate.EntityName = "";
            this.cboPRate.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cboPRate.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboPRate.FormattingEnabled = true;
            this.cboPRate.Items.AddRange(new object[] {
            "Standard",
            "LastPurc"});
            this.cboPRate.Location = new System.Drawing.Point(769, 12);
            this.cboPRate.Margin = new System.Windows.Forms.Padding(4);
            this.cboPRate.Name = "cboPRate";
            this.cboPRate.Size = new System.Drawing.Size(103, 26);
            this.cboPRate.TabIndex = 6;
            // 
            // zalverioLabel3
            // 
            this.zalverioLabel3.AutoSize = true;
            this.zalverioLabel3.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel3.Location = new System.Drawing.Point(710, 19);
            this.zalverioLabel3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel3.Name = "zalverioLabel3";
            this.zalverioLabel3.Size = new System.Drawing.Size(51, 17);
            this.zalverioLabel3.TabIndex = 61;
            this.zalverioLabel3.Text = "P.Rate";
            // 
            // zalverioLabel7
            // 
            this.zalverioLabel7.AutoSize = true;
            this.zalverioLabel7.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel7.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel7.Location = new System.Drawing.Point(372, 58);
            this.zalverioLabel7.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel7.Name = "zalverioLabel7";
            this.zalverioLabel7.Size = new System.Drawing.Size(84, 17);
            this.zalverioLabel7.TabIndex = 63;
            this.zalverioLabel7.Text = "Item Name";
            // 
            // cboItemGrpId
            // 
            this.cboItemGrpId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboItemGrpId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboItemGrpId.BackColor = System.Drawing.Color.White;
            this.cboItemGrpId.ColsToDisp = 0;
            this.cboItemGrpId.Database = Liabrary.enumDatabase.Current;
            this.cboItemGrpId.EntityName = "";
            this.cboItemGrpId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboItemGrpId.FormattingEnabled = true;
            this.cboItemGrpId.Location = new System.Drawing.Point(113, 48);
            this.cboItemGrpId.Margin = new System.Windows.Forms.Padding(4);
            this.cboItemGrpId.Name = "cboItemGrpId";
            this.cboItemGrpId.Size = new System.Drawing.Size(251, 26);
            this.cboItemGrpId.TabIndex = 2;
            // 
            // cboItemId
            // 
            this.cboItemId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboItemId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboItemId.BackColor = System.Drawing.Color.White;
            this.cboItemId.ColsToDisp = 0;
            this.cboItemId.Database = Liabrary.enumDatabase.Current;
            this.cboItemId.EntityName = "";
            this.cboItemId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboItemId.FormattingEnabled = true;
            this.cboItemId.Location = new System.Drawing.Point(467, 50);
            this.cboItemId.Margin = new System.Windows.Forms.Padding(4);
            this.cboItemId.Name = "cboItemId";
            this.cboItemId.Size = new System.Drawing.Size(241, 26);
            this.cboItemId.TabIndex = 4;
            // 
            // cboProdTypeId
            // 
            this.cboProdTypeId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboProdTypeId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboProdTypeId.BackColor = System.Drawing.Color.White;
            this.cboProdTypeId.ColsToDisp = 0;
            this.cboProdTypeId.Database = Liabrary.enumDatabase.Current;
            this.cboProdTypeId.EntityName = "";
            this.cboProdTypeId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboProdTypeId.FormattingEnabled = true;
            this.cboProdTypeId.Location = new System.Drawing.Point(467, 84);
            this.cboProdTypeId.Margin = new System.Windows.Forms.Padding(4);
            this.cboProdTypeId.Name = "cboProdTypeId";
            this.cboProdTypeId.Size = new System.Drawing.Size(241, 26);
            this.cboProdTypeId.TabIndex = 5;
            // 
            // zalverioLabel6
            // 
            this.zalverioLabel6.AutoSize = true;
            this.zalverioLabel6.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel6.Location = new System.Drawing.Point(374, 90);
            this.zalverioLabel6.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel6.Name = "zalverioLabel6";
            this.zalverioLabel6.Size = new System.Drawing.Size(83, 17);
            this.zalverioLabel6.TabIndex = 65;
            this.zalverioLabel6.Text = "Prod. Type";
            // 
            // btnUpdateStock
            // 
            this.btnUpdateStock.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnUpdateStock.Location = new System.Drawing.Point(1124, 86);
            this.btnUpdateStock.Margin = new System.Windows.Forms.Padding(4);
            this.btnUpdateStock.Name = "btnUpdateStock";
            this.btnUpdateStock.Size = new System.Drawing.Size(246, 29);
            this.btnUpdateStock.TabIndex = 66;
            this.btnUpdateStock.Text = "Update Next Year Stock";
            // 
            // cboScreenId
            // 
            this.cboScreenId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboScreenId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboScreenId.BackColor = System.Drawing.Color.White;
            this.cboScreenId.ColsToDisp = 0;
            this.cboScreenId.Database = Liabrary.enumDatabase.Current;
            this.cboScreenId.EntityName = "";
            this.cboScreenId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboScreenId.FormattingEnabled = true;
            this.cboScreenId.Location = new System.Drawing.Point(467, 12);
            this.cboScreenId.Margin = new System.Windows.Forms.Padding(4);
            this.cboScreenId.Name = "cboScreenId";
            this.cboScreenId.Size = new System.Drawing.Size(241, 26);
            this.cboScreenId.TabIndex = 3;
            // 
            // zalverioLabel8
            // 
            this.zalverioLabel8.AutoSize = true;
            this.zalverioLabel8.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel8.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel8.Location = new System.Drawing.Point(388, 18);
            this.zalverioLabel8.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel8.Name = "zalverioLabel8";
            this.zalverioLabel8.Size = new System.Drawing.Size(67, 17);
            this.zalverioLabel8.TabIndex = 68;
            this.zalverioLabel8.Text = "Screen :";
            // 
            // cboAccId
            // 
            this.cboAccId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboAccId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboAccId.BackColor = System.Drawing.Color.White;
            this.cboAccId.ColsToDisp = 0;
            this.cboAccId.Database = Liabrary.enumDatabase.Current;
            this.cboAccId.EntityName = "";
            this.cboAccId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboAccId.FormattingEnabled = true;
            this.cboAccId.Location = new System.Drawing.Point(113, 82);
            this.cboAccId.Margin = new System.Windows.Forms.Padding(4);
            this.cboAccId.Name = "cboAccId";
            this.cboAccId.Size = new System.Drawing.Size(249, 26);
            this.cboAccId.TabIndex = 112;
            // 
            // zalverioLabel9
            // 
            this.zalverioLabel9.AutoSize = true;
            this.zalverioLabel9.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel9.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel9.Location = new System.Drawing.Point(40, 87);
            this.zalverioLabel9.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel9.Name = "zalverioLabel9";
            this.zalverioLabel9.Size = new System.Drawing.Size(65, 17);
            this.zalverioLabel9.TabIndex = 113;
            this.zalverioLabel9.Text = "Account";
            // 
            // RepItemDateWiseEntryStk
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1376, 650);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "RepItemDateWiseEntryStk";
            this.Text = "Item Stock  Datewise Entry ";
            this.Load += new System.EventHandler(this.frmGridLedger_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private Liabrary.ZalverioMaskTextBox txtTDate;
        private Liabrary.ZalverioLabel zalverioLabel2;
        private Liabrary.ZalverioLabel zalverioLabel1;
        private Liabrary.ZalverioMaskTextBox txtFDate;
        private Liabrary.ZalverioLabel zalverioLabel4;
        private Liabrary.ZalverioRadioButton rboWZeroBal;
        private Liabrary.ZalverioRadioButton rboZeroBal;
        private Liabrary.ZalverioRadioButton rboAll;
        private Liabrary.ZalverioLabel zalverioLabel3;
        private Liabrary.ZalverioCombo cboPRate;
        private Liabrary.ZalverioLabel zalverioLabel7;
        private Liabrary.ZalverioMultiCombo cboItemId;
        private Liabrary.ZalverioMultiCombo cboItemGrpId;
        private Liabrary.ZalverioMultiCombo cboProdTypeId;
        private Liabrary.ZalverioLabel zalverioLabel6;
        private System.Windows.Forms.Button btnUpdateStock;
        private Liabrary.ZalverioMultiCombo cboScreenId;
        private Liabrary.ZalverioLabel zalverioLabel8;
        private Liabrary.ZalverioMultiCombo cboAccId;
        private Liabrary.ZalverioLabel zalverioLabel9;
    }
}
