namespace Liabrary
{
    partial class frmAddLessMst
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.zalverioLabel2 = new ZalverioLabel(this.components);
            this.cboModule = new ZalverioCombo(this.components);
            this.txtFld1Caption = new ZalverioTextBox(this.components);
            this.zalverioLabel1 = new ZalverioLabel(this.components);
            this.zalverioLabel3 = new ZalverioLabel(this.components);
            this.zalverioLabel4 = new ZalverioLabel(this.components);
            this.txtFld1Perc = new ZalverioTextBox(this.components);
            this.zalverioLabel5 = new ZalverioLabel(this.components);
            this.txtFld1AdLsSign = new ZalverioTextBox(this.components);
            this.cboFld1AccId = new ZalverioMultiCombo(this.components);
            this.zalverioLabel6 = new ZalverioLabel(this.components);
            this.zalverioLabel7 = new ZalverioLabel(this.components);
            this.txtFld1Formula = new ZalverioTextBox(this.components);
            this.zalverioLabel8 = new ZalverioLabel(this.components);
            this.txtFld1Visible = new ZalverioTextBox(this.components);
            this.txtFld2Visible = new ZalverioTextBox(this.components);
            this.txtFld2Formula = new ZalverioTextBox(this.components);
            this.cboFld2AccId = new ZalverioMultiCombo(this.components);
            this.txtFld2AdLsSign = new ZalverioTextBox(this.components);
            this.txtFld2Perc = new ZalverioTextBox(this.components);
            this.zalverioLabel9 = new ZalverioLabel(this.components);
            this.txtFld2Caption = new ZalverioTextBox(this.components);
            this.txtFld3Visible = new ZalverioTextBox(this.components);
            this.txtFld3Formula = new ZalverioTextBox(this.components);
            this.cboFld3AccId = new ZalverioMultiCombo(this.components);
            this.txtFld3AdLsSign = new ZalverioTextBox(this.components);
            this.txtFld3Perc = new ZalverioTextBox(this.components);
            this.zalverioLabel10 = new ZalverioLabel(this.components);
            this.txtFld3Caption = new ZalverioTextBox(this.components);
            this.txtFld4Visible = new ZalverioTextBox(this.components);
            this.txtFld4Formula = new ZalverioTextBox(this.components);
            this.cboFld4AccId = new ZalverioMultiCombo(this.components);
            this.txtFld4AdLsSign = new ZalverioTextBox(this.components);
            this.txtFld4Perc = new ZalverioTextBox(this.components);
            this.zalverioLabel11 = new ZalverioLabel(this.components);
            this.txtFld4Caption = new ZalverioTextBox(this.components);
            this.txtFld5Visible = new ZalverioTextBox(this.components);
            this.txtFld5Formula = new ZalverioTextBox(this.components);
            this.cboFld5AccId = new ZalverioMultiCombo(this.components);
            this.txtFld5AdLsSign = new ZalverioTextBox(this.components);
            this.txtFld5Perc = new ZalverioTextBox(this.components);
            this.zalverioLabel12 = new ZalverioLabel(this.components);
            this.txtFld5Caption = new ZalverioTextBox(this.components);
            this.zalverioLabel13 = new ZalverioLabel(this.components);
            this.btnImport = new ZalverioButton(this.components);
            this.zalverioLabel14 = new ZalverioLabel(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // zalverioLabel2
            // 
            this.zalverioLabel2.AutoSize = true;
            this.zalverioLabel2.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel2.Location = new System.Drawing.Point(9, 16);
            this.zalverioLabel2.Name = "zalverioLabel2";
            this.zalverioLabel2.Size = new System.Drawing.Size(56, 13);
            this.zalverioLabel2.TabIndex = 1;
            this.zalverioLabel2.Text = "&Module :";
            // 
            // cboModule
            // 
            this.cboModule.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboModule.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboModule.BackColor = System.Drawing.Color.LightYellow;
            this.cboModule.Database = enumDatabase.NONE;
            this.cboModule.DisplayMember = "Module";
            this.cboModule.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboModule.EntityName = "";
            this.cboModule.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cboModule.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboModule.ForeColor = System.Drawing.Color.Red;
            this.cboModule.FormattingEnabled = true;
            this.cboModule.Location = new System.Drawing.Point(69, 13);
            this.cboModule.Name = "cboModule";
            this.cboModule.Size = new System.Drawing.Size(178, 24);
            this.cboModule.SQLQuery.Add("Select isnull(AccName,'') AccName,isnull(AccId,0) AccId from ");
            this.cboModule.SQLQuery.Add("MainDb.AccMst where AccType in ('CASH','BANK','SALES','PURCHASE') order by isnull(AccName,'')");
            this.cboModule.TabIndex = 2;
            this.cboModule.ValueMember = "Module";
            // 
            // txtFld1Caption
            // 
            this.txtFld1Caption.BackColor = System.Drawing.Color.White;
            this.txtFld1Caption.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtFld1Caption.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtFld1Caption.DataType = enumDataType.Normal;
            this.txtFld1Caption.DisplayFormat = "";
            this.txtFld1Caption.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFld1Caption.Location = new System.Drawing.Point(110, 62);
            this.txtFld1Caption.MaxLength = 15;
            this.txtFld1Caption.Name = "txtFld1Caption";
            this.txtFld1Caption.Size = new System.Drawing.Size(92, 23);
            this.txtFld1Caption.TabIndex = 2;
            this.txtFld1Caption.ToolTip = "";
            // 
            // zalverioLabel1
            // 
            this.zalverioLabel1.AutoSize = true;
            this.zalverioLabel1.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel1.Location = new System.Drawing.Point(11, 65);
            this.zalverioLabel1.Name = "zalverioLabel1";
            this.zalverioLabel1.Size = new System.Drawing.Size(53, 13);
            this.zalverioLabel1.TabIndex = 7;
            this.zalverioLabel1.Text = "Field 1 :";
            // 
            // zalverioLabel3
            // 
            this.zalverioLabel3.AutoSize = true;
            this.zalverioLabel3.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel3.Location = new System.Drawing.Point(136, 44);
            this.zalverioLabel3.Name = "zalverioLabel3";
            this.zalverioLabel3.Size = new System.Drawing.Size(51, 13);
            this.zalverioLabel3.TabIndex = 8;
            this.zalverioLabel3.Text = "Caption";
            // 
            // zalverioLabel4
            // 
            this.zalverioLabel4.AutoSize = true;
            this.zalverioLabel4.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel4.Location = new System.Drawing.Point(214, 44);
            this.zalverioLabel4.Name = "zalverioLabel4";
            this.zalverioLabel4.Size = new System.Drawing.Size(58, 13);
            this.zalverioLabel4.TabIndex = 10;
            this.zalverioLabel4.Text = "Perc(%) ";
            // 
            // txtFld1Perc
            // 
            this.txtFld1Perc.BackColor = System.Drawing.Color.White;
            this.txtFld1Perc.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtFld1Perc.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtFld1Perc.DataType = enumDataType.NumericOnly;
            this.txtFld1Perc.DisplayFormat = "N2";
            this.txtFld1Perc.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFld1Perc.Location = new System.Drawing.Point(207, 62);
            this.txtFld1Perc.MaxLength = 5;
            this.txtFld1Perc.Name = "txtFld1Perc";
            this.txtFld1Perc.Size = new System.Drawing.Size(62, 23);
            this.txtFld1Perc.TabIndex = 3;
            this.txtFld1Perc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtFld1Perc.ToolTip = "";
            // 
            // zalverioLabel5
            // 
            this.zalverioLabel5.AutoSize = true;
            this.zalverioLabel5.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel5.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel5.Location = new System.Drawing.Point(273, 44);
            this.zalverioLabel5.Name = "zalverioLabel5";
            this.zalverioLabel5.Size = new System.Drawing.Size(32, 13);
            this.zalverioLabel5.TabIndex = 12;
            this.zalverioLabel5.Text = "Sign";
            // 
            // txtFld1AdLsSign
            // 
            this.txtFld1AdLsSign.BackColor = System.Drawing.Color.White;
            this.txtFld1AdLsSign.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtFld1AdLsSign.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtFld1AdLsSign.DataType = enumDataType.Normal;
            this.txtFld1AdLsSign.DisplayFormat = "";
            this.txtFld1AdLsSign.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFld1AdLsSign.Location = new System.Drawing.Point(275, 62);
            this.txtFld1AdLsSign.MaxLength = 1;
            this.txtFld1AdLsSign.Name = "txtFld1AdLsSign";
            this.txtFld1AdLsSign.Size = new System.Drawing.Size(23, 23);
            this.txtFld1AdLsSign.TabIndex = 4;
            this.txtFld1AdLsSign.ToolTip = "";
            this.txtFld1AdLsSign.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtFld1AdLsSign_KeyDown_1);
            this.txtFld1AdLsSign.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtFld1AdLsSign_KeyPress);
            // 
            // cboFld1AccId
            // 
            this.cboFld1AccId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboFld1AccId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboFld1AccId.BackColor = System.Drawing.Color.White;
            this.cboFld1AccId.ColsToDisp = 2;
            this.cboFld1AccId.Database = enumDatabase.Current;
            this.cboFld1AccId.DisplayMember = "AccName";
            this.cboFld1AccId.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboFld1AccId.EntityName = "AccMst";
            this.cboFld1AccId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboFld1AccId.FormattingEnabled = true;
            this.cboFld1AccId.FormName_WithDll = "Liabrary.frmAccount";
            this.cboFld1AccId.Items.AddRange(new object[] {
            "select AM.AccId, AM.AccName,  CM.CityName",
            "from CurrDb.AccMst AM",
            "left join CurrDb.CityMst CM on AM.CityId = CM.CityId",
            "where AM.AccType In( \'SUPPLIER\',\'CUSTOMER\',\'COMMON\')",
            "order by AM.AccName"});
            this.cboFld1AccId.Location = new System.Drawing.Point(303, 62);
            this.cboFld1AccId.Name = "cboFld1AccId";
            this.cboFld1AccId.Size = new System.Drawing.Size(258, 24);
            this.cboFld1AccId.SQLQuery.Add("select  AM.AccName,AM.AccId As Fld1AccId");
            this.cboFld1AccId.SQLQuery.Add("from CurrDb.AccMst AM");
            this.cboFld1AccId.SQLQuery.Add("order by AM.AccName");
            this.cboFld1AccId.TabIndex = 5;
            this.cboFld1AccId.Tag = "";
            this.cboFld1AccId.ValueMember = "Fld1AccId";
            this.cboFld1AccId.Validated += new System.EventHandler(this.cboFld1AccId_Validated);
            // 
            // zalverioLabel6
            // 
            this.zalverioLabel6.AutoSize = true;
            this.zalverioLabel6.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel6.Location = new System.Drawing.Point(413, 44);
            this.zalverioLabel6.Name = "zalverioLabel6";
            this.zalverioLabel6.Size = new System.Drawing.Size(52, 13);
            this.zalverioLabel6.TabIndex = 14;
            this.zalverioLabel6.Text = "Account";
            // 
            // zalverioLabel7
            // 
            this.zalverioLabel7.AutoSize = true;
            this.zalverioLabel7.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel7.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel7.Location = new System.Drawing.Point(687, 44);
            this.zalverioLabel7.Name = "zalverioLabel7";
            this.zalverioLabel7.Size = new System.Drawing.Size(53, 13);
            this.zalverioLabel7.TabIndex = 16;
            this.zalverioLabel7.Text = "Formula";
            // 
            // txtFld1Formula
            // 
            this.txtFld1Formula.BackColor = System.Drawing.Color.White;
            this.txtFld1Formula.Charactercasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtFld1Formula.DataType = enumDataType.Normal;
            this.txtFld1Formula.DisplayFormat = "";
            this.txtFld1Formula.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFld1Formula.Location = new System.Drawing.Point(565, 62);
            this.txtFld1Formula.MaxLength = 100;
            this.txtFld1Formula.Name = "txtFld1Formula";
            this.txtFld1Formula.Size = new System.Drawing.Size(286, 23);
            this.txtFld1Formula.TabIndex = 6;
            this.txtFld1Formula.ToolTip = "";
            this.txtFld1Formula.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtFld5Formula_KeyDown);
            // 
            // zalverioLabel8
            // 
            this.zalverioLabel8.AutoSize = true;
            this.zalverioLabel8.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel8.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel8.Location = new System.Drawing.Point(67, 44);
            this.zalverioLabel8.Name = "zalverioLabel8";
            this.zalverioLabel8.Size = new System.Drawing.Size(44, 13);
            this.zalverioLabel8.TabIndex = 18;
            this.zalverioLabel8.Text = "Visible";
            // 
            // txtFld1Visible
            // 
            this.txtFld1Visible.BackColor = System.Drawing.Color.White;
            this.txtFld1Visible.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtFld1Visible.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtFld1Visible.DataType = enumDataType.Normal;
            this.txtFld1Visible.DisplayFormat = "";
            this.txtFld1Visible.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFld1Visible.Location = new System.Drawing.Point(74, 62);
            this.txtFld1Visible.MaxLength = 1;
            this.txtFld1Visible.Name = "txtFld1Visible";
            this.txtFld1Visible.Size = new System.Drawing.Size(23, 23);
            this.txtFld1Visible.TabIndex = 1;
            this.txtFld1Visible.ToolTip = "";
            this.txtFld1Visible.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtFld1Visible_KeyDown_1);
            this.txtFld1Visible.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtFld1Visible_KeyPress_1);
            // 
            // txtFld2Visible
            // 
            this.txtFld2Visible.BackColor = System.Drawing.Color.White;
            this.txtFld2Visible.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtFld2Visible.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtFld2Visible.DataType = enumDataType.Normal;
            this.txtFld2Visible.DisplayFormat = "";
            this.txtFld2Visible.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFld2Visible.Location = new System.Drawing.Point(72, 99);
            this.txtFld2Visible.MaxLength = 1;
            this.txtFld2Visible.Name = "txtFld2Visible";
            this.txtFld2Visible.Size = new System.Drawing.Size(23, 23);
            this.txtFld2Visible.TabIndex = 7;
            this.txtFld2Visible.ToolTip = "";
            this.txtFld2Visible.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtFld1Visible_KeyDown_1);
            this.txtFld2Visible.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtFld1Visible_KeyPress_1);
            // 
            // txtFld2Formula
            // 
            this.txtFld2Formula.BackColor = System.Drawing.Color.White;
            this.txtFld2Formula.Charactercasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtFld2Formula.DataType = enumDataType.Normal;
            this.txtFld2Formula.DisplayFormat = "";
            this.txtFld2Formula.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFld2Formula.Location = new System.Drawing.Point(563, 99);
            this.txtFld2Formula.MaxLength = 100;
            this.txtFld2Formula.Name = "txtFld2Formula";
            this.txtFld2Formula.Size = new System.Drawing.Size(286, 23);
            this.txtFld2Formula.TabIndex = 12;
            this.txtFld2Formula.ToolTip = "";
            this.txtFld2Formula.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtFld5Formula_KeyDown);
            // 
            // cboFld2AccId
            // 
            this.cboFld2AccId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboFld2AccId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboFld2AccId.BackColor = System.Drawing.Color.White;
            this.cboFld2AccId.ColsToDisp = 2;
            this.cboFld2AccId.Database = enumDatabase.Current;
            this.cboFld2AccId.DisplayMember = "AccName";
            this.cboFld2AccId.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboFld2AccId.EntityName = "AccMst";
            this.cboFld2AccId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboFld2AccId.FormattingEnabled = true;
            this.cboFld2AccId.FormName_WithDll = "Liabrary.frmAccount";
            this.cboFld2AccId.Items.AddRange(new object[] {
            "select AM.AccId, AM.AccName,  CM.CityName",
            "from CurrDb.AccMst AM",
            "left join CurrDb.CityMst CM on AM.CityId = CM.CityId",
            "where AM.AccType In( \'SUPPLIER\',\'CUSTOMER\',\'COMMON\')",
            "order by AM.AccName"});
            this.cboFld2AccId.Location = new System.Drawing.Point(301, 99);
            this.cboFld2AccId.Name = "cboFld2AccId";
            this.cboFld2AccId.Size = new System.Drawing.Size(258, 24);
            this.cboFld2AccId.SQLQuery.Add("select  AM.AccName,AM.AccId As Fld2AccId");
            this.cboFld2AccId.SQLQuery.Add("from CurrDb.AccMst AM");
            this.cboFld2AccId.SQLQuery.Add("order by AM.AccName");
            this.cboFld2AccId.TabIndex = 11;
            this.cboFld2AccId.Tag = "";
            this.cboFld2AccId.ValueMember = "Fld2AccId";
            this.cboFld2AccId.SelectedIndexChanged += new System.EventHandler(this.cboFld2AccId_SelectedIndexChanged);
            this.cboFld2AccId.Validated += new System.EventHandler(this.cboFld2AccId_Validated);
            // 
            // txtFld2AdLsSign
            // 
            this.txtFld2AdLsSign.BackColor = System.Drawing.Color.White;
            this.txtFld2AdLsSign.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtFld2AdLsSign.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtFld2AdLsSign.DataType = enumDataType.Normal;
            this.txtFld2AdLsSign.DisplayFormat = "";
            this.txtFld2AdLsSign.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFld2AdLsSign.Location = new System.Drawing.Point(273, 99);
            this.txtFld2AdLsSign.MaxLength = 1;
            this.txtFld2AdLsSign.Name = "txtFld2AdLsSign";
            this.txtFld2AdLsSign.Size = new System.Drawing.Size(23, 23);
            this.txtFld2AdLsSign.TabIndex = 10;
            this.txtFld2AdLsSign.ToolTip = "";
            this.txtFld2AdLsSign.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtFld1AdLsSign_KeyDown_1);
            this.txtFld2AdLsSign.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtFld1AdLsSign_KeyPress);
            // 
            // txtFld2Perc
            // 
            this.txtFld2Perc.BackColor = System.Drawing.Color.White;
            this.txtFld2Perc.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtFld2Perc.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtFld2Perc.DataType = enumDataType.NumericOnly;
            this.txtFld2Perc.DisplayFormat = "N2";
            this.txtFld2Perc.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFld2Perc.Location = new System.Drawing.Point(205, 99);
            this.txtFld2Perc.MaxLength = 5;
            this.txtFld2Perc.Name = "txtFld2Perc";
            this.txtFld2Perc.Size = new System.Drawing.Size(62, 23);
            this.txtFld2Perc.TabIndex = 9;
            this.txtFld2Perc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtFld2Perc.ToolTip = "";
            // 
            // zalverioLabel9
            // 
            this.zalverioLabel9.AutoSize = true;
            this.zalverioLabel9.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel9.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel9.Location = new System.Drawing.Point(9, 102);
            this.zalverioLabel9.Name = "zalverioLabel9";
            this.zalverioLabel9.Size = new System.Drawing.Size(53, 13);
            this.zalverioLabel9.TabIndex = 25;
            this.zalverioLabel9.Text = "Field 2 :";
            // 
            // txtFld2Caption
            // 
            this.txtFld2Caption.BackColor = System.Drawing.Color.White;
            this.txtFld2Caption.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtFld2Caption.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtFld2Caption.DataType = enumDataType.Normal;
            this.txtFld2Caption.DisplayFormat = "";
            this.txtFld2Caption.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFld2Caption.Location = new System.Drawing.Point(108, 99);
            this.txtFld2Caption.MaxLength = 15;
            this.txtFld2Caption.Name = "txtFld2Caption";
            this.txtFld2Caption.Size = new System.Drawing.Size(92, 23);
            this.txtFld2Caption.TabIndex = 8;
            this.txtFld2Caption.ToolTip = "";
            // 
            // txtFld3Visible
            // 
            this.txtFld3Visible.BackColor = System.Drawing.Color.White;
            this.txtFld3Visible.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtFld3Visible.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtFld3Visible.DataType = enumDataType.Normal;
            this.txtFld3Visible.DisplayFormat = "";
            this.txtFld3Visible.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFld3Visible.Location = new System.Drawing.Point(72, 136);
            this.txtFld3Visible.MaxLength = 1;
            this.txtFld3Visible.Name = "txtFld3Visible";
            this.txtFld3Visible.Size = new System.Drawing.Size(23, 23);
            this.txtFld3Visible.TabIndex = 13;
            this.txtFld3Visible.ToolTip = "";
            this.txtFld3Visible.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtFld1Visible_KeyDown_1);
            this.txtFld3Visible.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtFld1Visible_KeyPress_1);
            // 
            // txtFld3Formula
            // 
            this.txtFld3Formula.BackColor = System.Drawing.Color.White;
            this.txtFld3Formula.Charactercasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtFld3Formula.DataType = enumDataType.Normal;
            this.txtFld3Formula.DisplayFormat = "";
            this.txtFld3Formula.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFld3Formula.Location = new System.Drawing.Point(563, 136);
            this.txtFld3Formula.MaxLength = 100;
            this.txtFld3Formula.Name = "txtFld3Formula";
            this.txtFld3Formula.Size = new System.Drawing.Size(286, 23);
            this.txtFld3Formula.TabIndex = 18;
            this.txtFld3Formula.ToolTip = "";
            this.txtFld3Formula.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtFld5Formula_KeyDown);
            // 
            // cboFld3AccId
            // 
            this.cboFld3AccId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboFld3AccId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboFld3AccId.BackColor = System.Drawing.Color.White;
            this.cboFld3AccId.ColsToDisp = 2;
            this.cboFld3AccId.Database = enumDatabase.Current;
            this.cboFld3AccId.DisplayMember = "AccName";
            this.cboFld3AccId.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboFld3AccId.EntityName = "AccMst";
            this.cboFld3AccId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboFld3AccId.FormattingEnabled = true;
            this.cboFld3AccId.FormName_WithDll = "Liabrary.frmAccount";
            this.cboFld3AccId.Items.AddRange(new object[] {
            "select AM.AccId, AM.AccName,  CM.CityName",
            "from CurrDb.AccMst AM",
            "left join CurrDb.CityMst CM on AM.CityId = CM.CityId",
            "where AM.AccType In( \'SUPPLIER\',\'CUSTOMER\',\'COMMON\')",
            "order by AM.AccName"});
            this.cboFld3AccId.Location = new System.Drawing.Point(301, 136);
            this.cboFld3AccId.Name = "cboFld3AccId";
            this.cboFld3AccId.Size = new System.Drawing.Size(258, 24);
            this.cboFld3AccId.SQLQuery.Add("select  AM.AccName,AM.AccId As Fld3AccId");
            this.cboFld3AccId.SQLQuery.Add("from CurrDb.AccMst AM");
            this.cboFld3AccId.SQLQuery.Add("order by AM.AccName");
            this.cboFld3AccId.TabIndex = 17;
            this.cboFld3AccId.Tag = "";
            this.cboFld3AccId.ValueMember = "Fld3AccId";
            this.cboFld3AccId.Validated += new System.EventHandler(this.cboFld3AccId_Validated);
            // 
            // txtFld3AdLsSign
            // 
            this.txtFld3AdLsSign.BackColor = System.Drawing.Color.White;
            this.txtFld3AdLsSign.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtFld3AdLsSign.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtFld3AdLsSign.DataType = enumDataType.Normal;
            this.txtFld3AdLsSign.DisplayFormat = "";
            this.txtFld3AdLsSign.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFld3AdLsSign.Location = new System.Drawing.Point(273, 136);
            this.txtFld3AdLsSign.MaxLength = 1;
            this.txtFld3AdLsSign.Name = "txtFld3AdLsSign";
            this.txtFld3AdLsSign.Size = new System.Drawing.Size(23, 23);
            this.txtFld3AdLsSign.TabIndex = 16;
            this.txtFld3AdLsSign.ToolTip = "";
            this.txtFld3AdLsSign.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtFld1AdLsSign_KeyDown_1);
            this.txtFld3AdLsSign.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtFld1AdLsSign_KeyPress);
            // 
            // txtFld3Perc
            // 
            this.txtFld3Perc.BackColor = System.Drawing.Color.White;
            this.txtFld3Perc.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtFld3Perc.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtFld3Perc.DataType = enumDataType.NumericOnly;
            this.txtFld3Perc.DisplayFormat = "N2";
            this.txtFld3Perc.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFld3Perc.Location = new System.Drawing.Point(205, 136);
            this.txtFld3Perc.MaxLength = 5;
            this.txtFld3Perc.Name = "txtFld3Perc";
            this.txtFld3Perc.Size = new System.Drawing.Size(62, 23);
            this.txtFld3Perc.TabIndex = 15;
            this.txtFld3Perc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtFld3Perc.ToolTip = "";
            // 
            // zalverioLabel10
            // 
            this.zalverioLabel10.AutoSize = true;
            this.zalverioLabel10.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel10.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel10.Location = new System.Drawing.Point(9, 139);
            this.zalverioLabel10.Name = "zalverioLabel10";
            this.zalverioLabel10.Size = new System.Drawing.Size(53, 13);
            this.zalverioLabel10.TabIndex = 32;
            this.zalverioLabel10.Text = "Field 3 :";
            // 
            // txtFld3Caption
            // 
            this.txtFld3Caption.BackColor = System.Drawing.Color.White;
            this.txtFld3Caption.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtFld3Caption.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtFld3Caption.DataType = enumDataType.Normal;
            this.txtFld3Caption.DisplayFormat = "";
            this.txtFld3Caption.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFld3Caption.Location = new System.Drawing.Point(108, 136);
            this.txtFld3Caption.MaxLength = 15;
            this.txtFld3Caption.Name = "txtFld3Caption";
            this.txtFld3Caption.Size = new System.Drawing.Size(92, 23);
            this.txtFld3Caption.TabIndex = 14;
            this.txtFld3Caption.ToolTip = "";
            // 
            // txtFld4Visible
            // 
            this.txtFld4Visible.BackColor = System.Drawing.Color.White;
            this.txtFld4Visible.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtFld4Visible.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtFld4Visible.DataType = enumDataType.Normal;
            this.txtFld4Visible.DisplayFormat = "";
            this.txtFld4Visible.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFld4Visible.Location = new System.Drawing.Point(72, 174);
            this.txtFld4Visible.MaxLength = 1;
            this.txtFld4Visible.Name = "txtFld4Visible";
            this.txtFld4Visible.Size = new System.Drawing.Size(23, 23);
            this.txtFld4Visible.TabIndex = 19;
            this.txtFld4Visible.ToolTip = "";
            this.txtFld4Visible.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtFld1Visible_KeyDown_1);
            this.txtFld4Visible.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtFld1Visible_KeyPress_1);
            // 
            // txtFld4Formula
            // 
            this.txtFld4Formula.BackColor = System.Drawing.Color.White;
            this.txtFld4Formula.Charactercasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtFld4Formula.DataType = enumDataType.Normal;
            this.txtFld4Formula.DisplayFormat = "";
            this.txtFld4Formula.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFld4Formula.Location = new System.Drawing.Point(563, 174);
            this.txtFld4Formula.MaxLength = 100;
            this.txtFld4Formula.Name = "txtFld4Formula";
            this.txtFld4Formula.Size = new System.Drawing.Size(286, 23);
            this.txtFld4Formula.TabIndex = 24;
            this.txtFld4Formula.ToolTip = "";
            this.txtFld4Formula.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtFld5Formula_KeyDown);
            // 
            // cboFld4AccId
            // 
            this.cboFld4AccId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboFld4AccId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboFld4AccId.BackColor = System.Drawing.Color.White;
            this.cboFld4AccId.ColsToDisp = 2;
            this.cboFld4AccId.Database = enumDatabase.Current;
            this.cboFld4AccId.DisplayMember = "AccName";
            this.cboFld4AccId.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboFld4AccId.EntityName = "AccMst";
            this.cboFld4AccId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboFld4AccId.FormattingEnabled = true;
            this.cboFld4AccId.FormName_WithDll = "Liabrary.frmAccount";
            this.cboFld4AccId.Items.AddRange(new object[] {
            "select AM.AccId, AM.AccName,  CM.CityName",
            "from CurrDb.AccMst AM",
            "left join CurrDb.CityMst CM on AM.CityId = CM.CityId",
            "where AM.AccType In( \'SUPPLIER\',\'CUSTOMER\',\'COMMON\')",
            "order by AM.AccName"});
            this.cboFld4AccId.Location = new System.Drawing.Point(301, 174);
            this.cboFld4AccId.Name = "cboFld4AccId";
            this.cboFld4AccId.Size = new System.Drawing.Size(258, 24);
            this.cboFld4AccId.SQLQuery.Add("select  AM.AccName,AM.AccId As Fld4AccId");
            this.cboFld4AccId.SQLQuery.Add("from CurrDb.AccMst AM");
            this.cboFld4AccId.SQLQuery.Add("order by AM.AccName");
            this.cboFld4AccId.TabIndex = 23;
            this.cboFld4AccId.Tag = "";
            this.cboFld4AccId.ValueMember = "Fld4AccId";
            this.cboFld4AccId.Validated += new System.EventHandler(this.cboFld4AccId_Validated);
            // 
            // txtFld4AdLsSign
            // 
            this.txtFld4AdLsSign.BackColor = System.Drawing.Color.White;
            this.txtFld4AdLsSign.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtFld4AdLsSign.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtFld4AdLsSign.DataType = enumDataType.Normal;
            this.txtFld4AdLsSign.DisplayFormat = "";
            this.txtFld4AdLsSign.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFld4AdLsSign.Location = new System.Drawing.Point(273, 174);
            this.txtFld4AdLsSign.MaxLength = 1;
            this.txtFld4AdLsSign.Name = "txtFld4AdLsSign";
            this.txtFld4AdLsSign.Size = new System.Drawing.Size(23, 23);
            this.txtFld4AdLsSign.TabIndex = 22;
            this.txtFld4AdLsSign.ToolTip = "";
            this.txtFld4AdLsSign.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtFld1AdLsSign_KeyDown_1);
            this.txtFld4AdLsSign.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtFld1AdLsSign_KeyPress);
            // 
            // txtFld4Perc
            // 
            this.txtFld4Perc.BackColor = System.Drawing.Color.White;
            this.txtFld4Perc.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtFld4Perc.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtFld4Perc.DataType = enumDataType.NumericOnly;
            this.txtFld4Perc.DisplayFormat = "N2";
            this.txtFld4Perc.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFld4Perc.Location = new System.Drawing.Point(205, 174);
            this.txtFld4Perc.MaxLength = 5;
            this.txtFld4Perc.Name = "txtFld4Perc";
            this.txtFld4Perc.Size = new System.Drawing.Size(62, 23);
            this.txtFld4Perc.TabIndex = 21;
            this.txtFld4Perc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtFld4Perc.ToolTip = "";
            // 
            // zalverioLabel11
            // 
            this.zalverioLabel11.AutoSize = true;
            this.zalverioLabel11.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel11.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel11.Location = new System.Drawing.Point(9, 177);
            this.zalverioLabel11.Name = "zalverioLabel11";
            this.zalverioLabel11.Size = new System.Drawing.Size(53, 13);
            this.zalverioLabel11.TabIndex = 39;
            this.zalverioLabel11.Text = "Field 4 :";
            // 
            // txtFld4Caption
            // 
            this.txtFld4Caption.BackColor = System.Drawing.Color.White;
            this.txtFld4Caption.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtFld4Caption.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtFld4Caption.DataType = enumDataType.Normal;
            this.txtFld4Caption.DisplayFormat = "";
            this.txtFld4Caption.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFld4Caption.Location = new System.Drawing.Point(108, 174);
            this.txtFld4Caption.MaxLength = 15;
            this.txtFld4Caption.Name = "txtFld4Caption";
            this.txtFld4Caption.Size = new System.Drawing.Size(92, 23);
            this.txtFld4Caption.TabIndex = 20;
            this.txtFld4Caption.ToolTip = "";
            // 
            // txtFld5Visible
            // 
            this.txtFld5Visible.BackColor = System.Drawing.Color.White;
            this.txtFld5Visible.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtFld5Visible.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtFld5Visible.DataType = enumDataType.Normal;
            this.txtFld5Visible.DisplayFormat = "";
            this.txtFld5Visible.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFld5Visible.Location = new System.Drawing.Point(72, 215);
            this.txtFld5Visible.MaxLength = 1;
            this.txtFld5Visible.Name = "txtFld5Visible";
            this.txtFld5Visible.Size = new System.Drawing.Size(23, 23);
            this.txtFld5Visible.TabIndex = 25;
            this.txtFld5Visible.ToolTip = "";
            this.txtFld5Visible.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtFld1Visible_KeyDown_1);
            this.txtFld5Visible.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtFld1Visible_KeyPress_1);
            // 
            // txtFld5Formula
            // 
            this.txtFld5Formula.BackColor = System.Drawing.Color.White;
            this.txtFld5Formula.Charactercasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtFld5Formula.DataType = enumDataType.Normal;
            this.txtFld5Formula.DisplayFormat = "";
            this.txtFld5Formula.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFld5Formula.Location = new System.Drawing.Point(563, 215);
            this.txtFld5Formula.MaxLength = 100;
            this.txtFld5Formula.Name = "txtFld5Formula";
            this.txtFld5Formula.Size = new System.Drawing.Size(286, 23);
            this.txtFld5Formula.TabIndex = 30;
            this.txtFld5Formula.ToolTip = "";
            this.txtFld5Formula.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtFld5Formula_KeyDown);
            // 
            // cboFld5AccId
            // 
            this.cboFld5AccId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboFld5AccId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboFld5AccId.BackColor = System.Drawing.Color.White;
            this.cboFld5AccId.ColsToDisp = 2;
            this.cboFld5AccId.Database = enumDatabase.Current;
            this.cboFld5AccId.DisplayMember = "AccName";
            this.cboFld5AccId.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboFld5AccId.EntityName = "AccMst";
            this.cboFld5AccId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboFld5AccId.FormattingEnabled = true;
            this.cboFld5AccId.FormName_WithDll = "Liabrary.frmAccount";
            this.cboFld5AccId.Items.AddRange(new object[] {
            "select AM.AccId, AM.AccName,  CM.CityName",
            "from CurrDb.AccMst AM",
            "left join CurrDb.CityMst CM on AM.CityId = CM.CityId",
            "where AM.AccType In( \'SUPPLIER\',\'CUSTOMER\',\'COMMON\')",
            "order by AM.AccName"});
            this.cboFld5AccId.Location = new System.Drawing.Point(301, 215);
            this.cboFld5AccId.Name = "cboFld5AccId";
            this.cboFld5AccId.Size = new System.Drawing.Size(258, 24);
            this.cboFld5AccId.SQLQuery.Add("select  AM.AccName,AM.AccId As Fld5AccId");
            this.cboFld5AccId.SQLQuery.Add("from CurrDb.AccMst AM");
            this.cboFld5AccId.SQLQuery.Add("order by AM.AccName");
            this.cboFld5AccId.TabIndex = 29;
            this.cboFld5AccId.Tag = "";
            this.cboFld5AccId.ValueMember = "Fld5AccId";
            this.cboFld5AccId.Validated += new System.EventHandler(this.cboFld5AccId_Validated);
            // 
            // txtFld5AdLsSign
            // 
            this.txtFld5AdLsSign.BackColor = System.Drawing.Color.White;
            this.txtFld5AdLsSign.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtFld5AdLsSign.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtFld5AdLsSign.DataType = enumDataType.Normal;
            this.txtFld5AdLsSign.DisplayFormat = "";
            this.txtFld5AdLsSign.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFld5AdLsSign.Location = new System.Drawing.Point(273, 215);
            this.txtFld5AdLsSign.MaxLength = 1;
            this.txtFld5AdLsSign.Name = "txtFld5AdLsSign";
            this.txtFld5AdLsSign.Size = new System.Drawing.Size(23, 23);
            this.txtFld5AdLsSign.TabIndex = 28;
            this.txtFld5AdLsSign.ToolTip = "";
            this.txtFld5AdLsSign.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtFld1AdLsSign_KeyDown_1);
            this.txtFld5AdLsSign.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtFld1AdLsSign_KeyPress);
            // 
            // txtFld5Perc
            // 
            this.txtFld5Perc.BackColor = System.Drawing.Color.White;
            this.txtFld5Perc.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtFld5Perc.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtFld5Perc.DataType = enumDataType.NumericOnly;
            this.txtFld5Perc.DisplayFormat = "N2";
            this.txtFld5Perc.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFld5Perc.Location = new System.Drawing.Point(205, 215);
            this.txtFld5Perc.MaxLength = 5;
            this.txtFld5Perc.Name = "txtFld5Perc";
            this.txtFld5Perc.Size = new System.Drawing.Size(62, 23);
            this.txtFld5Perc.TabIndex = 27;
            this.txtFld5Perc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtFld5Perc.ToolTip = "";
            // 
            // zalverioLabel12
            // 
            this.zalverioLabel12.AutoSize = true;
            this.zalverioLabel12.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel12.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel12.Location = new System.Drawing.Point(9, 218);
            this.zalverioLabel12.Name = "zalverioLabel12";
            this.zalverioLabel12.Size = new System.Drawing.Size(53, 13);
            this.zalverioLabel12.TabIndex = 46;
            this.zalverioLabel12.Text = "Field 5 :";
            // 
            // txtFld5Caption
            // 
            this.txtFld5Caption.BackColor = System.Drawing.Color.White;
            this.txtFld5Caption.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtFld5Caption.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtFld5Caption.DataType = enumDataType.Normal;
            this.txtFld5Caption.DisplayFormat = "";
            this.txtFld5Caption.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFld5Caption.Location = new System.Drawing.Point(108, 215);
            this.txtFld5Caption.MaxLength = 15;
            this.txtFld5Caption.Name = "txtFld5Caption";
            this.txtFld5Caption.Size = new System.Drawing.Size(92, 23);
            this.txtFld5Caption.TabIndex = 26;
            this.txtFld5Caption.ToolTip = "";
            // 
            // zalverioLabel13
            // 
            this.zalverioLabel13.AutoSize = true;
            this.zalverioLabel13.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel13.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel13.ForeColor = System.Drawing.Color.Red;
            this.zalverioLabel13.Location = new System.Drawing.Point(11, 296);
            this.zalverioLabel13.Name = "zalverioLabel13";
            this.zalverioLabel13.Size = new System.Drawing.Size(315, 13);
            this.zalverioLabel13.TabIndex = 47;
            this.zalverioLabel13.Text = "Note: Please use Space Bar on Visible and Sign Fields";
            // 
            // btnImport
            // 
            this.btnImport.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.btnImport.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnImport.Location = new System.Drawing.Point(731, 4);
            this.btnImport.Name = "btnImport";
            this.btnImport.Size = new System.Drawing.Size(118, 33);
            this.btnImport.TabIndex = 48;
            this.btnImport.Text = "Import Setting";
            this.btnImport.UseVisualStyleBackColor = false;
            this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
            // 
            // zalverioLabel14
            // 
            this.zalverioLabel14.AutoSize = true;
            this.zalverioLabel14.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel14.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel14.ForeColor = System.Drawing.Color.Red;
            this.zalverioLabel14.Location = new System.Drawing.Point(560, 246);
            this.zalverioLabel14.Name = "zalverioLabel14";
            this.zalverioLabel14.Size = new System.Drawing.Size(212, 13);
            this.zalverioLabel14.TabIndex = 49;
            this.zalverioLabel14.Text = "Note: Please use F2 To get Field List";
            // 
            // frmAddLessMst
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(859, 339);
            this.Controls.Add(this.zalverioLabel14);
            this.Controls.Add(this.btnImport);
            this.Controls.Add(this.zalverioLabel13);
            this.Controls.Add(this.txtFld5Visible);
            this.Controls.Add(this.txtFld5Formula);
            this.Controls.Add(this.cboFld5AccId);
            this.Controls.Add(this.txtFld5AdLsSign);
            this.Controls.Add(this.txtFld5Perc);
            this.Controls.Add(this.zalverioLabel12);
            this.Controls.Add(this.txtFld5Caption);
            this.Controls.Add(this.txtFld4Visible);
            this.Controls.Add(this.txtFld4Formula);
            this.Controls.Add(this.cboFld4AccId);
            this.Controls.Add(this.txtFld4AdLsSign);
            this.Controls.Add(this.txtFld4Perc);
            this.Controls.Add(this.zalverioLabel11);
            this.Controls.Add(this.txtFld4Caption);
            this.Controls.Add(this.txtFld3Visible);
            this.Controls.Add(this.txtFld3Formula);
            this.Controls.Add(this.cboFld3AccId);
            this.Controls.Add(this.txtFld3AdLsSign);
            this.Controls.Add(this.txtFld3Perc);
            this.Controls.Add(this.zalverioLabel10);
            this.Controls.Add(this.txtFld3Caption);
            this.Controls.Add(this.txtFld2Visible);
            this.Controls.Add(this.txtFld2Formula);
            this.Controls.Add(this.cboFld2AccId);
            this.Controls.Add(this.txtFld2AdLsSign);
            this.Controls.Add(this.txtFld2Perc);
            this.Controls.Add(this.zalverioLabel9);
            this.Controls.Add(this.txtFld2Caption);
            this.Controls.Add(this.zalverioLabel8);
            this.Controls.Add(this.txtFld1Visible);
            this.Controls.Add(this.zalverioLabel7);
            this.Controls.Add(this.txtFld1Formula);
            this.Controls.Add(this.zalverioLabel6);
            this.Controls.Add(this.cboFld1AccId);
            this.Controls.Add(this.zalverioLabel5);
            this.Controls.Add(this.txtFld1AdLsSign);
            this.Controls.Add(this.zalverioLabel4);
            this.Controls.Add(this.txtFld1Perc);
            this.Controls.Add(this.zalverioLabel3);
            this.Controls.Add(this.zalverioLabel1);
            this.Controls.Add(this.txtFld1Caption);
            this.Controls.Add(this.zalverioLabel2);
            this.Controls.Add(this.cboModule);
            this.EntityName = "AddLessMst";
            this.Name = "frmAddLessMst";
            this.Text = "Add Less Setting";
            this.InsertBefore_Click += new Liabrary.frmNavigation.eventDelegate(this.FrmAddLessMst_InsertBefore_Click);
            this.EditBefore_Click += new Liabrary.frmNavigation.eventDelegate(this.FrmAddLessMst_EditBefore_Click);
            this.EditAfter_Click += new Liabrary.frmNavigation.eventDelegate(this.frmAddLessMst_EditAfter_Click);
            this.DeleteBefore_Click += new Liabrary.frmNavigation.eventDelegate(this.FrmAddLessMst_DeleteBefore_Click);
            this.SaveBefore_Click += new Liabrary.frmNavigation.eventDelegate(this.frmAddLessMst_SaveBefore_Click);
            this.SaveAfter_Click += new Liabrary.frmNavigation.eventDelegate(this.FrmAddLessMst_SaveAfter_Click);
            this.CancelAfter_Click += new Liabrary.frmNavigation.eventDelegate(this.frmAddLessMst_CancelAfter_Click);
            this.View_Click += new Liabrary.frmNavigation.eventDelegate(this.frmAddLessMst_View_Click);
            this.OnLoadNav += new Liabrary.frmNavigation.LoadDelegate(this.frmAddLessMst_OnLoadNav);
            this.Load += new System.EventHandler(this.frmAddLessMst_Load);
            this.Controls.SetChildIndex(this.cboModule, 0);
            this.Controls.SetChildIndex(this.zalverioLabel2, 0);
            this.Controls.SetChildIndex(this.txtFld1Caption, 0);
            this.Controls.SetChildIndex(this.zalverioLabel1, 0);
            this.Controls.SetChildIndex(this.zalverioLabel3, 0);
            this.Controls.SetChildIndex(this.txtFld1Perc, 0);
            this.Controls.SetChildIndex(this.zalverioLabel4, 0);
            this.Controls.SetChildIndex(this.txtFld1AdLsSign, 0);
            this.Controls.SetChildIndex(this.zalverioLabel5, 0);
            this.Controls.SetChildIndex(this.cboFld1AccId, 0);
            this.Controls.SetChildIndex(this.zalverioLabel6, 0);
            this.Controls.SetChildIndex(this.txtFld1Formula, 0);
            this.Controls.SetChildIndex(this.zalverioLabel7, 0);
            this.Controls.SetChildIndex(this.txtFld1Visible, 0);
            this.Controls.SetChildIndex(this.zalverioLabel8, 0);
            this.Controls.SetChildIndex(this.txtFld2Caption, 0);
            this.Controls.SetChildIndex(this.zalverioLabel9, 0);
            this.Controls.SetChildIndex(this.txtFld2Perc, 0);
            this.Controls.SetChildIndex(this.txtFld2AdLsSign, 0);
            this.Controls.SetChildIndex(this.cboFld2AccId, 0);
            this.Controls.SetChildIndex(this.txtFld2Formula, 0);
            this.Controls.SetChildIndex(this.txtFld2Visible, 0);
            this.Controls.SetChildIndex(this.txtFld3Caption, 0);
            this.Controls.SetChildIndex(this.zalverioLabel10, 0);
            this.Controls.SetChildIndex(this.txtFld3Perc, 0);
            this.Controls.SetChildIndex(this.txtFld3AdLsSign, 0);
            this.Controls.SetChildIndex(this.cboFld3AccId, 0);
            this.Controls.SetChildIndex(this.txtFld3Formula, 0);
            this.Controls.SetChildIndex(this.txtFld3Visible, 0);
            this.Controls.SetChildIndex(this.txtFld4Caption, 0);
            this.Controls.SetChildIndex(this.zalverioLabel11, 0);
            this.Controls.SetChildIndex(this.txtFld4Perc, 0);
            this.Controls.SetChildIndex(this.txtFld4AdLsSign, 0);
            this.Controls.SetChildIndex(this.cboFld4AccId, 0);
            this.Controls.SetChildIndex(this.txtFld4Formula, 0);
            this.Controls.SetChildIndex(this.txtFld4Visible, 0);
            this.Controls.SetChildIndex(this.txtFld5Caption, 0);
            this.Controls.SetChildIndex(this.zalverioLabel12, 0);
            this.Controls.SetChildIndex(this.txtFld5Perc, 0);
            this.Controls.SetChildIndex(this.txtFld5AdLsSign, 0);
            this.Controls.SetChildIndex(this.cboFld5AccId, 0);
            this.Controls.SetChildIndex(this.txtFld5Formula, 0);
            this.Controls.SetChildIndex(this.txtFld5Visible, 0);
            this.Controls.SetChildIndex(this.zalverioLabel13, 0);
            this.Controls.SetChildIndex(this.btnImport, 0);
            this.Controls.SetChildIndex(this.zalverioLabel14, 0);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private ZalverioLabel zalverioLabel2;
        private ZalverioCombo cboModule;
        private ZalverioTextBox txtFld1Caption;
        private ZalverioLabel zalverioLabel1;
        private ZalverioLabel zalverioLabel3;
        private ZalverioLabel zalverioLabel4;
        private ZalverioTextBox txtFld1Perc;
        private ZalverioLabel zalverioLabel5;
        private ZalverioTextBox txtFld1AdLsSign;
        private ZalverioMultiCombo cboFld1AccId;
        private ZalverioLabel zalverioLabel6;
        private ZalverioLabel zalverioLabel7;
        private ZalverioTextBox txtFld1Formula;
        private ZalverioLabel zalverioLabel8;
        private ZalverioTextBox txtFld1Visible;
        private ZalverioTextBox txtFld2Visible;
        private ZalverioTextBox txtFld2Formula;
        private ZalverioMultiCombo cboFld2AccId;
        private ZalverioTextBox txtFld2AdLsSign;
        private ZalverioTextBox txtFld2Perc;
        private ZalverioLabel zalverioLabel9;
        private ZalverioTextBox txtFld2Caption;
        private ZalverioTextBox txtFld3Visible;
        private ZalverioTextBox txtFld3Formula;
        private ZalverioMultiCombo cboFld3AccId;
        private ZalverioTextBox txtFld3AdLsSign;
        private ZalverioTextBox txtFld3Perc;
        private ZalverioLabel zalverioLabel10;
        private ZalverioTextBox txtFld3Caption;
        private ZalverioTextBox txtFld4Visible;
        private ZalverioTextBox txtFld4Formula;
        private ZalverioMultiCombo cboFld4AccId;
        private ZalverioTextBox txtFld4AdLsSign;
        private ZalverioTextBox txtFld4Perc;
        private ZalverioLabel zalverioLabel11;
        private ZalverioTextBox txtFld4Caption;
        private ZalverioTextBox txtFld5Visible;
        private ZalverioTextBox txtFld5Formula;
        private ZalverioMultiCombo cboFld5AccId;
        private ZalverioTextBox txtFld5AdLsSign;
        private ZalverioTextBox txtFld5Perc;
        private ZalverioLabel zalverioLabel12;
        private ZalverioTextBox txtFld5Caption;
        private ZalverioLabel zalverioLabel13;
        private ZalverioButton btnImport;
        private ZalverioLabel zalverioLabel14;
    }
}
