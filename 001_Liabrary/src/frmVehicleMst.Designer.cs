namespace Liabrary
{
    partial class frmVehicleMst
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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblCollName = new Liabrary.ZalverioLabel(this.components);
            this.txtVehicleName = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel1 = new Liabrary.ZalverioLabel(this.components);
            this.cboVehicleNumber = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel2 = new Liabrary.ZalverioLabel(this.components);
            this.txtOwner = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel3 = new Liabrary.ZalverioLabel(this.components);
            this.txtAddress = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel4 = new Liabrary.ZalverioLabel(this.components);
            this.txtMobNo = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel5 = new Liabrary.ZalverioLabel(this.components);
            this.txtRTO = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel6 = new Liabrary.ZalverioLabel(this.components);
            this.txtChasisNo = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel7 = new Liabrary.ZalverioLabel(this.components);
            this.txtEngineNo = new Liabrary.ZalverioTextBox(this.components);
            this.cboDriverId = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel8 = new Liabrary.ZalverioLabel(this.components);
            this.cboAccId = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel9 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel10 = new Liabrary.ZalverioLabel(this.components);
            this.cboVehicleType = new Liabrary.ZalverioMultiCombo(this.components);
            this.lblOpening = new Liabrary.ZalverioLabel(this.components);
            this.txtOpening = new Liabrary.ZalverioTextBox(this.components);
            this.txtAdharNo = new Liabrary.ZalverioTextBox(this.components);
            this.txtPAN = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel52 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel11 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel12 = new Liabrary.ZalverioLabel(this.components);
            this.cboIsAdharPan = new Liabrary.ZalverioMultiCombo(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // lblCollName
            // 
            this.lblCollName.AutoSize = true;
            this.lblCollName.BackColor = System.Drawing.Color.Transparent;
            this.lblCollName.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCollName.Location = new System.Drawing.Point(41, 26);
            this.lblCollName.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblCollName.Name = "lblCollName";
            this.lblCollName.Size = new System.Drawing.Size(90, 17);
            this.lblCollName.TabIndex = 0;
            this.lblCollName.Text = "Vehicle No :";
            // 
            // txtVehicleName
            // 
            this.txtVehicleName.BackColor = System.Drawing.Color.White;
            this.txtVehicleName.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtVehicleName.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtVehicleName.DataType = Liabrary.enumDataType.Normal;
            this.txtVehicleName.DisplayFormat = "";
            this.txtVehicleName.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtVehicleName.Location = new System.Drawing.Point(140, 58);
            this.txtVehicleName.Margin = new System.Windows.Forms.Padding(4);
            this.txtVehicleName.MaxLength = 25;
            this.txtVehicleName.Name = "txtVehicleName";
            this.txtVehicleName.Size = new System.Drawing.Size(207, 27);
            this.txtVehicleName.TabIndex = 3;
            this.txtVehicleName.ToolTip = "";
            this.txtVehicleName.TextChanged += new System.EventHandler(this.txtVehicleNumber_TextChanged);
            this.txtVehicleName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtVehicleNumber_KeyDown);
            // 
            // zalverioLabel1
            // 
            this.zalverioLabel1.AutoSize = true;
            this.zalverioLabel1.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel1.Location = new System.Drawing.Point(75, 64);
            this.zalverioLabel1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel1.Name = "zalverioLabel1";
            this.zalverioLabel1.Size = new System.Drawing.Size(58, 17);
            this.zalverioLabel1.TabIndex = 3;
            this.zalverioLabel1.Text = "Name :";
            // 
            // cboVehicleNumber
            // 
            this.cboVehicleNumber.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboVehicleNumber.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboVehicleNumber.BackColor = System.Drawing.Color.White;
            this.cboVehicleNumber.ColsToDisp = 1;
            this.cboVehicleNumber.Database = Liabrary.enumDatabase.Current;
            this.cboVehicleNumber.DisplayMember = "VehicleNumber";
            this.cboVehicleNumber.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboVehicleNumber.EntityName = "VehicleMst";
            this.cboVehicleNumber.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboVehicleNumber.FormattingEnabled = true;
            this.cboVehicleNumber.Location = new System.Drawing.Point(140, 20);
            this.cboVehicleNumber.Margin = new System.Windows.Forms.Padding(4);
            this.cboVehicleNumber.Name = "cboVehicleNumber";
            this.cboVehicleNumber.Size = new System.Drawing.Size(207, 28);
            this.cboVehicleNumber.TabIndex = 1;
            this.cboVehicleNumber.ValueMember = "VehicleNumber";
            this.cboVehicleNumber.Validating += new System.ComponentModel.CancelEventHandler(this.cboVehicleName_Validating);
            this.cboVehicleNumber.Validated += new System.EventHandler(this.cboVehicleNumber_Validated);
            // 
            // zalverioLabel2
            // 
            this.zalverioLabel2.AutoSize = true;
            this.zalverioLabel2.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel2.Location = new System.Drawing.Point(71, 97);
            this.zalverioLabel2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel2.Name = "zalverioLabel2";
            this.zalverioLabel2.Size = new System.Drawing.Size(64, 17);
            this.zalverioLabel2.TabIndex = 5;
            this.zalverioLabel2.Text = "Owner :";
            // 
            // txtOwner
            // 
            this.txtOwner.BackColor = System.Drawing.Color.White;
            this.txtOwner.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtOwner.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtOwner.DataType = Liabrary.enumDataType.Normal;
            this.txtOwner.DisplayFormat = "";
            this.txtOwner.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtOwner.Location = new System.Drawing.Point(140, 93);
            this.txtOwner.Margin = new System.Windows.Forms.Padding(4);
            this.txtOwner.MaxLength = 50;
            this.txtOwner.Name = "txtOwner";
            this.txtOwner.Size = new System.Drawing.Size(207, 27);
            this.txtOwner.TabIndex = 5;
            this.txtOwner.ToolTip = "";
            // 
            // zalverioLabel3
            // 
            this.zalverioLabel3.AutoSize = true;
            this.zalverioLabel3.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel3.Location = new System.Drawing.Point(59, 174);
            this.zalverioLabel3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel3.Name = "zalverioLabel3";
            this.zalverioLabel3.Size = new System.Drawing.Size(77, 17);
            this.zalverioLabel3.TabIndex = 7;
            this.zalverioLabel3.Text = "Address :";
            // 
            // txtAddress
            // 
            this.txtAddress.BackColor = System.Drawing.Color.White;
            this.txtAddress.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtAddress.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtAddress.DataType = Liabrary.enumDataType.Normal;
            this.txtAddress.DisplayFormat = "";
            this.txtAddress.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAddress.Location = new System.Drawing.Point(140, 169);
            this.txtAddress.Margin = new System.Windows.Forms.Padding(4);
            this.txtAddress.MaxLength = 200;
            this.txtAddress.Multiline = true;
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Size = new System.Drawing.Size(517, 68);
            this.txtAddress.TabIndex = 10;
            this.txtAddress.ToolTip = "";
            // 
            // zalverioLabel4
            // 
            this.zalverioLabel4.AutoSize = true;
            this.zalverioLabel4.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel4.Location = new System.Drawing.Point(42, 250);
            this.zalverioLabel4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel4.Name = "zalverioLabel4";
            this.zalverioLabel4.Size = new System.Drawing.Size(91, 17);
            this.zalverioLabel4.TabIndex = 9;
            this.zalverioLabel4.Text = "Mobile No. :";
            // 
            // txtMobNo
            // 
            this.txtMobNo.BackColor = System.Drawing.Color.White;
            this.txtMobNo.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMobNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMobNo.DataType = Liabrary.enumDataType.Normal;
            this.txtMobNo.DisplayFormat = "";
            this.txtMobNo.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMobNo.Location = new System.Drawing.Point(140, 246);
            this.txtMobNo.Margin = new System.Windows.Forms.Padding(4);
            this.txtMobNo.MaxLength = 15;
            this.txtMobNo.Name = "txtMobNo";
            this.txtMobNo.Size = new System.Drawing.Size(207, 27);
            this.txtMobNo.TabIndex = 11;
            this.txtMobNo.ToolTip = "";
            // 
            // zalverioLabel5
            // 
            this.zalverioLabel5.AutoSize = true;
            this.zalverioLabel5.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel5.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel5.Location = new System.Drawing.Point(392, 252);
            this.zalverioLabel5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel5.Name = "zalverioLabel5";
            this.zalverioLabel5.Size = new System.Drawing.Size(54, 17);
            this.zalverioLabel5.TabIndex = 11;
            this.zalverioLabel5.Text = "RTO. :";
            // 
            // txtRTO
            // 
            this.txtRTO.BackColor = System.Drawing.Color.White;
            this.txtRTO.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtRTO.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtRTO.DataType = Liabrary.enumDataType.Normal;
            this.txtRTO.DisplayFormat = "";
            this.txtRTO.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRTO.Location = new System.Drawing.Point(457, 247);
            this.txtRTO.Margin = new System.Windows.Forms.Padding(4);
            this.txtRTO.MaxLength = 15;
            this.txtRTO.Name = "txtRTO";
            this.txtRTO.Size = new System.Drawing.Size(202, 27);
            this.txtRTO.TabIndex = 12;
            this.txtRTO.ToolTip = "";
            // 
            // zalverioLabel6
            // 
            this.zalverioLabel6.AutoSize = true;
            this.zalverioLabel6.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel6.Location = new System.Drawing.Point(350, 286);
            this.zalverioLabel6.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel6.Name = "zalverioLabel6";
            this.zalverioLabel6.Size = new System.Drawing.Size(94, 17);
            this.zalverioLabel6.TabIndex = 15;
            this.zalverioLabel6.Text = "Chasis No. :";
            // 
            // txtChasisNo
            // 
            this.txtChasisNo.BackColor = System.Drawing.Color.White;
            this.txtChasisNo.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtChasisNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtChasisNo.DataType = Liabrary.enumDataType.Normal;
            this.txtChasisNo.DisplayFormat = "";
            this.txtChasisNo.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtChasisNo.Location = new System.Drawing.Point(457, 281);
            this.txtChasisNo.Margin = new System.Windows.Forms.Padding(4);
            this.txtChasisNo.MaxLength = 15;
            this.txtChasisNo.Name = "txtChasisNo";
            this.txtChasisNo.Size = new System.Drawing.Size(202, 27);
            this.txtChasisNo.TabIndex = 14;
            this.txtChasisNo.ToolTip = "";
            this.txtChasisNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtChasisNo_KeyDown);
            // 
            // zalverioLabel7
            // 
            this.zalverioLabel7.AutoSize = true;
            this.zalverioLabel7.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel7.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel7.Location = new System.Drawing.Point(40, 283);
            this.zalverioLabel7.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel7.Name = "zalverioLabel7";
            this.zalverioLabel7.Size = new System.Drawing.Size(95, 17);
            this.zalverioLabel7.TabIndex = 13;
            this.zalverioLabel7.Text = "Engine No. :";
            // 
            // txtEngineNo
            // 
            this.txtEngineNo.BackColor = System.Drawing.Color.White;
            this.txtEngineNo.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtEngineNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtEngineNo.DataType = Liabrary.enumDataType.Normal;
            this.txtEngineNo.DisplayFormat = "";
            this.txtEngineNo.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtEngineNo.Location = new System.Drawing.Point(140, 279);
            this.txtEngineNo.Margin = new System.Windows.Forms.Padding(4);
            this.txtEngineNo.MaxLength = 15;
            this.txtEngineNo.Name = "txtEngineNo";
            this.txtEngineNo.Size = new System.Drawing.Size(207, 27);
            this.txtEngineNo.TabIndex = 13;
            this.txtEngineNo.ToolTip = "";
            // 
            // cboDriverId
            // 
            this.cboDriverId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboDriverId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboDriverId.BackColor = System.Drawing.Color.White;
            this.cboDriverId.ColsToDisp = 1;
            this.cboDriverId.Database = Liabrary.enumDatabase.Current;
            this.cboDriverId.DisplayMember = "DriverName";
            this.cboDriverId.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboDriverId.EntityName = "DriverMst";
            this.cboDriverId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboDriverId.FormattingEnabled = true;
            this.cboDriverId.FormName_WithDll = "Liabrary.frmDriverMst";
            this.cboDriverId.Location = new System.Drawing.Point(450, 20);
            this.cboDriverId.Margin = new System.Windows.Forms.Padding(4);
            this.cboDriverId.Name = "cboDriverId";
            this.cboDriverId.Size = new System.Drawing.Size(354, 28);
            this.cboDriverId.SQLQuery.Add("select isnull(DriverMst.DriverName,\'\') DriverName,isnull(DriverMst.DriverId,0) Driver" +
        "Id");
            this.cboDriverId.SQLQuery.Add("from CurrDb.DriverMst order by isnull(DriverMst.DriverName,\'\')");
            this.cboDriverId.TabIndex = 2;
            this.cboDriverId.ValueMember = "DriverId";
            // 
            // zalverioLabel8
            // 
            this.zalverioLabel8.AutoSize = true;
            this.zalverioLabel8.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel8.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel8.Location = new System.Drawing.Point(384, 26);
            this.zalverioLabel8.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel8.Name = "zalverioLabel8";
            this.zalverioLabel8.Size = new System.Drawing.Size(61, 17);
            this.zalverioLabel8.TabIndex = 16;
            this.zalverioLabel8.Text = "Driver :";
            // 
            // cboAccId
            // 
            this.cboAccId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboAccId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboAccId.BackColor = System.Drawing.Color.White;
            this.cboAccId.ColsToDisp = 4;
            this.cboAccId.Database = Liabrary.enumDatabase.Current;
            this.cboAccId.DisplayMember = "AccName";
            this.cboAccId.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboAccId.Enabled = false;
            this.cboAccId.EntityName = "AccMst";
            this.cboAccId.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboAccId.FormattingEnabled = true;
            this.cboAccId.FormName_WithDll = "Liabrary.frmTransport";
            this.cboAccId.Location = new System.Drawing.Point(450, 58);
            this.cboAccId.Margin = new System.Windows.Forms.Padding(4);
            this.cboAccId.Name = "cboAccId";
            this.cboAccId.Size = new System.Drawing.Size(354, 30);
            this.cboAccId.SQLQuery.Add("select  AM.AccName,  AM.BlockNo,AM.Street,AM.LandMark,CM.CityName,AM.AgentId,");
            this.cboAccId.SQLQuery.Add("isnull(AgentMst.AccName,\'\') AgentName,isnull(CategoryMst.CategoryName,\'\') Categor" +
        "y,");
            this.cboAccId.SQLQuery.Add("isnull(TransportMst.TransportName,\'\') TransportName,isnull(StationMst.CityName,\'\')" +
        " Station,");
            this.cboAccId.SQLQuery.Add("isnull(AcGrpMst.AcGrpName,\'\') AcGrpName,AM.AccId,isnull(AM.CategoryId,0) Categor" +
        "yId,isnull(AM.GstNo,\'\') GstNo,isnull(AM.DueDays,0) DueDays,");
            this.cboAccId.SQLQuery.Add("isnull(AM.AcGrpId,0) AcGrpId,");
            this.cboAccId.SQLQuery.Add("isnull(AM.CurBal,0) CurBal, isnull(Am.CurCrDr,\'\') CurCrDr,isnull(AM.MobNo,\'\') MobNo,");
            this.cboAccId.SQLQuery.Add("isnull(AM.IsDnd,\'\') IsDnd,isnull(AM.TransportId,0) TransportId,isnull(AM.StationId," +
        "0) StationId,");
            this.cboAccId.SQLQuery.Add("isnull(AM.DrLimit,0) DrLimit,isnull(AM.CrLimit,0) CrLimit,isnull(AM.BlackList,\'\') B" +
        "lackList,");
            this.cboAccId.SQLQuery.Add("isnull(AM.AccType,\'\') AccType,isnull(AM.CategoryType,\'\') CategoryType");
            this.cboAccId.SQLQuery.Add("from CurrDb.AccMst AM");
            this.cboAccId.SQLQuery.Add("left join CurrDb.AcGrpMst on AcGrpMst.AcGrpId = AM.AcGrpId");
            this.cboAccId.SQLQuery.Add("left join CurrDb.CityMst CM on AM.CityId = CM.CityId");
            this.cboAccId.SQLQuery.Add("left join CurrDb.AccMst AgentMst on AgentMst.AccId = AM.AgentId");
            this.cboAccId.SQLQuery.Add("left join CurrDb.CategoryMst on CategoryMst.CategoryId = AM.CategoryId");
            this.cboAccId.SQLQuery.Add("left join CurrDb.TransportMst on TransportMst.TransportId = AM.TransportId");
            this.cboAccId.SQLQuery.Add("left join CurrDb.CityMst StationMst on StationMst.CityId = AM.StationId");
            this.cboAccId.SQLQuery.Add("where AM.AccType  In (\'SALES\',\'PURCHASE\',\'CASH\')");
            this.cboAccId.SQLQuery.Add("order by AM.AccName");
            this.cboAccId.TabIndex = 4;
            this.cboAccId.Tag = "SUPPLIER";
            this.cboAccId.ValueMember = "AccId";
            // 
            // zalverioLabel9
            // 
            this.zalverioLabel9.AutoSize = true;
            this.zalverioLabel9.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel9.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel9.Location = new System.Drawing.Point(357, 64);
            this.zalverioLabel9.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel9.Name = "zalverioLabel9";
            this.zalverioLabel9.Size = new System.Drawing.Size(88, 17);
            this.zalverioLabel9.TabIndex = 18;
            this.zalverioLabel9.Text = "Transport :";
            // 
            // zalverioLabel10
            // 
            this.zalverioLabel10.AutoSize = true;
            this.zalverioLabel10.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel10.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel10.Location = new System.Drawing.Point(393, 99);
            this.zalverioLabel10.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel10.Name = "zalverioLabel10";
            this.zalverioLabel10.Size = new System.Drawing.Size(52, 17);
            this.zalverioLabel10.TabIndex = 19;
            this.zalverioLabel10.Text = "Type :";
            // 
            // cboVehicleType
            // 
            this.cboVehicleType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cboVehicleType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboVehicleType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboVehicleType.BackColor = System.Drawing.Color.White;
            this.cboVehicleType.ColsToDisp = 1;
            this.cboVehicleType.Database = Liabrary.enumDatabase.Current;
            this.cboVehicleType.DisplayMember = "VehicleType";
            this.cboVehicleType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboVehicleType.EntityName = "";
            this.cboVehicleType.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboVehicleType.FormattingEnabled = true;
            this.cboVehicleType.Items.AddRange(new object[] {
            "Regular",
            "ODS",
            ""});
            this.cboVehicleType.Location = new System.Drawing.Point(450, 95);
            this.cboVehicleType.Margin = new System.Windows.Forms.Padding(4);
            this.cboVehicleType.Name = "cboVehicleType";
            this.cboVehicleType.Size = new System.Drawing.Size(207, 28);
            this.cboVehicleType.TabIndex = 6;
            this.cboVehicleType.ValueMember = "VehicleType";
            // 
            // lblOpening
            // 
            this.lblOpening.AutoSize = true;
            this.lblOpening.BackColor = System.Drawing.Color.Transparent;
            this.lblOpening.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOpening.Location = new System.Drawing.Point(667, 260);
            this.lblOpening.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblOpening.Name = "lblOpening";
            this.lblOpening.Size = new System.Drawing.Size(82, 17);
            this.lblOpening.TabIndex = 21;
            this.lblOpening.Text = "Opening. :";
            // 
            // txtOpening
            // 
            this.txtOpening.BackColor = System.Drawing.Color.White;
            this.txtOpening.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtOpening.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtOpening.DataType = Liabrary.enumDataType.Normal;
            this.txtOpening.DisplayFormat = "";
            this.txtOpening.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtOpening.Location = new System.Drawing.Point(665, 281);
            this.txtOpening.Margin = new System.Windows.Forms.Padding(4);
            this.txtOpening.MaxLength = 15;
            this.txtOpening.Name = "txtOpening";
            this.txtOpening.Size = new System.Drawing.Size(202, 27);
            this.txtOpening.TabIndex = 15;
            this.txtOpening.ToolTip = "";
            // 
            // txtAdharNo
            // 
            this.txtAdharNo.BackColor = System.Drawing.Color.White;
            this.txtAdharNo.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtAdharNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtAdharNo.DataType = Liabrary.enumDataType.Normal;
            this.txtAdharNo.DisplayFormat = "";
            this.txtAdharNo.Font = new System.Drawing.Font("Consolas", 11F, System.Drawing.FontStyle.Bold);
            this.txtAdharNo.Location = new System.Drawing.Point(450, 130);
            this.txtAdharNo.Margin = new System.Windows.Forms.Padding(4);
            this.txtAdharNo.MaxLength = 15;
            this.txtAdharNo.Name = "txtAdharNo";
            this.txtAdharNo.Size = new System.Drawing.Size(162, 29);
            this.txtAdharNo.TabIndex = 8;
            this.txtAdharNo.ToolTip = "";
            // 
            // txtPAN
            // 
            this.txtPAN.BackColor = System.Drawing.Color.White;
            this.txtPAN.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPAN.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPAN.DataType = Liabrary.enumDataType.Normal;
            this.txtPAN.DisplayFormat = "";
            this.txtPAN.Font = new System.Drawing.Font("Consolas", 11F, System.Drawing.FontStyle.Bold);
            this.txtPAN.Location = new System.Drawing.Point(140, 130);
            this.txtPAN.Margin = new System.Windows.Forms.Padding(4);
            this.txtPAN.MaxLength = 10;
            this.txtPAN.Name = "txtPAN";
            this.txtPAN.Size = new System.Drawing.Size(211, 29);
            this.txtPAN.TabIndex = 7;
            this.txtPAN.ToolTip = "";
            // 
            // zalverioLabel52
            // 
            this.zalverioLabel52.AutoSize = true;
            this.zalverioLabel52.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel52.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.zalverioLabel52.Location = new System.Drawing.Point(365, 135);
            this.zalverioLabel52.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel52.Name = "zalverioLabel52";
            this.zalverioLabel52.Size = new System.Drawing.Size(80, 17);
            this.zalverioLabel52.TabIndex = 454;
            this.zalverioLabel52.Text = "AdharNo :";
            // 
            // zalverioLabel11
            // 
            this.zalverioLabel11.AutoSize = true;
            this.zalverioLabel11.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel11.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.zalverioLabel11.Location = new System.Drawing.Point(62, 134);
            this.zalverioLabel11.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel11.Name = "zalverioLabel11";
            this.zalverioLabel11.Size = new System.Drawing.Size(71, 17);
            this.zalverioLabel11.TabIndex = 453;
            this.zalverioLabel11.Text = "PAN No.:";
            // 
            // zalverioLabel12
            // 
            this.zalverioLabel12.AutoSize = true;
            this.zalverioLabel12.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel12.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel12.Location = new System.Drawing.Point(616, 136);
            this.zalverioLabel12.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel12.Name = "zalverioLabel12";
            this.zalverioLabel12.Size = new System.Drawing.Size(171, 17);
            this.zalverioLabel12.TabIndex = 484;
            this.zalverioLabel12.Text = "Is Aadhar & PAN Link ? :";
            // 
            // cboIsAdharPan
            // 
            this.cboIsAdharPan.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cboIsAdharPan.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboIsAdharPan.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboIsAdharPan.BackColor = System.Drawing.Color.White;
            this.cboIsAdharPan.ColsToDisp = 1;
            this.cboIsAdharPan.Database = Liabrary.enumDatabase.Current;
            this.cboIsAdharPan.DisplayMember = "ApplyTcs";
            this.cboIsAdharPan.EntityName = "";
            this.cboIsAdharPan.Font = new System.Drawing.Font("Consolas", 11F, System.Drawing.FontStyle.Bold);
            this.cboIsAdharPan.FormattingEnabled = true;
            this.cboIsAdharPan.Items.AddRange(new object[] {
            "N",
            "Y"});
            this.cboIsAdharPan.Location = new System.Drawing.Point(797, 129);
            this.cboIsAdharPan.Margin = new System.Windows.Forms.Padding(4);
            this.cboIsAdharPan.Name = "cboIsAdharPan";
            this.cboIsAdharPan.Size = new System.Drawing.Size(70, 30);
            this.cboIsAdharPan.TabIndex = 9;
            this.cboIsAdharPan.ValueMember = "ApplyRcm";
            // 
            // frmVehicleMst
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(887, 355);
            this.Controls.Add(this.zalverioLabel12);
            this.Controls.Add(this.cboIsAdharPan);
            this.Controls.Add(this.txtAdharNo);
            this.Controls.Add(this.txtPAN);
            this.Controls.Add(this.zalverioLabel52);
            this.Controls.Add(this.zalverioLabel11);
            this.Controls.Add(this.lblOpening);
            this.Controls.Add(this.txtOpening);
            this.Controls.Add(this.cboVehicleType);
            this.Controls.Add(this.zalverioLabel10);
            this.Controls.Add(this.cboAccId);
            this.Controls.Add(this.zalverioLabel9);
            this.Controls.Add(this.cboDriverId);
            this.Controls.Add(this.zalverioLabel8);
            this.Controls.Add(this.zalverioLabel6);
            this.Controls.Add(this.txtChasisNo);
            this.Controls.Add(this.zalverioLabel7);
            this.Controls.Add(this.txtEngineNo);
            this.Controls.Add(this.zalverioLabel5);
            this.Controls.Add(this.txtRTO);
            this.Controls.Add(this.zalverioLabel4);
            this.Controls.Add(this.txtMobNo);
            this.Controls.Add(this.zalverioLabel3);
            this.Controls.Add(this.txtAddress);
            this.Controls.Add(this.zalverioLabel2);
            this.Controls.Add(this.txtOwner);
            this.Controls.Add(this.cboVehicleNumber);
            this.Controls.Add(this.zalverioLabel1);
            this.Controls.Add(this.txtVehicleName);
            this.Controls.Add(this.lblCollName);
            this.EntityName = "VehicleMst";
            this.Margin = new System.Windows.Forms.Padding(6, 4, 6, 4);
            this.MinimumSize = new System.Drawing.Size(881, 207);
            this.msgInsertAfterSave = false;
            this.Name = "frmVehicleMst";
            this.Text = "Vehicle Master";
            this.InsertAfter_Click += new Liabrary.frmNavigation.eventDelegate(this.frmSalesManMst_InsertAfter_Click);
            this.DeleteAfter_Click += new Liabrary.frmNavigation.eventDelegate(this.FrmVehicleMst_DeleteAfter_Click);
            this.SaveAfter_Click += new Liabrary.frmNavigation.eventDelegate(this.frmSalesManMst_SaveAfter_Click);
            this.View_Click += new Liabrary.frmNavigation.eventDelegate(this.frmSalesManMst_View_Click);
            this.OnLoadNav += new Liabrary.frmNavigation.LoadDelegate(this.CollByMst_OnLoadNav);
            this.Load += new System.EventHandler(this.CollByMst_Load);
            this.Controls.SetChildIndex(this.lblCollName, 0);
            this.Controls.SetChildIndex(this.txtVehicleName, 0);
            this.Controls.SetChildIndex(this.zalverioLabel1, 0);
            this.Controls.SetChildIndex(this.cboVehicleNumber, 0);
            this.Controls.SetChildIndex(this.txtOwner, 0);
            this.Controls.SetChildIndex(this.zalverioLabel2, 0);
            this.Controls.SetChildIndex(this.txtAddress, 0);
            this.Controls.SetChildIndex(this.zalverioLabel3, 0);
            this.Controls.SetChildIndex(this.txtMobNo, 0);
            this.Controls.SetChildIndex(this.zalverioLabel4, 0);
            this.Controls.SetChildIndex(this.txtRTO, 0);
            this.Controls.SetChildIndex(this.zalverioLabel5, 0);
            this.Controls.SetChildIndex(this.txtEngineNo, 0);
            this.Controls.SetChildIndex(this.zalverioLabel7, 0);
            this.Controls.SetChildIndex(this.txtChasisNo, 0);
            this.Controls.SetChildIndex(this.zalverioLabel6, 0);
            this.Controls.SetChildIndex(this.zalverioLabel8, 0);
            this.Controls.SetChildIndex(this.cboDriverId, 0);
            this.Controls.SetChildIndex(this.zalverioLabel9, 0);
            this.Controls.SetChildIndex(this.cboAccId, 0);
            this.Controls.SetChildIndex(this.zalverioLabel10, 0);
            this.Controls.SetChildIndex(this.cboVehicleType, 0);
            this.Controls.SetChildIndex(this.txtOpening, 0);
            this.Controls.SetChildIndex(this.lblOpening, 0);
            this.Controls.SetChildIndex(this.zalverioLabel11, 0);
            this.Controls.SetChildIndex(this.zalverioLabel52, 0);
            this.Controls.SetChildIndex(this.txtPAN, 0);
            this.Controls.SetChildIndex(this.txtAdharNo, 0);
            this.Controls.SetChildIndex(this.cboIsAdharPan, 0);
            this.Controls.SetChildIndex(this.zalverioLabel12, 0);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private ZalverioLabel lblCollName;
        private ZalverioTextBox txtVehicleName;
        private ZalverioLabel zalverioLabel1;
        private ZalverioMultiCombo cboVehicleNumber;
        private ZalverioLabel zalverioLabel2;
        private ZalverioTextBox txtOwner;
        private ZalverioLabel zalverioLabel3;
        private ZalverioTextBox txtAddress;
        private ZalverioLabel zalverioLabel4;
        private ZalverioTextBox txtMobNo;
        private ZalverioLabel zalverioLabel5;
        private ZalverioTextBox txtRTO;
        private ZalverioLabel zalverioLabel6;
        private ZalverioTextBox txtChasisNo;
        private ZalverioLabel zalverioLabel7;
        private ZalverioTextBox txtEngineNo;
        private ZalverioMultiCombo cboDriverId;
        private ZalverioLabel zalverioLabel8;
        private ZalverioMultiCombo cboAccId;
        private ZalverioLabel zalverioLabel9;
        private ZalverioLabel zalverioLabel10;
        private ZalverioMultiCombo cboVehicleType;
        private ZalverioLabel lblOpening;
        private ZalverioTextBox txtOpening;
        private ZalverioTextBox txtAdharNo;
        private ZalverioTextBox txtPAN;
        private ZalverioLabel zalverioLabel52;
        private ZalverioLabel zalverioLabel11;
        private ZalverioLabel zalverioLabel12;
        private ZalverioMultiCombo cboIsAdharPan;
    }
}
