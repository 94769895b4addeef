namespace Transaction
{
    partial class frmTableMst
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
            this.zalverioLabel1 = new Liabrary.ZalverioLabel(this.components);
            this.cboTableNo = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel2 = new Liabrary.ZalverioLabel(this.components);
            this.TextRemarks = new Liabrary.ZalverioTextBox(this.components);
            this.cboHotelMenuId = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel3 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel4 = new Liabrary.ZalverioLabel(this.components);
            this.TextMenuType = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel5 = new Liabrary.ZalverioLabel(this.components);
            this.cboIsActive = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboBookId = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel6 = new Liabrary.ZalverioLabel(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // zalverioLabel1
            // 
            this.zalverioLabel1.AutoSize = true;
            this.zalverioLabel1.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel1.Location = new System.Drawing.Point(51, 15);
            this.zalverioLabel1.Name = "zalverioLabel1";
            this.zalverioLabel1.Size = new System.Drawing.Size(65, 13);
            this.zalverioLabel1.TabIndex = 4;
            this.zalverioLabel1.Text = "Table No :";
            // 
            // cboTableNo
            // 
            this.cboTableNo.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboTableNo.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboTableNo.BackColor = System.Drawing.Color.White;
            this.cboTableNo.ColsToDisp = 1;
            this.cboTableNo.Database = Liabrary.enumDatabase.Current;
            this.cboTableNo.DisplayMember = "TableNo";
            this.cboTableNo.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboTableNo.EntityName = "TableMst";
            this.cboTableNo.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboTableNo.FormattingEnabled = true;
            this.cboTableNo.Location = new System.Drawing.Point(115, 11);
            this.cboTableNo.Name = "cboTableNo";
            this.cboTableNo.Size = new System.Drawing.Size(142, 25);
            this.cboTableNo.TabIndex = 1;
            this.cboTableNo.ValueMember = "TableNo";
            this.cboTableNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cboProcessName_KeyDown);
            this.cboTableNo.Validating += new System.ComponentModel.CancelEventHandler(this.cboProcessName_Validating);
            this.cboTableNo.Validated += new System.EventHandler(this.cboTableNo_Validated);
            // 
            // zalverioLabel2
            // 
            this.zalverioLabel2.AutoSize = true;
            this.zalverioLabel2.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel2.Location = new System.Drawing.Point(50, 129);
            this.zalverioLabel2.Name = "zalverioLabel2";
            this.zalverioLabel2.Size = new System.Drawing.Size(67, 13);
            this.zalverioLabel2.TabIndex = 53;
            this.zalverioLabel2.Text = "Remarks :";
            // 
            // TextRemarks
            // 
            this.TextRemarks.BackColor = System.Drawing.Color.White;
            this.TextRemarks.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextRemarks.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextRemarks.DataType = Liabrary.enumDataType.Normal;
            this.TextRemarks.DisplayFormat = "";
            this.TextRemarks.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextRemarks.Location = new System.Drawing.Point(115, 126);
            this.TextRemarks.Name = "TextRemarks";
            this.TextRemarks.Size = new System.Drawing.Size(287, 24);
            this.TextRemarks.TabIndex = 5;
            this.TextRemarks.ToolTip = "";
            // 
            // cboHotelMenuId
            // 
            this.cboHotelMenuId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboHotelMenuId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboHotelMenuId.BackColor = System.Drawing.Color.White;
            this.cboHotelMenuId.ColsToDisp = 2;
            this.cboHotelMenuId.Database = Liabrary.enumDatabase.Current;
            this.cboHotelMenuId.DisplayMember = "SerialNo";
            this.cboHotelMenuId.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboHotelMenuId.EntityName = "HotelMenuMst";
            this.cboHotelMenuId.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboHotelMenuId.FormattingEnabled = true;
            this.cboHotelMenuId.FormName_WithDll = "Transaction.frmMenuMst";
            this.cboHotelMenuId.Location = new System.Drawing.Point(115, 69);
            this.cboHotelMenuId.Name = "cboHotelMenuId";
            this.cboHotelMenuId.Size = new System.Drawing.Size(142, 25);
            this.cboHotelMenuId.SQLQuery.Add("select  SerialNo,isnull(MenuType,\'\') MenuType,HotelMenuId");
            this.cboHotelMenuId.SQLQuery.Add("from CurrDb.HotelMenuMst");
            this.cboHotelMenuId.SQLQuery.Add("order by SerialNo");
            this.cboHotelMenuId.TabIndex = 3;
            this.cboHotelMenuId.ValueMember = "HotelMenuId";
            this.cboHotelMenuId.SelectedIndexChanged += new System.EventHandler(this.cboMenuId_SelectedIndexChanged);
            // 
            // zalverioLabel3
            // 
            this.zalverioLabel3.AutoSize = true;
            this.zalverioLabel3.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel3.Location = new System.Drawing.Point(37, 72);
            this.zalverioLabel3.Name = "zalverioLabel3";
            this.zalverioLabel3.Size = new System.Drawing.Size(78, 13);
            this.zalverioLabel3.TabIndex = 55;
            this.zalverioLabel3.Text = "Menu SrNo :";
            // 
            // zalverioLabel4
            // 
            this.zalverioLabel4.AutoSize = true;
            this.zalverioLabel4.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel4.Location = new System.Drawing.Point(39, 101);
            this.zalverioLabel4.Name = "zalverioLabel4";
            this.zalverioLabel4.Size = new System.Drawing.Size(77, 13);
            this.zalverioLabel4.TabIndex = 57;
            this.zalverioLabel4.Text = "Menu Type :";
            // 
            // TextMenuType
            // 
            this.TextMenuType.BackColor = System.Drawing.Color.White;
            this.TextMenuType.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextMenuType.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextMenuType.DataType = Liabrary.enumDataType.Normal;
            this.TextMenuType.DisplayFormat = "";
            this.TextMenuType.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextMenuType.Location = new System.Drawing.Point(115, 98);
            this.TextMenuType.Name = "TextMenuType";
            this.TextMenuType.ReadOnly = true;
            this.TextMenuType.Size = new System.Drawing.Size(142, 24);
            this.TextMenuType.TabIndex = 56;
            this.TextMenuType.TabStop = false;
            this.TextMenuType.ToolTip = "";
            // 
            // zalverioLabel5
            // 
            this.zalverioLabel5.AutoSize = true;
            this.zalverioLabel5.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel5.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel5.Location = new System.Drawing.Point(281, 101);
            this.zalverioLabel5.Name = "zalverioLabel5";
            this.zalverioLabel5.Size = new System.Drawing.Size(85, 13);
            this.zalverioLabel5.TabIndex = 59;
            this.zalverioLabel5.Text = "Active Table :";
            // 
            // cboIsActive
            // 
            this.cboIsActive.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboIsActive.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboIsActive.BackColor = System.Drawing.Color.White;
            this.cboIsActive.ColsToDisp = 1;
            this.cboIsActive.Database = Liabrary.enumDatabase.Current;
            this.cboIsActive.DisplayMember = "IsActive";
            this.cboIsActive.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboIsActive.EntityName = "";
            this.cboIsActive.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboIsActive.FormattingEnabled = true;
            this.cboIsActive.Items.AddRange(new object[] {
            "Y",
            "N"});
            this.cboIsActive.Location = new System.Drawing.Point(363, 97);
            this.cboIsActive.Name = "cboIsActive";
            this.cboIsActive.Size = new System.Drawing.Size(39, 25);
            this.cboIsActive.TabIndex = 4;
            this.cboIsActive.ValueMember = "IsActive";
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
            this.cboBookId.Location = new System.Drawing.Point(115, 40);
            this.cboBookId.Mendatory = true;
            this.cboBookId.Name = "cboBookId";
            this.cboBookId.Size = new System.Drawing.Size(287, 25);
            this.cboBookId.SQLQuery.Add("select  AM.AccName as BookName,AM.AccId as BookId,");
            this.cboBookId.SQLQuery.Add("isnull(AM.CurBal,0) CurBal, isnull(Am.CurCrDr,\'\') CurCrDr,isnull(AM.MobNo,\'\')" +
        " MobNo,");
            this.cboBookId.SQLQuery.Add("isnull(AM.IsDnd,\'\') IsDnd,isnull(AM.BookChr,\'\') BookChr,");
            this.cboBookId.SQLQuery.Add("isnull(AM.DrLimit,0) DrLimit,isnull(AM.CrLimit,0) CrLimit,isnull(AM.BlackLi" +
        "st,\'\') BlackList");
            this.cboBookId.SQLQuery.Add("from CurrDb.AccMst AM");
            this.cboBookId.SQLQuery.Add("where AM.AccType = \'SALES BOOK\'");
            this.cboBookId.SQLQuery.Add("order by AM.AccName");
            this.cboBookId.TabIndex = 2;
            this.cboBookId.Tag = "SALES BOOK";
            this.cboBookId.ValueMember = "BookId";
            // 
            // zalverioLabel6
            // 
            this.zalverioLabel6.AutoSize = true;
            this.zalverioLabel6.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel6.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel6.Location = new System.Drawing.Point(23, 41);
            this.zalverioLabel6.Name = "zalverioLabel6";
            this.zalverioLabel6.Size = new System.Drawing.Size(88, 16);
            this.zalverioLabel6.TabIndex = 61;
            this.zalverioLabel6.Text = "Sale Book  :";
            // 
            // frmTableMst
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(673, 178);
            this.Controls.Add(this.cboBookId);
            this.Controls.Add(this.zalverioLabel6);
            this.Controls.Add(this.cboIsActive);
            this.Controls.Add(this.zalverioLabel5);
            this.Controls.Add(this.zalverioLabel4);
            this.Controls.Add(this.TextMenuType);
            this.Controls.Add(this.zalverioLabel3);
            this.Controls.Add(this.cboHotelMenuId);
            this.Controls.Add(this.zalverioLabel2);
            this.Controls.Add(this.TextRemarks);
            this.Controls.Add(this.cboTableNo);
            this.Controls.Add(this.zalverioLabel1);
            this.EntityName = "ProcessMst";
            this.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.MinimumSize = new System.Drawing.Size(689, 167);
            this.msgInsertAfterSave = false;
            this.Name = "frmTableMst";
            this.Text = "Table Master";
            this.InsertAfter_Click += new Liabrary.frmNavigation.eventDelegate(this.frmScreen_InsertAfter_Click);
            this.EditAfter_Click += new Liabrary.frmNavigation.eventDelegate(this.frmTableMst_EditAfter_Click);
            this.DeleteAfter_Click += new Liabrary.frmNavigation.eventDelegate(this.FrmTableMst_DeleteAfter_Click);
            this.SaveBefore_Click += new Liabrary.frmNavigation.eventDelegate(this.frmTableMst_SaveBefore_Click);
            this.SaveAfter_Click += new Liabrary.frmNavigation.eventDelegate(this.frmDenierMst_SaveAfter_Click);
            this.View_Click += new Liabrary.frmNavigation.eventDelegate(this.frmScreen_View_Click);
            this.OnLoadNav += new Liabrary.frmNavigation.LoadDelegate(this.frmDenierMst_OnLoadNav);
            this.Load += new System.EventHandler(this.frmProcessMst_Load);
            this.Controls.SetChildIndex(this.zalverioLabel1, 0);
            this.Controls.SetChildIndex(this.cboTableNo, 0);
            this.Controls.SetChildIndex(this.TextRemarks, 0);
            this.Controls.SetChildIndex(this.zalverioLabel2, 0);
            this.Controls.SetChildIndex(this.cboHotelMenuId, 0);
            this.Controls.SetChildIndex(this.zalverioLabel3, 0);
            this.Controls.SetChildIndex(this.TextMenuType, 0);
            this.Controls.SetChildIndex(this.zalverioLabel4, 0);
            this.Controls.SetChildIndex(this.zalverioLabel5, 0);
            this.Controls.SetChildIndex(this.cboIsActive, 0);
            this.Controls.SetChildIndex(this.zalverioLabel6, 0);
            this.Controls.SetChildIndex(this.cboBookId, 0);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Liabrary.ZalverioLabel zalverioLabel1;
        private Liabrary.ZalverioMultiCombo cboTableNo;
        private Liabrary.ZalverioLabel zalverioLabel2;
        private Liabrary.ZalverioTextBox TextRemarks;
        private Liabrary.ZalverioMultiCombo cboHotelMenuId;
        private Liabrary.ZalverioLabel zalverioLabel3;
        private Liabrary.ZalverioLabel zalverioLabel4;
        private Liabrary.ZalverioTextBox TextMenuType;
        private Liabrary.ZalverioLabel zalverioLabel5;
        private Liabrary.ZalverioMultiCombo cboIsActive;
        private Liabrary.ZalverioMultiCombo cboBookId;
        private Liabrary.ZalverioLabel zalverioLabel6;
        private Liabrary.ZalverioCombo combo;
        private Liabrary.ZalverioComboColumn gridcombo;
        private Liabrary.ZalverioMultiCombo MultiCombo;
    }
}
