namespace Liabrary
{
    partial class frmSalesChannelMst
    {
        private System.ComponentModel.IContainer components;
        private ZalverioLabel zalverioLabel1;
        private ZalverioTextBox txtRemarks;
        private ZalverioLabel zalverioLabel3;
        private ZalverioLabel zalverioLabel7;
        private ZalverioMaskTextBox txtSerialDt;
        private ZalverioTextBox txtSerialNo;
        private ZalverioLabel zalverioLabel8;
        private ZalverioLabel zalverioLabel4;
        private ZalverioMaskTextBox txtSDate;
        private ZalverioLabel zalverioLabel5;
        private ZalverioMaskTextBox txtEDate;
        private ZalverioLabel zalverioLabel6;
        private ZalverioLabel zalverioLabel2;
        private ZalverioLabel zalverioLabel9;
        private ZalverioMultiCombo cboCategoryId;
        private ZalverioMultiCombo cboUplnCategId;
        private ZalverioMultiCombo cboAgentId;
        private ZalverioMultiCombo cboUplnAgentId;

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
            this.txtRemarks = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel3 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel7 = new Liabrary.ZalverioLabel(this.components);
            this.txtSerialDt = new Liabrary.ZalverioMaskTextBox(this.components);
            this.txtSerialNo = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel8 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel4 = new Liabrary.ZalverioLabel(this.components);
            this.txtSDate = new Liabrary.ZalverioMaskTextBox(this.components);
            this.zalverioLabel5 = new Liabrary.ZalverioLabel(this.components);
            this.txtEDate = new Liabrary.ZalverioMaskTextBox(this.components);
            this.zalverioLabel6 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel2 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel9 = new Liabrary.ZalverioLabel(this.components);
            this.cboCategoryId = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboUplnCategId = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboAgentId = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboUplnAgentId = new Liabrary.ZalverioMultiCombo(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // zalverioLabel1
            // 
            this.zalverioLabel1.AutoSize = true;
            this.zalverioLabel1.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel1.Location = new System.Drawing.Point(46, 107);
            this.zalverioLabel1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel1.Name = "zalverioLabel1";
            this.zalverioLabel1.Size = new System.Drawing.Size(97, 17);
            this.zalverioLabel1.TabIndex = 5;
            this.zalverioLabel1.Text = "Self Agent  :";
            // 
            // txtRemarks
            // 
            this.txtRemarks.BackColor = System.Drawing.Color.White;
            this.txtRemarks.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtRemarks.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtRemarks.DataType = Liabrary.enumDataType.Normal;
            this.txtRemarks.DisplayFormat = "";
            this.txtRemarks.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRemarks.Location = new System.Drawing.Point(151, 253);
            this.txtRemarks.Margin = new System.Windows.Forms.Padding(4);
            this.txtRemarks.MaxLength = 250;
            this.txtRemarks.Name = "txtRemarks";
            this.txtRemarks.Size = new System.Drawing.Size(544, 27);
            this.txtRemarks.TabIndex = 9;
            this.txtRemarks.ToolTip = "";
            // 
            // zalverioLabel3
            // 
            this.zalverioLabel3.AutoSize = true;
            this.zalverioLabel3.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel3.Location = new System.Drawing.Point(63, 255);
            this.zalverioLabel3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel3.Name = "zalverioLabel3";
            this.zalverioLabel3.Size = new System.Drawing.Size(80, 17);
            this.zalverioLabel3.TabIndex = 11;
            this.zalverioLabel3.Text = "Remarks :";
            // 
            // zalverioLabel7
            // 
            this.zalverioLabel7.AutoSize = true;
            this.zalverioLabel7.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel7.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel7.Location = new System.Drawing.Point(291, 25);
            this.zalverioLabel7.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel7.Name = "zalverioLabel7";
            this.zalverioLabel7.Size = new System.Drawing.Size(52, 17);
            this.zalverioLabel7.TabIndex = 7;
            this.zalverioLabel7.Text = "&Date :";
            // 
            // txtSerialDt
            // 
            this.txtSerialDt.BackColor = System.Drawing.Color.White;
            this.txtSerialDt.CurrentDateTime = true;
            this.txtSerialDt.DataType = Liabrary.enumDataType.Date;
            this.txtSerialDt.DisplayFormat = "dd/MM/yyyy";
            this.txtSerialDt.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSerialDt.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtSerialDt.Location = new System.Drawing.Point(355, 18);
            this.txtSerialDt.Margin = new System.Windows.Forms.Padding(4);
            this.txtSerialDt.Mask = "00/00/0000";
            this.txtSerialDt.Mendatory = true;
            this.txtSerialDt.Name = "txtSerialDt";
            this.txtSerialDt.Size = new System.Drawing.Size(112, 27);
            this.txtSerialDt.TabIndex = 2;
            this.txtSerialDt.Validated += new System.EventHandler(this.txtSerialDt_Validated);
            // 
            // txtSerialNo
            // 
            this.txtSerialNo.BackColor = System.Drawing.Color.White;
            this.txtSerialNo.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSerialNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSerialNo.DataType = Liabrary.enumDataType.NumericOnly;
            this.txtSerialNo.DisplayFormat = "N0";
            this.txtSerialNo.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSerialNo.Location = new System.Drawing.Point(151, 18);
            this.txtSerialNo.Margin = new System.Windows.Forms.Padding(4);
            this.txtSerialNo.MaxLength = 20;
            this.txtSerialNo.Name = "txtSerialNo";
            this.txtSerialNo.Size = new System.Drawing.Size(112, 27);
            this.txtSerialNo.TabIndex = 1;
            this.txtSerialNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSerialNo.ToolTip = "";
            this.txtSerialNo.Enter += new System.EventHandler(this.txtSerialNo_Enter);
            // 
            // zalverioLabel8
            // 
            this.zalverioLabel8.AutoSize = true;
            this.zalverioLabel8.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel8.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel8.Location = new System.Drawing.Point(57, 23);
            this.zalverioLabel8.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel8.Name = "zalverioLabel8";
            this.zalverioLabel8.Size = new System.Drawing.Size(86, 17);
            this.zalverioLabel8.TabIndex = 5;
            this.zalverioLabel8.Text = "Serial No. :";
            // 
            // zalverioLabel4
            // 
            this.zalverioLabel4.AutoSize = true;
            this.zalverioLabel4.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel4.Location = new System.Drawing.Point(50, 60);
            this.zalverioLabel4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel4.Name = "zalverioLabel4";
            this.zalverioLabel4.Size = new System.Drawing.Size(93, 17);
            this.zalverioLabel4.TabIndex = 62;
            this.zalverioLabel4.Text = "&From Date :";
            // 
            // txtSDate
            // 
            this.txtSDate.BackColor = System.Drawing.Color.White;
            this.txtSDate.CurrentDateTime = true;
            this.txtSDate.DataType = Liabrary.enumDataType.Date;
            this.txtSDate.DisplayFormat = "dd/MM/yyyy";
            this.txtSDate.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtSDate.Location = new System.Drawing.Point(151, 54);
            this.txtSDate.Margin = new System.Windows.Forms.Padding(4);
            this.txtSDate.Mask = "00/00/0000";
            this.txtSDate.Mendatory = true;
            this.txtSDate.Name = "txtSDate";
            this.txtSDate.Size = new System.Drawing.Size(112, 27);
            this.txtSDate.TabIndex = 3;
            // 
            // zalverioLabel5
            // 
            this.zalverioLabel5.AutoSize = true;
            this.zalverioLabel5.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel5.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel5.Location = new System.Drawing.Point(270, 60);
            this.zalverioLabel5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel5.Name = "zalverioLabel5";
            this.zalverioLabel5.Size = new System.Drawing.Size(73, 17);
            this.zalverioLabel5.TabIndex = 64;
            this.zalverioLabel5.Text = "&To Date :";
            // 
            // txtEDate
            // 
            this.txtEDate.BackColor = System.Drawing.Color.White;
            this.txtEDate.CurrentDateTime = true;
            this.txtEDate.DataType = Liabrary.enumDataType.Date;
            this.txtEDate.DisplayFormat = "dd/MM/yyyy";
            this.txtEDate.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtEDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtEDate.Location = new System.Drawing.Point(355, 54);
            this.txtEDate.Margin = new System.Windows.Forms.Padding(4);
            this.txtEDate.Mask = "00/00/0000";
            this.txtEDate.Mendatory = true;
            this.txtEDate.Name = "txtEDate";
            this.txtEDate.Size = new System.Drawing.Size(112, 27);
            this.txtEDate.TabIndex = 4;
            // 
            // zalverioLabel6
            // 
            this.zalverioLabel6.AutoSize = true;
            this.zalverioLabel6.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel6.Location = new System.Drawing.Point(24, 144);
            this.zalverioLabel6.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel6.Name = "zalverioLabel6";
            this.zalverioLabel6.Size = new System.Drawing.Size(119, 17);
            this.zalverioLabel6.TabIndex = 66;
            this.zalverioLabel6.Text = "Self Category  :";
            // 
            // zalverioLabel2
            // 
            this.zalverioLabel2.AutoSize = true;
            this.zalverioLabel2.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel2.Location = new System.Drawing.Point(30, 181);
            this.zalverioLabel2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel2.Name = "zalverioLabel2";
            this.zalverioLabel2.Size = new System.Drawing.Size(113, 17);
            this.zalverioLabel2.TabIndex = 67;
            this.zalverioLabel2.Text = "Upline Agent  :";
            // 
            // zalverioLabel9
            // 
            this.zalverioLabel9.AutoSize = true;
            this.zalverioLabel9.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel9.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel9.Location = new System.Drawing.Point(8, 219);
            this.zalverioLabel9.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel9.Name = "zalverioLabel9";
            this.zalverioLabel9.Size = new System.Drawing.Size(135, 17);
            this.zalverioLabel9.TabIndex = 70;
            this.zalverioLabel9.Text = "Upline Category  :";
            // 
            // cboCategoryId
            // 
            this.cboCategoryId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboCategoryId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboCategoryId.BackColor = System.Drawing.Color.White;
            this.cboCategoryId.ColsToDisp = 1;
            this.cboCategoryId.Database = Liabrary.enumDatabase.Current;
            this.cboCategoryId.DisplayMember = "CategoryName";
            this.cboCategoryId.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboCategoryId.EntityName = "CategoryMst";
            this.cboCategoryId.Font = new System.Drawing.Font("Consolas", 11F, System.Drawing.FontStyle.Bold);
            this.cboCategoryId.FormattingEnabled = true;
            this.cboCategoryId.FormName_WithDll = "Liabrary.frmCategoryMst";
            this.cboCategoryId.Location = new System.Drawing.Point(151, 139);
            this.cboCategoryId.Margin = new System.Windows.Forms.Padding(4);
            this.cboCategoryId.Name = "cboCategoryId";
            this.cboCategoryId.Size = new System.Drawing.Size(435, 30);
            this.cboCategoryId.SQLQuery.Add("select  isnull(CategoryMst.CategoryName,'') CategoryName,isnull(CategoryMst.CategoryId" +
        ",0) CategoryId");
            this.cboCategoryId.SQLQuery.Add("from CurrDb.CategoryMst");
            this.cboCategoryId.SQLQuery.Add("order by isnull(CategoryMst.CategoryName,\'\')");
            this.cboCategoryId.TabIndex = 6;
            this.cboCategoryId.Tag = "";
            this.cboCategoryId.ValueMember = "CategoryId";
            // 
            // cboUplnCategId
            // 
            this.cboUplnCategId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboUplnCategId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboUplnCategId.BackColor = System.Drawing.Color.White;
            this.cboUplnCategId.ColsToDisp = 1;
            this.cboUplnCategId.Database = Liabrary.enumDatabase.Current;
            this.cboUplnCategId.DisplayMember = "CategoryName";
            this.cboUplnCategId.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboUplnCategId.EntityName = "CategoryMst";
            this.cboUplnCategId.Font = new System.Drawing.Font("Consolas", 11F, System.Drawing.FontStyle.Bold);
            this.cboUplnCategId.FormattingEnabled = true;
            this.cboUplnCategId.FormName_WithDll = "Liabrary.frmCategoryMst";
            this.cboUplnCategId.Location = new System.Drawing.Point(151, 215);
            this.cboUplnCategId.Margin = new System.Windows.Forms.Padding(4);
            this.cboUplnCategId.Name = "cboUplnCategId";
            this.cboUplnCategId.Size = new System.Drawing.Size(435, 30);
            this.cboUplnCategId.SQLQuery.Add("select  isnull(CategoryMst.CategoryName,'') CategoryName, isnull(CategoryMst.Categor" +
        "yId,0) UplnCategId");
            this.cboUplnCategId.SQLQuery.Add("from CurrDb.CategoryMst");
            this.cboUplnCategId.SQLQuery.Add("order by isnull(CategoryMst.CategoryName,\'\')");
            this.cboUplnCategId.TabIndex = 8;
            this.cboUplnCategId.Tag = "";
            this.cboUplnCategId.ValueMember = "UplnCategId";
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
            this.cboAgentId.FormName_WithDll = "Liabrary.frmAccount";
            this.cboAgentId.Location = new System.Drawing.Point(151, 101);
            this.cboAgentId.Margin = new System.Windows.Forms.Padding(4);
            this.cboAgentId.Name = "cboAgentId";
            this.cboAgentId.Size = new System.Drawing.Size(435, 30);
            this.cboAgentId.SQLQuery.Add("select  AccName as AgentName,  isnull(AccMst.MobNo,\'\') MobNo,");
            this.cboAgentId.SQLQuery.Add("isnull(CategoryMst.CategoryName,'') CategoryName,isnull(AccMst.IsDnd,'') IsDnd,isnull(" +
        "AreaMst.AreaName,'') AreaName,CM.CityName,");
            this.cboAgentId.SQLQuery.Add("AccId AgentId");
            this.cboAgentId.SQLQuery.Add("from CurrDb.AccMst");
            this.cboAgentId.SQLQuery.Add("left join CurrDb.CityMst CM on AccMst.CityId = CM.CityId");
            this.cboAgentId.SQLQuery.Add("left join CurrDb.AreaMst on AreaMst.AreaId = AccMst.AreaId");
            this.cboAgentId.SQLQuery.Add("left join CurrDb.CategoryMst on CategoryMst.CategoryId = AccMst.CategoryId");
            this.cboAgentId.SQLQuery.Add("where AccType in ('SALES','AGENT') AND AccMst.CategoryId > 0");
            this.cboAgentId.SQLQuery.Add("order by AccName");
            this.cboAgentId.TabIndex = 5;
            this.cboAgentId.ValueMember = "AgentId";
            // 
            // cboUplnAgentId
            // 
            this.cboUplnAgentId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboUplnAgentId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboUplnAgentId.BackColor = System.Drawing.Color.White;
            this.cboUplnAgentId.ColsToDisp = 1;
            this.cboUplnAgentId.Database = Liabrary.enumDatabase.Current;
            this.cboUplnAgentId.DisplayMember = "AgentName";
            this.cboUplnAgentId.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboUplnAgentId.EntityName = "AccMst";
            this.cboUplnAgentId.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboUplnAgentId.FormattingEnabled = true;
            this.cboUplnAgentId.FormName_WithDll = "Liabrary.frmAccount";
            this.cboUplnAgentId.Location = new System.Drawing.Point(151, 177);
            this.cboUplnAgentId.Margin = new System.Windows.Forms.Padding(4);
            this.cboUplnAgentId.Name = "cboUplnAgentId";
            this.cboUplnAgentId.Size = new System.Drawing.Size(435, 30);
            this.cboUplnAgentId.SQLQuery.Add("select  AccName as AgentName, isnull(AccMst.MobNo,\'\') MobNo,isnull(AccMst.IsDnd,\'\'" +
        ") IsDnd,");
            this.cboUplnAgentId.SQLQuery.Add("isnull(CategoryMst.CategoryName,'') CategoryName,isnull(AreaMst.AreaName,'') AreaN" +
        "ame,CM.CityName,");
            this.cboUplnAgentId.SQLQuery.Add(" AccId AgentId");
            this.cboUplnAgentId.SQLQuery.Add("from CurrDb.AccMst");
            this.cboUplnAgentId.SQLQuery.Add("left join CurrDb.CityMst CM on AccMst.CityId = CM.CityId");
            this.cboUplnAgentId.SQLQuery.Add("left join CurrDb.AreaMst on AreaMst.AreaId = AccMst.AreaId");
            this.cboUplnAgentId.SQLQuery.Add("left join CurrDb.CategoryMst on CategoryMst.CategoryId = AccMst.CategoryId");
            this.cboUplnAgentId.SQLQuery.Add("where AccType in ('SALES','AGENT') AND AccMst.CategoryId > 0");
            this.cboUplnAgentId.SQLQuery.Add("order by AccName");
            this.cboUplnAgentId.TabIndex = 7;
            this.cboUplnAgentId.ValueMember = "AgentId";
            // 
            // frmSalesChannelMst
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(863, 355);
            this.Controls.Add(this.cboUplnAgentId);
            this.Controls.Add(this.cboAgentId);
            this.Controls.Add(this.cboUplnCategId);
            this.Controls.Add(this.cboCategoryId);
            this.Controls.Add(this.zalverioLabel9);
            this.Controls.Add(this.zalverioLabel2);
            this.Controls.Add(this.zalverioLabel6);
            this.Controls.Add(this.zalverioLabel5);
            this.Controls.Add(this.txtEDate);
            this.Controls.Add(this.zalverioLabel4);
            this.Controls.Add(this.txtSDate);
            this.Controls.Add(this.zalverioLabel7);
            this.Controls.Add(this.txtSerialDt);
            this.Controls.Add(this.txtSerialNo);
            this.Controls.Add(this.zalverioLabel8);
            this.Controls.Add(this.txtRemarks);
            this.Controls.Add(this.zalverioLabel3);
            this.Controls.Add(this.zalverioLabel1);
            this.EntityName = "SalesChannelMst";
            this.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.MinimumSize = new System.Drawing.Size(881, 207);
            this.msgInsertNotify = false;
            this.Name = "frmSalesChannelMst";
            this.Text = "Sales Channel Master";
            this.ViewBoxWidth = 400;
            this.InsertBefore_Click += new Liabrary.frmNavigation.eventDelegate(this.frmPurcMst_InsertBefore_Click);
            this.InsertAfter_Click += new Liabrary.frmNavigation.eventDelegate(this.frmPurcChlnMst_InsertAfter_Click);
            this.EditBefore_Click += new Liabrary.frmNavigation.eventDelegate(this.frmSaleMst_EditBefore_Click);
            this.EditAfter_Click += new Liabrary.frmNavigation.eventDelegate(this.frmPurcChlnMst_EditAfter_Click);
            this.DeleteAfter_Click += new Liabrary.frmNavigation.eventDelegate(this.frmSalesChannelMst_DeleteAfter_Click);
            this.SaveBefore_Click += new Liabrary.frmNavigation.eventDelegate(this.frmPurcChlnMst_SaveBefore_Click);
            this.SaveAfter_Click += new Liabrary.frmNavigation.eventDelegate(this.frmPurcMst_SaveAfter_Click);
            this.Print_Click += new Liabrary.frmNavigation.eventDelegate(this.frmSaleMst_Print_Click);
            this.View_Click += new Liabrary.frmNavigation.eventDelegate(this.frmPurcMst_View_Click);
            this.OnLoadNav += new frmNavigation.LoadDelegate(this.frmPurcOrdMst_OnLoadNav);
            this.Load += new System.EventHandler(this.frmPurcChlnMst_Load);
            this.Controls.SetChildIndex(this.zalverioLabel1, 0);
            this.Controls.SetChildIndex(this.zalverioLabel3, 0);
            this.Controls.SetChildIndex(this.txtRemarks, 0);
            this.Controls.SetChildIndex(this.zalverioLabel8, 0);
            this.Controls.SetChildIndex(this.txtSerialNo, 0);
            this.Controls.SetChildIndex(this.txtSerialDt, 0);
            this.Controls.SetChildIndex(this.zalverioLabel7, 0);
            this.Controls.SetChildIndex(this.txtSDate, 0);
            this.Controls.SetChildIndex(this.zalverioLabel4, 0);
            this.Controls.SetChildIndex(this.txtEDate, 0);
            this.Controls.SetChildIndex(this.zalverioLabel5, 0);
            this.Controls.SetChildIndex(this.zalverioLabel6, 0);
            this.Controls.SetChildIndex(this.zalverioLabel2, 0);
            this.Controls.SetChildIndex(this.zalverioLabel9, 0);
            this.Controls.SetChildIndex(this.cboCategoryId, 0);
            this.Controls.SetChildIndex(this.cboUplnCategId, 0);
            this.Controls.SetChildIndex(this.cboAgentId, 0);
            this.Controls.SetChildIndex(this.cboUplnAgentId, 0);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
