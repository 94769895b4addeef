namespace Liabrary
{
    partial class frmDesignBankMst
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDesignBankMst));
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
            this.zalverioLabel36 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel21 = new Liabrary.ZalverioLabel(this.components);
            this.cboDesignBankName = new Liabrary.ZalverioMultiCombo(this.components);
            this.lblColour = new Liabrary.ZalverioLabel(this.components);
            this.lblItemName = new Liabrary.ZalverioLabel(this.components);
            this.cboDesignId = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboColourId = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboAccId = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboBeamItemId = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel44 = new Liabrary.ZalverioLabel(this.components);
            this.cboItemId = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel10 = new Liabrary.ZalverioLabel(this.components);
            this.txtWidth = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel45 = new Liabrary.ZalverioLabel(this.components);
            this.txtPanna = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel12 = new Liabrary.ZalverioLabel(this.components);
            this.txtPcs = new Liabrary.ZalverioTextBox(this.components);
            this.lblNoOfTaka = new Liabrary.ZalverioLabel(this.components);
            this.txtLicense = new Liabrary.ZalverioTextBox(this.components);
            this.lblLicense = new Liabrary.ZalverioLabel(this.components);
            this.txtLength = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel16 = new Liabrary.ZalverioLabel(this.components);
            this.grdPurcChln = new Liabrary.ZalverioDataGridView(this.components);
            this.txtReed = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel17 = new Liabrary.ZalverioLabel(this.components);
            this.txtEnds = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel14 = new Liabrary.ZalverioLabel(this.components);
            this.txtWtPerTaka = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel41 = new Liabrary.ZalverioLabel(this.components);
            this.txtWtPer100Mtr = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel40 = new Liabrary.ZalverioLabel(this.components);
            this.txtWarpWtPerTaka = new Liabrary.ZalverioTextBox(this.components);
            this.txtShortage = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel32 = new Liabrary.ZalverioLabel(this.components);
            this.txtOilWt = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel18 = new Liabrary.ZalverioLabel(this.components);
            this.txtBeamWt = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel13 = new Liabrary.ZalverioLabel(this.components);
            this.grdWfDet = new Liabrary.ZalverioDataGridView(this.components);
            this.txtWeftPerMtr = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel22 = new Liabrary.ZalverioLabel(this.components);
            this.txtWeftWt = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel1 = new Liabrary.ZalverioLabel(this.components);
            this.txtRemarks = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel3 = new Liabrary.ZalverioLabel(this.components);
            this.ColSrNo = new Liabrary.ZalverioTextBoxColumn();
            this.colWpItemId = new Liabrary.ZalverioComboColumn();
            this.ColWpColourId = new Liabrary.ZalverioComboColumn();
            this.colDenier = new Liabrary.ZalverioTextBoxColumn();
            this.ColEnds = new Liabrary.ZalverioTextBoxColumn();
            this.ColWt = new Liabrary.ZalverioTextBoxColumn();
            this.ColShortWt = new Liabrary.ZalverioTextBoxColumn();
            this.ColWfSrNo = new Liabrary.ZalverioTextBoxColumn();
            this.ColWfItemId = new Liabrary.ZalverioComboColumn();
            this.ColWfColourId = new Liabrary.ZalverioComboColumn();
            this.ColWfDenier = new Liabrary.ZalverioTextBoxColumn();
            this.ColWfWidth = new Liabrary.ZalverioTextBoxColumn();
            this.ColWfPick = new Liabrary.ZalverioTextBoxColumn();
            this.ColWfWt = new Liabrary.ZalverioTextBoxColumn();
            this.ColWfShortWt = new Liabrary.ZalverioTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdPurcChln)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdWfDet)).BeginInit();
            this.SuspendLayout();
            // 
            // zalverioLabel36
            // 
            this.zalverioLabel36.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel36.AutoSize = true;
            this.zalverioLabel36.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel36.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.zalverioLabel36.Location = new System.Drawing.Point(355, 8);
            this.zalverioLabel36.Name = "zalverioLabel36";
            this.zalverioLabel36.Size = new System.Drawing.Size(46, 13);
            this.zalverioLabel36.TabIndex = 164;
            this.zalverioLabel36.Text = "Party :";
            // 
            // zalverioLabel21
            // 
            this.zalverioLabel21.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel21.AutoSize = true;
            this.zalverioLabel21.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel21.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.zalverioLabel21.Location = new System.Drawing.Point(339, 33);
            this.zalverioLabel21.Name = "zalverioLabel21";
            this.zalverioLabel21.Size = new System.Drawing.Size(62, 16);
            this.zalverioLabel21.TabIndex = 163;
            this.zalverioLabel21.Text = "Design :";
            // 
            // cboDesignBankName
            // 
            this.cboDesignBankName.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboDesignBankName.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboDesignBankName.BackColor = System.Drawing.Color.Yellow;
            this.cboDesignBankName.ColsToDisp = 2;
            this.cboDesignBankName.Database = Liabrary.enumDatabase.Current;
            this.cboDesignBankName.DisplayMember = "DesignBankName";
            this.cboDesignBankName.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboDesignBankName.EntityName = "DesignBankMst";
            this.cboDesignBankName.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.cboDesignBankName.ForeColor = System.Drawing.Color.Red;
            this.cboDesignBankName.FormattingEnabled = true;
            this.cboDesignBankName.Location = new System.Drawing.Point(92, 3);
            this.cboDesignBankName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cboDesignBankName.Name = "cboDesignBankName";
            this.cboDesignBankName.Size = new System.Drawing.Size(241, 24);
            this.cboDesignBankName.SQLQuery.Add("select isnull(DesignBankMst.DesignBankName,\'\') DesignBankName,");
            this.cboDesignBankName.SQLQuery.Add("isnull(DesignBankMst.DesignBankId,0) DesignBankId");
            this.cboDesignBankName.SQLQuery.Add("from MainDb.DesignBankMst ");
            this.cboDesignBankName.SQLQuery.Add("where isnull(DesignBankMst.DesignBankId,0) ");
            this.cboDesignBankName.SQLQuery.Add("not in ( select isnull(DesignBankMst.DesignBankId,0) From CurrDb.DesignBankMst)");
            this.cboDesignBankName.TabIndex = 1;
            this.cboDesignBankName.ValueMember = "DesignBankName";
            this.cboDesignBankName.Validating += new System.ComponentModel.CancelEventHandler(this.cboItemName_Validating);
            this.cboDesignBankName.Validated += new System.EventHandler(this.cboItemName_Validated);
            // 
            // lblColour
            // 
            this.lblColour.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblColour.AutoSize = true;
            this.lblColour.BackColor = System.Drawing.Color.Transparent;
            this.lblColour.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.lblColour.Location = new System.Drawing.Point(500, 33);
            this.lblColour.Name = "lblColour";
            this.lblColour.Size = new System.Drawing.Size(60, 16);
            this.lblColour.TabIndex = 162;
            this.lblColour.Text = "Colour :";
            // 
            // lblItemName
            // 
            this.lblItemName.AutoSize = true;
            this.lblItemName.BackColor = System.Drawing.Color.Transparent;
            this.lblItemName.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.lblItemName.Location = new System.Drawing.Point(41, 6);
            this.lblItemName.Name = "lblItemName";
            this.lblItemName.Size = new System.Drawing.Size(55, 16);
            this.lblItemName.TabIndex = 160;
            this.lblItemName.Text = "Name :";
            // 
            // cboDesignId
            // 
            this.cboDesignId.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cboDesignId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboDesignId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboDesignId.BackColor = System.Drawing.Color.White;
            this.cboDesignId.ColsToDisp = 1;
            this.cboDesignId.Database = Liabrary.enumDatabase.Current;
            this.cboDesignId.DisplayMember = "DesignName";
            this.cboDesignId.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboDesignId.EntityName = "DesignMst";
            this.cboDesignId.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.cboDesignId.FormattingEnabled = true;
            this.cboDesignId.FormName_WithDll = "Liabrary.frmDesignMst";
            this.cboDesignId.Location = new System.Drawing.Point(398, 29);
            this.cboDesignId.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cboDesignId.Name = "cboDesignId";
            this.cboDesignId.Size = new System.Drawing.Size(103, 24);
            this.cboDesignId.SQLQuery.Add("select  DesignName , DesignId ");
            this.cboDesignId.SQLQuery.Add("from CurrDb.DesignMst");
            this.cboDesignId.SQLQuery.Add("order by DesignName ");
            this.cboDesignId.TabIndex = 4;
            this.cboDesignId.Tag = "";
            this.cboDesignId.ValueMember = "DesignId";
            // 
            // cboColourId
            // 
            this.cboColourId.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cboColourId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboColourId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboColourId.BackColor = System.Drawing.Color.White;
            this.cboColourId.ColsToDisp = 1;
            this.cboColourId.Database = Liabrary.enumDatabase.Current;
            this.cboColourId.DisplayMember = "ColourName";
            this.cboColourId.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboColourId.EntityName = "ColourMst";
            this.cboColourId.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.cboColourId.FormattingEnabled = true;
            this.cboColourId.FormName_WithDll = "Liabrary.frmColourMst";
            this.cboColourId.Location = new System.Drawing.Point(554, 29);
            this.cboColourId.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cboColourId.Name = "cboColourId";
            this.cboColourId.Size = new System.Drawing.Size(107, 24);
            this.cboColourId.SQLQuery.Add("select  ColourName , ColourId ");
            this.cboColourId.SQLQuery.Add("from CurrDb.ColourMst");
            this.cboColourId.SQLQuery.Add("order by ColourName ");
            this.cboColourId.TabIndex = 5;
            this.cboColourId.Tag = "";
            this.cboColourId.ValueMember = "ColourId";
            // 
            // cboAccId
            // 
            this.cboAccId.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cboAccId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboAccId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboAccId.BackColor = System.Drawing.Color.White;
            this.cboAccId.ColsToDisp = 1;
            this.cboAccId.Database = Liabrary.enumDatabase.Current;
            this.cboAccId.DisplayMember = "AccName";
            this.cboAccId.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboAccId.EntityName = "AccMst";
            this.cboAccId.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold);
            this.cboAccId.FormattingEnabled = true;
            this.cboAccId.FormName_WithDll = "Liabrary.frmAccount";
            this.cboAccId.Location = new System.Drawing.Point(398, 3);
            this.cboAccId.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cboAccId.Name = "cboAccId";
            this.cboAccId.Size = new System.Drawing.Size(263, 25);
            this.cboAccId.SQLQuery.Add("select  AM.AccName,  AM.BlockNo,AM.Street,AM.LandMark,CM.CityName,");
            this.cboAccId.SQLQuery.Add("isnull(AM.NewGstNo,\'\') NewGstNo, AM.AccId,isnull(AM.AgentId,0) AgentId,");
            this.cboAccId.SQLQuery.Add("isnull(AM.CurBal,0) CurBal, isnull(Am.CurCrDr,\'\') CurCrDr,isnull(AM.MobNo,\'\') MobNo,");
            this.cboAccId.SQLQuery.Add("isnull(AM.IsDnd,\'\') IsDnd,");
            this.cboAccId.SQLQuery.Add("isnull(AM.DrLimit,0) DrLimit,isnull(AM.CrLimit,0) CrLimit,isnull(AM.BlackList,\'\') BlackList");
            this.cboAccId.SQLQuery.Add("from CurrDb.AccMst AM");
            this.cboAccId.SQLQuery.Add("left join CurrDb.CityMst CM on AM.CityId = CM.CityId");
            this.cboAccId.SQLQuery.Add("where AM.AccType   In( \'SALES\',\'PURCHASE\',\'AGENT\',\'TRANSPORT\',\'WEAVER\',\'MILL\',\'JOBBER\',\'CASH\')");
            this.cboAccId.SQLQuery.Add("order by AM.AccName");
            this.cboAccId.TabIndex = 2;
            this.cboAccId.Tag = "CUSTOMER";
            this.cboAccId.ValueMember = "AccId";
            // 
            // cboBeamItemId
            // 
            this.cboBeamItemId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboBeamItemId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboBeamItemId.BackColor = System.Drawing.Color.White;
            this.cboBeamItemId.ColsToDisp = 1;
            this.cboBeamItemId.Database = Liabrary.enumDatabase.Current;
            this.cboBeamItemId.DisplayMember = "ItemName";
            this.cboBeamItemId.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboBeamItemId.EntityName = "ItemMst";
            this.cboBeamItemId.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold);
            this.cboBeamItemId.FormattingEnabled = true;
            this.cboBeamItemId.FormName_WithDll = "Liabrary.frmItemMstLooms";
            this.cboBeamItemId.Location = new System.Drawing.Point(92, 28);
            this.cboBeamItemId.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cboBeamItemId.Name = "cboBeamItemId";
            this.cboBeamItemId.Size = new System.Drawing.Size(241, 25);
            this.cboBeamItemId.SQLQuery.Add("Select ItemMst.ItemName, isnull(ItemMst.WpDenier,0) WpDenier, ISNULL(ItemMst.WpFila,0) WpFila,");
            this.cboBeamItemId.SQLQuery.Add("ISNULL(ItemMst.WfDenier,0) WfDenier, ISNULL(ItemMst.WfFila,0) WfFila, ISNULL(ItemMst.Width,0) Width,");
            this.cboBeamItemId.SQLQuery.Add("ISNULL(ItemMst.Pick,0) Pick, ISNULL(ItemMst.BMakerRate,0) BMakerRate, ISNULL(ItemMst.BSpreadRate,0) BSpreadRate, ");
            this.cboBeamItemId.SQLQuery.Add("ISNULL(ItemMst.ends,0) Ends, ISNULL(ItemMst.Reed,0) Reed, ISNULL(ItemMst.ProdRate,0) ProdRate, ");
            this.cboBeamItemId.SQLQuery.Add("isnull(ItemMst.PisarRate,0) PisarRate,isnull(ItemMst.PisarPerEnds,0) PisarPerEnds,");
            this.cboBeamItemId.SQLQuery.Add("isnull(ItemMst.WpItemId,0) WpItemId, isnull(ItemMst.WfItemId,0) WfItemId,");
            this.cboBeamItemId.SQLQuery.Add("ItemMst.ItemId BeamItemId");
            this.cboBeamItemId.SQLQuery.Add("from CurrDb.ItemMst");
            this.cboBeamItemId.SQLQuery.Add("left join CurrDb.ItemGrpMst on ItemGrpMst.ItemGrpId =ItemMst.ItemGrpID");
            this.cboBeamItemId.SQLQuery.Add("where ItemGrpMst.ItemGrpName = \'Yarn\'");
            this.cboBeamItemId.SQLQuery.Add("order by ItemName ");
            this.cboBeamItemId.TabIndex = 3;
            this.cboBeamItemId.Tag = "";
            this.cboBeamItemId.ValueMember = "BeamItemId";
            // 
            // zalverioLabel44
            // 
            this.zalverioLabel44.AutoSize = true;
            this.zalverioLabel44.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel44.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.zalverioLabel44.Location = new System.Drawing.Point(-9, 33);
            this.zalverioLabel44.Name = "zalverioLabel44";
            this.zalverioLabel44.Size = new System.Drawing.Size(105, 16);
            this.zalverioLabel44.TabIndex = 168;
            this.zalverioLabel44.Text = "Beam Quality :";
            // 
            // cboItemId
            // 
            this.cboItemId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboItemId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboItemId.BackColor = System.Drawing.Color.White;
            this.cboItemId.ColsToDisp = 1;
            this.cboItemId.Database = Liabrary.enumDatabase.Current;
            this.cboItemId.DisplayMember = "ItemName";
            this.cboItemId.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboItemId.EntityName = "ItemMst";
            this.cboItemId.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold);
            this.cboItemId.FormattingEnabled = true;
            this.cboItemId.FormName_WithDll = "Liabrary.frmItemMstLooms";
            this.cboItemId.Location = new System.Drawing.Point(92, 54);
            this.cboItemId.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cboItemId.Name = "cboItemId";
            this.cboItemId.Size = new System.Drawing.Size(241, 25);
            this.cboItemId.SQLQuery.Add("Select ItemMst.ItemName, ItemMst.ItemId,isnull(ItemMst.WpDenier,0) WpDenier, ISNULL(ItemMst.WpFila,0) WpFila,");
            this.cboItemId.SQLQuery.Add("ISNULL(ItemMst.WfDenier,0) WfDenier, ISNULL(ItemMst.WfFila,0) WfFila, ISNULL(ItemMst.Width,0) Width,");
            this.cboItemId.SQLQuery.Add("ISNULL(ItemMst.Pick,0) Pick, ISNULL(ItemMst.BMakerRate,0) BMakerRate, ISNULL(ItemMst.BSpreadRate,0) BSpreadRate, ");
            this.cboItemId.SQLQuery.Add("ISNULL(ItemMst.ends,0) Ends, ISNULL(ItemMst.Reed,0) Reed, ISNULL(ItemMst.ProdRate,0) ProdRate, ");
            this.cboItemId.SQLQuery.Add("isnull(ItemMst.PisarRate,0) PisarRate,isnull(ItemMst.PisarPerEnds,0) PisarPerEnds,");
            this.cboItemId.SQLQuery.Add("isnull(ItemMst.WpItemId,0) WpItemId, isnull(ItemMst.WfItemId,0) WfItemId");
            this.cboItemId.SQLQuery.Add("from CurrDb.ItemMst");
            this.cboItemId.SQLQuery.Add("left join CurrDb.ItemGrpMst on ItemGrpMst.ItemGrpId =ItemMst.ItemGrpID");
            this.cboItemId.SQLQuery.Add("where ItemGrpMst.ItemGrpName = \'GREY\'");
            this.cboItemId.SQLQuery.Add("order by ItemName ");
            this.cboItemId.TabIndex = 6;
            this.cboItemId.Tag = "";
            this.cboItemId.ValueMember = "ItemId";
            // 
            // zalverioLabel10
            // 
            this.zalverioLabel10.AutoSize = true;
            this.zalverioLabel10.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel10.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.zalverioLabel10.Location = new System.Drawing.Point(1, 58);
            this.zalverioLabel10.Name = "zalverioLabel10";
            this.zalverioLabel10.Size = new System.Drawing.Size(95, 16);
            this.zalverioLabel10.TabIndex = 167;
            this.zalverioLabel10.Text = "GreyQuality :";
            // 
            // txtWidth
            // 
            this.txtWidth.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtWidth.BackColor = System.Drawing.Color.White;
            this.txtWidth.Charactercasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtWidth.DataType = Liabrary.enumDataType.NumericOnly;
            this.txtWidth.DisplayFormat = "N2";
            this.txtWidth.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold);
            this.txtWidth.Location = new System.Drawing.Point(398, 80);
            this.txtWidth.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtWidth.MaxLength = 5;
            this.txtWidth.Name = "txtWidth";
            this.txtWidth.Size = new System.Drawing.Size(69, 24);
            this.txtWidth.TabIndex = 11;
            this.txtWidth.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtWidth.ToolTip = "";
            // 
            // zalverioLabel45
            // 
            this.zalverioLabel45.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel45.AutoSize = true;
            this.zalverioLabel45.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel45.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.zalverioLabel45.Location = new System.Drawing.Point(344, 84);
            this.zalverioLabel45.Name = "zalverioLabel45";
            this.zalverioLabel45.Size = new System.Drawing.Size(57, 16);
            this.zalverioLabel45.TabIndex = 178;
            this.zalverioLabel45.Text = "Width :";
            // 
            // txtPanna
            // 
            this.txtPanna.BackColor = System.Drawing.Color.White;
            this.txtPanna.Charactercasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtPanna.DataType = Liabrary.enumDataType.NumericOnly;
            this.txtPanna.DisplayFormat = "N0";
            this.txtPanna.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold);
            this.txtPanna.Location = new System.Drawing.Point(254, 80);
            this.txtPanna.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtPanna.MaxLength = 6;
            this.txtPanna.Name = "txtPanna";
            this.txtPanna.Size = new System.Drawing.Size(79, 24);
            this.txtPanna.TabIndex = 10;
            this.txtPanna.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPanna.ToolTip = "";
            // 
            // zalverioLabel12
            // 
            this.zalverioLabel12.AutoSize = true;
            this.zalverioLabel12.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel12.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.zalverioLabel12.Location = new System.Drawing.Point(160, 84);
            this.zalverioLabel12.Name = "zalverioLabel12";
            this.zalverioLabel12.Size = new System.Drawing.Size(99, 16);
            this.zalverioLabel12.TabIndex = 177;
            this.zalverioLabel12.Text = "No of Panna :";
            // 
            // txtPcs
            // 
            this.txtPcs.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPcs.BackColor = System.Drawing.Color.White;
            this.txtPcs.Charactercasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtPcs.DataType = Liabrary.enumDataType.NumericOnly;
            this.txtPcs.DisplayFormat = "N0";
            this.txtPcs.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold);
            this.txtPcs.Location = new System.Drawing.Point(554, 54);
            this.txtPcs.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtPcs.MaxLength = 6;
            this.txtPcs.Name = "txtPcs";
            this.txtPcs.Size = new System.Drawing.Size(107, 24);
            this.txtPcs.TabIndex = 8;
            this.txtPcs.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPcs.ToolTip = "";
            this.txtPcs.Validated += new System.EventHandler(this.txtPcs_Validated);
            // 
            // lblNoOfTaka
            // 
            this.lblNoOfTaka.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblNoOfTaka.AutoSize = true;
            this.lblNoOfTaka.BackColor = System.Drawing.Color.Transparent;
            this.lblNoOfTaka.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.lblNoOfTaka.Location = new System.Drawing.Point(468, 59);
            this.lblNoOfTaka.Name = "lblNoOfTaka";
            this.lblNoOfTaka.Size = new System.Drawing.Size(90, 16);
            this.lblNoOfTaka.TabIndex = 176;
            this.lblNoOfTaka.Text = "No.Of.Taka :";
            // 
            // txtLicense
            // 
            this.txtLicense.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtLicense.BackColor = System.Drawing.Color.White;
            this.txtLicense.Charactercasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtLicense.DataType = Liabrary.enumDataType.NumericOnly;
            this.txtLicense.DisplayFormat = "N0";
            this.txtLicense.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold);
            this.txtLicense.Location = new System.Drawing.Point(398, 54);
            this.txtLicense.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtLicense.MaxLength = 6;
            this.txtLicense.Name = "txtLicense";
            this.txtLicense.Size = new System.Drawing.Size(69, 24);
            this.txtLicense.TabIndex = 7;
            this.txtLicense.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtLicense.ToolTip = "";
            this.txtLicense.Validated += new System.EventHandler(this.txtLicense_Validated);
            // 
            // lblLicense
            // 
            this.lblLicense.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblLicense.AutoSize = true;
            this.lblLicense.BackColor = System.Drawing.Color.Transparent;
            this.lblLicense.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.lblLicense.Location = new System.Drawing.Point(333, 58);
            this.lblLicense.Name = "lblLicense";
            this.lblLicense.Size = new System.Drawing.Size(68, 16);
            this.lblLicense.TabIndex = 175;
            this.lblLicense.Text = "License :";
            // 
            // txtLength
            // 
            this.txtLength.BackColor = System.Drawing.Color.White;
            this.txtLength.Charactercasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtLength.DataType = Liabrary.enumDataType.NumericOnly;
            this.txtLength.DisplayFormat = "N0";
            this.txtLength.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold);
            this.txtLength.Location = new System.Drawing.Point(92, 80);
            this.txtLength.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtLength.MaxLength = 5;
            this.txtLength.Name = "txtLength";
            this.txtLength.Size = new System.Drawing.Size(68, 24);
            this.txtLength.TabIndex = 9;
            this.txtLength.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtLength.ToolTip = "";
            this.txtLength.Validated += new System.EventHandler(this.txtLength_Validated);
            // 
            // zalverioLabel16
            // 
            this.zalverioLabel16.AutoSize = true;
            this.zalverioLabel16.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel16.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.zalverioLabel16.Location = new System.Drawing.Point(32, 84);
            this.zalverioLabel16.Name = "zalverioLabel16";
            this.zalverioLabel16.Size = new System.Drawing.Size(64, 16);
            this.zalverioLabel16.TabIndex = 174;
            this.zalverioLabel16.Text = "Length :";
            // 
            // grdPurcChln
            // 
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold);
            this.grdPurcChln.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.grdPurcChln.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grdPurcChln.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.LightSkyBlue;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Verdana", 8.25F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdPurcChln.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.grdPurcChln.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdPurcChln.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColSrNo,
            this.colWpItemId,
            this.ColWpColourId,
            this.colDenier,
            this.ColEnds,
            this.ColWt,
            this.ColShortWt});
            this.grdPurcChln.ColumnToSkip = -1;
            this.grdPurcChln.EnableHeadersVisualStyles = false;
            this.grdPurcChln.Fields_TO_Display = ((System.Collections.Generic.List<string>)(resources.GetObject("grdPurcChln.Fields_TO_Display")));
            this.grdPurcChln.Fields_TO_SubDisplay = ((System.Collections.Generic.List<string>)(resources.GetObject("grdPurcChln.Fields_TO_SubDisplay")));
            this.grdPurcChln.Fields_TO_Update = ((System.Collections.Generic.List<string>)(resources.GetObject("grdPurcChln.Fields_TO_Update")));
            this.grdPurcChln.FooterTotal = false;
            this.grdPurcChln.GridColor = System.Drawing.Color.Blue;
            this.grdPurcChln.Location = new System.Drawing.Point(4, 105);
            this.grdPurcChln.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.grdPurcChln.Method_For_List = "";
            this.grdPurcChln.Method_For_SubList = "";
            this.grdPurcChln.Name = "grdPurcChln";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Verdana", 8.25F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdPurcChln.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.grdPurcChln.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.grdPurcChln.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold);
            this.grdPurcChln.SelectionList_Width = 0;
            this.grdPurcChln.Size = new System.Drawing.Size(658, 91);
            this.grdPurcChln.SubParameters = ((System.Collections.Generic.List<object>)(resources.GetObject("grdPurcChln.SubParameters")));
            this.grdPurcChln.TabIndex = 13;
            this.grdPurcChln.TabOnEnterKey = true;
            this.grdPurcChln.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdPurcChln_CellValidated);
            // 
            // txtReed
            // 
            this.txtReed.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.txtReed.BackColor = System.Drawing.Color.White;
            this.txtReed.Charactercasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtReed.DataType = Liabrary.enumDataType.NumericOnly;
            this.txtReed.DisplayFormat = "N0";
            this.txtReed.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold);
            this.txtReed.Location = new System.Drawing.Point(88, 199);
            this.txtReed.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtReed.MaxLength = 4;
            this.txtReed.Name = "txtReed";
            this.txtReed.Size = new System.Drawing.Size(65, 24);
            this.txtReed.TabIndex = 14;
            this.txtReed.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtReed.ToolTip = "";
            // 
            // zalverioLabel17
            // 
            this.zalverioLabel17.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.zalverioLabel17.AutoSize = true;
            this.zalverioLabel17.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel17.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.zalverioLabel17.Location = new System.Drawing.Point(40, 200);
            this.zalverioLabel17.Name = "zalverioLabel17";
            this.zalverioLabel17.Size = new System.Drawing.Size(51, 16);
            this.zalverioLabel17.TabIndex = 182;
            this.zalverioLabel17.Text = "Reed :";
            // 
            // txtEnds
            // 
            this.txtEnds.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.txtEnds.BackColor = System.Drawing.Color.White;
            this.txtEnds.Charactercasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtEnds.DataType = Liabrary.enumDataType.NumericOnly;
            this.txtEnds.DisplayFormat = "N0";
            this.txtEnds.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold);
            this.txtEnds.Location = new System.Drawing.Point(210, 199);
            this.txtEnds.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtEnds.MaxLength = 6;
            this.txtEnds.Name = "txtEnds";
            this.txtEnds.ReadOnly = true;
            this.txtEnds.Size = new System.Drawing.Size(69, 24);
            this.txtEnds.TabIndex = 15;
            this.txtEnds.TabStop = false;
            this.txtEnds.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtEnds.ToolTip = "";
            // 
            // zalverioLabel14
            // 
            this.zalverioLabel14.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.zalverioLabel14.AutoSize = true;
            this.zalverioLabel14.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel14.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.zalverioLabel14.Location = new System.Drawing.Point(163, 201);
            this.zalverioLabel14.Name = "zalverioLabel14";
            this.zalverioLabel14.Size = new System.Drawing.Size(50, 16);
            this.zalverioLabel14.TabIndex = 181;
            this.zalverioLabel14.Text = "Ends :";
            // 
            // txtWtPerTaka
            // 
            this.txtWtPerTaka.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtWtPerTaka.BackColor = System.Drawing.Color.White;
            this.txtWtPerTaka.Charactercasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtWtPerTaka.DataType = Liabrary.enumDataType.NumericOnly;
            this.txtWtPerTaka.DisplayFormat = "N3";
            this.txtWtPerTaka.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold);
            this.txtWtPerTaka.Location = new System.Drawing.Point(438, 221);
            this.txtWtPerTaka.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtWtPerTaka.MaxLength = 6;
            this.txtWtPerTaka.Name = "txtWtPerTaka";
            this.txtWtPerTaka.ReadOnly = true;
            this.txtWtPerTaka.Size = new System.Drawing.Size(69, 24);
            this.txtWtPerTaka.TabIndex = 20;
            this.txtWtPerTaka.TabStop = false;
            this.txtWtPerTaka.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtWtPerTaka.ToolTip = "";
            // 
            // zalverioLabel41
            // 
            this.zalverioLabel41.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel41.AutoSize = true;
            this.zalverioLabel41.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel41.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.zalverioLabel41.Location = new System.Drawing.Point(355, 225);
            this.zalverioLabel41.Name = "zalverioLabel41";
            this.zalverioLabel41.Size = new System.Drawing.Size(84, 16);
            this.zalverioLabel41.TabIndex = 194;
            this.zalverioLabel41.Text = "Wt / Taka :";
            // 
            // txtWtPer100Mtr
            // 
            this.txtWtPer100Mtr.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtWtPer100Mtr.BackColor = System.Drawing.Color.White;
            this.txtWtPer100Mtr.Charactercasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtWtPer100Mtr.DataType = Liabrary.enumDataType.NumericOnly;
            this.txtWtPer100Mtr.DisplayFormat = "N3";
            this.txtWtPer100Mtr.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold);
            this.txtWtPer100Mtr.Location = new System.Drawing.Point(438, 199);
            this.txtWtPer100Mtr.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtWtPer100Mtr.MaxLength = 6;
            this.txtWtPer100Mtr.Name = "txtWtPer100Mtr";
            this.txtWtPer100Mtr.ReadOnly = true;
            this.txtWtPer100Mtr.Size = new System.Drawing.Size(69, 24);
            this.txtWtPer100Mtr.TabIndex = 18;
            this.txtWtPer100Mtr.TabStop = false;
            this.txtWtPer100Mtr.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtWtPer100Mtr.ToolTip = "";
            // 
            // zalverioLabel40
            // 
            this.zalverioLabel40.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel40.AutoSize = true;
            this.zalverioLabel40.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel40.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.zalverioLabel40.Location = new System.Drawing.Point(339, 202);
            this.zalverioLabel40.Name = "zalverioLabel40";
            this.zalverioLabel40.Size = new System.Drawing.Size(100, 16);
            this.zalverioLabel40.TabIndex = 193;
            this.zalverioLabel40.Text = "Wt / 100Mtr :";
            // 
            // txtWarpWtPerTaka
            // 
            this.txtWarpWtPerTaka.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.txtWarpWtPerTaka.BackColor = System.Drawing.Color.White;
            this.txtWarpWtPerTaka.Charactercasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtWarpWtPerTaka.DataType = Liabrary.enumDataType.NumericOnly;
            this.txtWarpWtPerTaka.DisplayFormat = "N3";
            this.txtWarpWtPerTaka.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold);
            this.txtWarpWtPerTaka.Location = new System.Drawing.Point(284, 221);
            this.txtWarpWtPerTaka.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtWarpWtPerTaka.MaxLength = 6;
            this.txtWarpWtPerTaka.Name = "txtWarpWtPerTaka";
            this.txtWarpWtPerTaka.ReadOnly = true;
            this.txtWarpWtPerTaka.Size = new System.Drawing.Size(63, 24);
            this.txtWarpWtPerTaka.TabIndex = 187;
            this.txtWarpWtPerTaka.TabStop = false;
            this.txtWarpWtPerTaka.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtWarpWtPerTaka.ToolTip = "";
            // 
            // txtShortage
            // 
            this.txtShortage.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtShortage.BackColor = System.Drawing.Color.White;
            this.txtShortage.Charactercasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtShortage.DataType = Liabrary.enumDataType.NumericOnly;
            this.txtShortage.DisplayFormat = "N3";
            this.txtShortage.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold);
            this.txtShortage.Location = new System.Drawing.Point(578, 199);
            this.txtShortage.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtShortage.MaxLength = 6;
            this.txtShortage.Name = "txtShortage";
            this.txtShortage.Size = new System.Drawing.Size(84, 24);
            this.txtShortage.TabIndex = 19;
            this.txtShortage.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtShortage.ToolTip = "";
            this.txtShortage.Validated += new System.EventHandler(this.txtShortage_Validated);
            // 
            // zalverioLabel32
            // 
            this.zalverioLabel32.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel32.AutoSize = true;
            this.zalverioLabel32.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel32.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.zalverioLabel32.Location = new System.Drawing.Point(504, 202);
            this.zalverioLabel32.Name = "zalverioLabel32";
            this.zalverioLabel32.Size = new System.Drawing.Size(73, 16);
            this.zalverioLabel32.TabIndex = 192;
            this.zalverioLabel32.Text = "Short % :";
            // 
            // txtOilWt
            // 
            this.txtOilWt.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.txtOilWt.BackColor = System.Drawing.Color.White;
            this.txtOilWt.Charactercasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtOilWt.DataType = Liabrary.enumDataType.NumericOnly;
            this.txtOilWt.DisplayFormat = "N3";
            this.txtOilWt.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold);
            this.txtOilWt.Location = new System.Drawing.Point(210, 221);
            this.txtOilWt.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtOilWt.MaxLength = 7;
            this.txtOilWt.Name = "txtOilWt";
            this.txtOilWt.Size = new System.Drawing.Size(69, 24);
            this.txtOilWt.TabIndex = 17;
            this.txtOilWt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtOilWt.ToolTip = "";
            // 
            // zalverioLabel18
            // 
            this.zalverioLabel18.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.zalverioLabel18.AutoSize = true;
            this.zalverioLabel18.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel18.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.zalverioLabel18.Location = new System.Drawing.Point(154, 225);
            this.zalverioLabel18.Name = "zalverioLabel18";
            this.zalverioLabel18.Size = new System.Drawing.Size(59, 16);
            this.zalverioLabel18.TabIndex = 191;
            this.zalverioLabel18.Text = "Oil.Wt :";
            // 
            // txtBeamWt
            // 
            this.txtBeamWt.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.txtBeamWt.BackColor = System.Drawing.Color.White;
            this.txtBeamWt.Charactercasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtBeamWt.DataType = Liabrary.enumDataType.NumericOnly;
            this.txtBeamWt.DisplayFormat = "N3";
            this.txtBeamWt.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold);
            this.txtBeamWt.Location = new System.Drawing.Point(88, 221);
            this.txtBeamWt.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtBeamWt.MaxLength = 9;
            this.txtBeamWt.Name = "txtBeamWt";
            this.txtBeamWt.ReadOnly = true;
            this.txtBeamWt.Size = new System.Drawing.Size(65, 24);
            this.txtBeamWt.TabIndex = 16;
            this.txtBeamWt.TabStop = false;
            this.txtBeamWt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtBeamWt.ToolTip = "";
            // 
            // zalverioLabel13
            // 
            this.zalverioLabel13.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.zalverioLabel13.AutoSize = true;
            this.zalverioLabel13.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel13.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.zalverioLabel13.Location = new System.Drawing.Point(13, 224);
            this.zalverioLabel13.Name = "zalverioLabel13";
            this.zalverioLabel13.Size = new System.Drawing.Size(78, 16);
            this.zalverioLabel13.TabIndex = 190;
            this.zalverioLabel13.Text = "Beam Wt :";
            // 
            // grdWfDet
            // 
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold);
            this.grdWfDet.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
            this.grdWfDet.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grdWfDet.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.LightSkyBlue;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Verdana", 8.25F);
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdWfDet.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.grdWfDet.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdWfDet.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColWfSrNo,
            this.ColWfItemId,
            this.ColWfColourId,
            this.ColWfDenier,
            this.ColWfWidth,
            this.ColWfPick,
            this.ColWfWt,
            this.ColWfShortWt});
            this.grdWfDet.ColumnToSkip = -1;
            this.grdWfDet.EnableHeadersVisualStyles = false;
            this.grdWfDet.Fields_TO_Display = ((System.Collections.Generic.List<string>)(resources.GetObject("grdWfDet.Fields_TO_Display")));
            this.grdWfDet.Fields_TO_SubDisplay = ((System.Collections.Generic.List<string>)(resources.GetObject("grdWfDet.Fields_TO_SubDisplay")));
            this.grdWfDet.Fields_TO_Update = ((System.Collections.Generic.List<string>)(resources.GetObject("grdWfDet.Fields_TO_Update")));
            this.grdWfDet.FooterTotal = false;
            this.grdWfDet.GridColor = System.Drawing.Color.Blue;
            this.grdWfDet.Location = new System.Drawing.Point(4, 247);
            this.grdWfDet.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.grdWfDet.Method_For_List = "";
            this.grdWfDet.Method_For_SubList = "";
            this.grdWfDet.Name = "grdWfDet";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Verdana", 8.25F);
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdWfDet.RowHeadersDefaultCellStyle = dataGridViewCellStyle7;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold);
            this.grdWfDet.RowsDefaultCellStyle = dataGridViewCellStyle8;
            this.grdWfDet.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold);
            this.grdWfDet.SelectionList_Width = 0;
            this.grdWfDet.Size = new System.Drawing.Size(658, 91);
            this.grdWfDet.SubParameters = ((System.Collections.Generic.List<object>)(resources.GetObject("grdWfDet.SubParameters")));
            this.grdWfDet.TabIndex = 21;
            this.grdWfDet.TabOnEnterKey = true;
            this.grdWfDet.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdWfDet_CellValidated);
            // 
            // txtWeftPerMtr
            // 
            this.txtWeftPerMtr.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtWeftPerMtr.BackColor = System.Drawing.Color.White;
            this.txtWeftPerMtr.Charactercasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtWeftPerMtr.DataType = Liabrary.enumDataType.NumericOnly;
            this.txtWeftPerMtr.DisplayFormat = "N3";
            this.txtWeftPerMtr.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold);
            this.txtWeftPerMtr.Location = new System.Drawing.Point(284, 345);
            this.txtWeftPerMtr.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtWeftPerMtr.MaxLength = 9;
            this.txtWeftPerMtr.Name = "txtWeftPerMtr";
            this.txtWeftPerMtr.ReadOnly = true;
            this.txtWeftPerMtr.Size = new System.Drawing.Size(63, 24);
            this.txtWeftPerMtr.TabIndex = 23;
            this.txtWeftPerMtr.TabStop = false;
            this.txtWeftPerMtr.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtWeftPerMtr.ToolTip = "";
            this.txtWeftPerMtr.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtWeftPerMtr_KeyDown);
            this.txtWeftPerMtr.Validated += new System.EventHandler(this.txtWeftPerMtr_Validated);
            // 
            // zalverioLabel22
            // 
            this.zalverioLabel22.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.zalverioLabel22.AutoSize = true;
            this.zalverioLabel22.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel22.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.zalverioLabel22.Location = new System.Drawing.Point(190, 349);
            this.zalverioLabel22.Name = "zalverioLabel22";
            this.zalverioLabel22.Size = new System.Drawing.Size(103, 16);
            this.zalverioLabel22.TabIndex = 201;
            this.zalverioLabel22.Text = "Weft Per Mtr :";
            // 
            // txtWeftWt
            // 
            this.txtWeftWt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtWeftWt.BackColor = System.Drawing.Color.White;
            this.txtWeftWt.Charactercasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtWeftWt.DataType = Liabrary.enumDataType.NumericOnly;
            this.txtWeftWt.DisplayFormat = "N3";
            this.txtWeftWt.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold);
            this.txtWeftWt.Location = new System.Drawing.Point(70, 344);
            this.txtWeftWt.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtWeftWt.MaxLength = 9;
            this.txtWeftWt.Name = "txtWeftWt";
            this.txtWeftWt.ReadOnly = true;
            this.txtWeftWt.Size = new System.Drawing.Size(69, 24);
            this.txtWeftWt.TabIndex = 22;
            this.txtWeftWt.TabStop = false;
            this.txtWeftWt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtWeftWt.ToolTip = "";
            // 
            // zalverioLabel1
            // 
            this.zalverioLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.zalverioLabel1.AutoSize = true;
            this.zalverioLabel1.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel1.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.zalverioLabel1.Location = new System.Drawing.Point(7, 348);
            this.zalverioLabel1.Name = "zalverioLabel1";
            this.zalverioLabel1.Size = new System.Drawing.Size(74, 16);
            this.zalverioLabel1.TabIndex = 200;
            this.zalverioLabel1.Text = "Weft Wt :";
            // 
            // txtRemarks
            // 
            this.txtRemarks.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtRemarks.BackColor = System.Drawing.Color.White;
            this.txtRemarks.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtRemarks.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtRemarks.DataType = Liabrary.enumDataType.Normal;
            this.txtRemarks.DisplayFormat = "";
            this.txtRemarks.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold);
            this.txtRemarks.Location = new System.Drawing.Point(554, 80);
            this.txtRemarks.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtRemarks.MaxLength = 50;
            this.txtRemarks.Name = "txtRemarks";
            this.txtRemarks.Size = new System.Drawing.Size(108, 24);
            this.txtRemarks.TabIndex = 12;
            this.txtRemarks.ToolTip = "";
            // 
            // zalverioLabel3
            // 
            this.zalverioLabel3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.zalverioLabel3.AutoSize = true;
            this.zalverioLabel3.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel3.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.zalverioLabel3.Location = new System.Drawing.Point(518, 84);
            this.zalverioLabel3.Name = "zalverioLabel3";
            this.zalverioLabel3.Size = new System.Drawing.Size(40, 16);
            this.zalverioLabel3.TabIndex = 202;
            this.zalverioLabel3.Text = "PPI :";
            // 
            // ColSrNo
            // 
            this.ColSrNo.DataPropertyName = "SrNo";
            this.ColSrNo.DataType = Liabrary.enumDataType.NumericOnly;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Format = "N0";
            this.ColSrNo.DefaultCellStyle = dataGridViewCellStyle9;
            this.ColSrNo.HeaderText = "SrNo";
            this.ColSrNo.MaxInputLength = 3;
            this.ColSrNo.Name = "ColSrNo";
            this.ColSrNo.ReadOnly = true;
            this.ColSrNo.SumThisColumn = false;
            this.ColSrNo.TabStop = true;
            this.ColSrNo.Width = 40;
            // 
            // colWpItemId
            // 
            this.colWpItemId.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colWpItemId.Database = Liabrary.enumDatabase.Current;
            this.colWpItemId.DataPropertyName = "WpItemId";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.colWpItemId.DefaultCellStyle = dataGridViewCellStyle10;
            this.colWpItemId.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.colWpItemId.DispMember = "ItemName";
            this.colWpItemId.EntityName = "ItemMst";
            this.colWpItemId.Filter = "";
            this.colWpItemId.FormName_WithDll = "Liabrary.frmItemMstLooms";
            this.colWpItemId.HeaderText = "Warp Item";
            this.colWpItemId.MinimumWidth = 150;
            this.colWpItemId.Name = "colWpItemId";
            this.colWpItemId.SQLQuery = ((System.Collections.Generic.List<string>)(resources.GetObject("colWpItemId.SQLQuery")));
            this.colWpItemId.TabStop = true;
            this.colWpItemId.ValMember = "WpItemId";
            // 
            // ColWpColourId
            // 
            this.ColWpColourId.Database = Liabrary.enumDatabase.Current;
            this.ColWpColourId.DataPropertyName = "WpColourId";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.ColWpColourId.DefaultCellStyle = dataGridViewCellStyle11;
            this.ColWpColourId.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.ColWpColourId.DispMember = "ColourName";
            this.ColWpColourId.EntityName = "ColourMst";
            this.ColWpColourId.Filter = "";
            this.ColWpColourId.FormName_WithDll = "Liabrary.frmColourMst";
            this.ColWpColourId.HeaderText = "Colour";
            this.ColWpColourId.Name = "ColWpColourId";
            this.ColWpColourId.SQLQuery = ((System.Collections.Generic.List<string>)(resources.GetObject("ColWpColourId.SQLQuery")));
            this.ColWpColourId.TabStop = true;
            this.ColWpColourId.ValMember = "WpColourId";
            this.ColWpColourId.Width = 80;
            // 
            // colDenier
            // 
            this.colDenier.DataPropertyName = "Denier";
            this.colDenier.DataType = Liabrary.enumDataType.NumericOnly;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle12.Format = "N2";
            dataGridViewCellStyle12.NullValue = "0";
            this.colDenier.DefaultCellStyle = dataGridViewCellStyle12;
            this.colDenier.HeaderText = "Denier";
            this.colDenier.MaxInputLength = 8;
            this.colDenier.Name = "colDenier";
            this.colDenier.SumThisColumn = true;
            this.colDenier.TabStop = true;
            this.colDenier.Width = 80;
            // 
            // ColEnds
            // 
            this.ColEnds.DataPropertyName = "Ends";
            this.ColEnds.DataType = Liabrary.enumDataType.NumericOnly;
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle13.Format = "N0";
            this.ColEnds.DefaultCellStyle = dataGridViewCellStyle13;
            this.ColEnds.HeaderText = "Ends";
            this.ColEnds.Name = "ColEnds";
            this.ColEnds.SumThisColumn = false;
            this.ColEnds.TabStop = true;
            this.ColEnds.Width = 70;
            // 
            // ColWt
            // 
            this.ColWt.DataPropertyName = "Wt";
            this.ColWt.DataType = Liabrary.enumDataType.NumericOnly;
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle14.Font = new System.Drawing.Font("Verdana", 9.75F);
            dataGridViewCellStyle14.Format = "N3";
            dataGridViewCellStyle14.NullValue = "0";
            this.ColWt.DefaultCellStyle = dataGridViewCellStyle14;
            this.ColWt.HeaderText = "Wt";
            this.ColWt.MaxInputLength = 8;
            this.ColWt.Name = "ColWt";
            this.ColWt.SumThisColumn = true;
            this.ColWt.TabStop = true;
            this.ColWt.Width = 80;
            // 
            // ColShortWt
            // 
            this.ColShortWt.DataPropertyName = "ShortWt";
            this.ColShortWt.DataType = Liabrary.enumDataType.NumericOnly;
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle15.Format = "N3";
            this.ColShortWt.DefaultCellStyle = dataGridViewCellStyle15;
            this.ColShortWt.HeaderText = "ShortWt";
            this.ColShortWt.MaxInputLength = 9;
            this.ColShortWt.Name = "ColShortWt";
            this.ColShortWt.ReadOnly = true;
            this.ColShortWt.SumThisColumn = false;
            this.ColShortWt.TabStop = true;
            this.ColShortWt.Width = 60;
            // 
            // ColWfSrNo
            // 
            this.ColWfSrNo.DataPropertyName = "SrNo";
            this.ColWfSrNo.DataType = Liabrary.enumDataType.NumericOnly;
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle16.Format = "N2";
            this.ColWfSrNo.DefaultCellStyle = dataGridViewCellStyle16;
            this.ColWfSrNo.HeaderText = "SrNo";
            this.ColWfSrNo.MaxInputLength = 3;
            this.ColWfSrNo.Name = "ColWfSrNo";
            this.ColWfSrNo.ReadOnly = true;
            this.ColWfSrNo.SumThisColumn = false;
            this.ColWfSrNo.TabStop = true;
            this.ColWfSrNo.Width = 40;
            // 
            // ColWfItemId
            // 
            this.ColWfItemId.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ColWfItemId.Database = Liabrary.enumDatabase.Current;
            this.ColWfItemId.DataPropertyName = "WfItemId";
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle17.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.ColWfItemId.DefaultCellStyle = dataGridViewCellStyle17;
            this.ColWfItemId.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.ColWfItemId.DispMember = "ItemName";
            this.ColWfItemId.EntityName = "ItemMst";
            this.ColWfItemId.Filter = "";
            this.ColWfItemId.FormName_WithDll = "Liabrary.frmItemMstLooms";
            this.ColWfItemId.HeaderText = "Item";
            this.ColWfItemId.MinimumWidth = 150;
            this.ColWfItemId.Name = "ColWfItemId";
            this.ColWfItemId.SQLQuery = ((System.Collections.Generic.List<string>)(resources.GetObject("ColWfItemId.SQLQuery")));
            this.ColWfItemId.TabStop = true;
            this.ColWfItemId.ValMember = "WfItemId";
            // 
            // ColWfColourId
            // 
            this.ColWfColourId.Database = Liabrary.enumDatabase.Current;
            this.ColWfColourId.DataPropertyName = "WfColourId";
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.ColWfColourId.DefaultCellStyle = dataGridViewCellStyle18;
            this.ColWfColourId.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.ColWfColourId.DispMember = "ColourName";
            this.ColWfColourId.EntityName = "ColourMst";
            this.ColWfColourId.Filter = "";
            this.ColWfColourId.FormName_WithDll = "Liabrary.frmColourMst";
            this.ColWfColourId.HeaderText = "Colour";
            this.ColWfColourId.Name = "ColWfColourId";
            this.ColWfColourId.SQLQuery = ((System.Collections.Generic.List<string>)(resources.GetObject("ColWfColourId.SQLQuery")));
            this.ColWfColourId.TabStop = true;
            this.ColWfColourId.ValMember = "WfColourId";
            this.ColWfColourId.Width = 80;
            // 
            // ColWfDenier
            // 
            this.ColWfDenier.DataPropertyName = "Denier";
            this.ColWfDenier.DataType = Liabrary.enumDataType.NumericOnly;
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle19.Format = "N2";
            dataGridViewCellStyle19.NullValue = "0";
            this.ColWfDenier.DefaultCellStyle = dataGridViewCellStyle19;
            this.ColWfDenier.HeaderText = "Denier";
            this.ColWfDenier.MaxInputLength = 8;
            this.ColWfDenier.Name = "ColWfDenier";
            this.ColWfDenier.SumThisColumn = true;
            this.ColWfDenier.TabStop = true;
            this.ColWfDenier.Width = 70;
            // 
            // ColWfWidth
            // 
            this.ColWfWidth.DataPropertyName = "Width";
            this.ColWfWidth.DataType = Liabrary.enumDataType.NumericOnly;
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle20.Format = "N0";
            this.ColWfWidth.DefaultCellStyle = dataGridViewCellStyle20;
            this.ColWfWidth.HeaderText = "Width";
            this.ColWfWidth.Name = "ColWfWidth";
            this.ColWfWidth.SumThisColumn = false;
            this.ColWfWidth.TabStop = true;
            this.ColWfWidth.Width = 70;
            // 
            // ColWfPick
            // 
            this.ColWfPick.DataPropertyName = "Pick";
            this.ColWfPick.DataType = Liabrary.enumDataType.Normal;
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle21.Format = "N0";
            dataGridViewCellStyle21.NullValue = null;
            this.ColWfPick.DefaultCellStyle = dataGridViewCellStyle21;
            this.ColWfPick.HeaderText = "Pick / Inch";
            this.ColWfPick.Name = "ColWfPick";
            this.ColWfPick.SumThisColumn = false;
            this.ColWfPick.TabStop = true;
            this.ColWfPick.Width = 60;
            // 
            // ColWfWt
            // 
            this.ColWfWt.DataPropertyName = "Wt";
            this.ColWfWt.DataType = Liabrary.enumDataType.NumericOnly;
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle22.Font = new System.Drawing.Font("Verdana", 9.75F);
            dataGridViewCellStyle22.Format = "N3";
            dataGridViewCellStyle22.NullValue = "0";
            this.ColWfWt.DefaultCellStyle = dataGridViewCellStyle22;
            this.ColWfWt.HeaderText = "Wt";
            this.ColWfWt.MaxInputLength = 8;
            this.ColWfWt.Name = "ColWfWt";
            this.ColWfWt.SumThisColumn = true;
            this.ColWfWt.TabStop = true;
            this.ColWfWt.Width = 70;
            // 
            // ColWfShortWt
            // 
            this.ColWfShortWt.DataPropertyName = "ShortWt";
            this.ColWfShortWt.DataType = Liabrary.enumDataType.NumericOnly;
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle23.Format = "N3";
            this.ColWfShortWt.DefaultCellStyle = dataGridViewCellStyle23;
            this.ColWfShortWt.HeaderText = "ShortWt";
            this.ColWfShortWt.MaxInputLength = 9;
            this.ColWfShortWt.Name = "ColWfShortWt";
            this.ColWfShortWt.ReadOnly = true;
            this.ColWfShortWt.SumThisColumn = false;
            this.ColWfShortWt.TabStop = true;
            this.ColWfShortWt.Width = 70;
            // 
            // frmDesignBankMst
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(664, 419);
            this.Controls.Add(this.txtRemarks);
            this.Controls.Add(this.zalverioLabel3);
            this.Controls.Add(this.txtWeftPerMtr);
            this.Controls.Add(this.zalverioLabel22);
            this.Controls.Add(this.txtWeftWt);
            this.Controls.Add(this.zalverioLabel1);
            this.Controls.Add(this.grdWfDet);
            this.Controls.Add(this.txtWtPerTaka);
            this.Controls.Add(this.zalverioLabel41);
            this.Controls.Add(this.txtWtPer100Mtr);
            this.Controls.Add(this.zalverioLabel40);
            this.Controls.Add(this.txtWarpWtPerTaka);
            this.Controls.Add(this.txtShortage);
            this.Controls.Add(this.zalverioLabel32);
            this.Controls.Add(this.txtOilWt);
            this.Controls.Add(this.zalverioLabel18);
            this.Controls.Add(this.txtBeamWt);
            this.Controls.Add(this.zalverioLabel13);
            this.Controls.Add(this.grdPurcChln);
            this.Controls.Add(this.txtReed);
            this.Controls.Add(this.zalverioLabel17);
            this.Controls.Add(this.txtEnds);
            this.Controls.Add(this.zalverioLabel14);
            this.Controls.Add(this.txtWidth);
            this.Controls.Add(this.zalverioLabel45);
            this.Controls.Add(this.txtPanna);
            this.Controls.Add(this.zalverioLabel12);
            this.Controls.Add(this.txtPcs);
            this.Controls.Add(this.lblNoOfTaka);
            this.Controls.Add(this.txtLicense);
            this.Controls.Add(this.lblLicense);
            this.Controls.Add(this.txtLength);
            this.Controls.Add(this.zalverioLabel16);
            this.Controls.Add(this.cboBeamItemId);
            this.Controls.Add(this.zalverioLabel44);
            this.Controls.Add(this.cboItemId);
            this.Controls.Add(this.zalverioLabel10);
            this.Controls.Add(this.cboAccId);
            this.Controls.Add(this.cboColourId);
            this.Controls.Add(this.cboDesignId);
            this.Controls.Add(this.zalverioLabel36);
            this.Controls.Add(this.zalverioLabel21);
            this.Controls.Add(this.cboDesignBankName);
            this.Controls.Add(this.lblColour);
            this.Controls.Add(this.lblItemName);
            this.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.MinimumSize = new System.Drawing.Size(540, 141);
            this.msgInsertAfterSave = false;
            this.Name = "frmDesignBankMst";
            this.Text = "Design Bank Module";
            this.InsertAfter_Click += new Liabrary.frmNavigation.eventDelegate(this.frmItemMst_InsertAfter_Click);
            this.EditAfter_Click += new Liabrary.frmNavigation.eventDelegate(this.frmItemMst_EditAfter_Click);
            this.DeleteAfter_Click += new Liabrary.frmNavigation.eventDelegate(this.FrmDesignBankMst_DeleteAfter_Click);
            this.SaveBefore_Click += new Liabrary.frmNavigation.eventDelegate(this.frmItemMst_SaveBefore_Click);
            this.SaveAfter_Click += new Liabrary.frmNavigation.eventDelegate(this.frmItemMst_SaveAfter_Click);
            this.CancelBefore_Click += new Liabrary.frmNavigation.eventDelegate(this.frmDesignBankMst_CancelBefore_Click);
            this.Print_Click += new Liabrary.frmNavigation.eventDelegate(this.frmItemMst_Print_Click);
            this.View_Click += new Liabrary.frmNavigation.eventDelegate(this.frmItemMst_View_Click);
            this.OnLoadNav += new Liabrary.frmNavigation.LoadDelegate(this.frmItemMst_OnLoadNav);
            this.Load += new System.EventHandler(this.frmItemMst_Load);
            this.Controls.SetChildIndex(this.lblItemName, 0);
            this.Controls.SetChildIndex(this.lblColour, 0);
            this.Controls.SetChildIndex(this.cboDesignBankName, 0);
            this.Controls.SetChildIndex(this.zalverioLabel21, 0);
            this.Controls.SetChildIndex(this.zalverioLabel36, 0);
            this.Controls.SetChildIndex(this.cboDesignId, 0);
            this.Controls.SetChildIndex(this.cboColourId, 0);
            this.Controls.SetChildIndex(this.cboAccId, 0);
            this.Controls.SetChildIndex(this.zalverioLabel10, 0);
            this.Controls.SetChildIndex(this.cboItemId, 0);
            this.Controls.SetChildIndex(this.zalverioLabel44, 0);
            this.Controls.SetChildIndex(this.cboBeamItemId, 0);
            this.Controls.SetChildIndex(this.zalverioLabel16, 0);
            this.Controls.SetChildIndex(this.txtLength, 0);
            this.Controls.SetChildIndex(this.lblLicense, 0);
            this.Controls.SetChildIndex(this.txtLicense, 0);
            this.Controls.SetChildIndex(this.lblNoOfTaka, 0);
            this.Controls.SetChildIndex(this.txtPcs, 0);
            this.Controls.SetChildIndex(this.zalverioLabel12, 0);
            this.Controls.SetChildIndex(this.txtPanna, 0);
            this.Controls.SetChildIndex(this.zalverioLabel45, 0);
            this.Controls.SetChildIndex(this.txtWidth, 0);
            this.Controls.SetChildIndex(this.zalverioLabel14, 0);
            this.Controls.SetChildIndex(this.txtEnds, 0);
            this.Controls.SetChildIndex(this.zalverioLabel17, 0);
            this.Controls.SetChildIndex(this.txtReed, 0);
            this.Controls.SetChildIndex(this.grdPurcChln, 0);
            this.Controls.SetChildIndex(this.zalverioLabel13, 0);
            this.Controls.SetChildIndex(this.txtBeamWt, 0);
            this.Controls.SetChildIndex(this.zalverioLabel18, 0);
            this.Controls.SetChildIndex(this.txtOilWt, 0);
            this.Controls.SetChildIndex(this.zalverioLabel32, 0);
            this.Controls.SetChildIndex(this.txtShortage, 0);
            this.Controls.SetChildIndex(this.txtWarpWtPerTaka, 0);
            this.Controls.SetChildIndex(this.zalverioLabel40, 0);
            this.Controls.SetChildIndex(this.txtWtPer100Mtr, 0);
            this.Controls.SetChildIndex(this.zalverioLabel41, 0);
            this.Controls.SetChildIndex(this.txtWtPerTaka, 0);
            this.Controls.SetChildIndex(this.grdWfDet, 0);
            this.Controls.SetChildIndex(this.zalverioLabel1, 0);
            this.Controls.SetChildIndex(this.txtWeftWt, 0);
            this.Controls.SetChildIndex(this.zalverioLabel22, 0);
            this.Controls.SetChildIndex(this.txtWeftPerMtr, 0);
            this.Controls.SetChildIndex(this.zalverioLabel3, 0);
            this.Controls.SetChildIndex(this.txtRemarks, 0);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdPurcChln)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdWfDet)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private ZalverioCombo combo;
        private ZalverioComboColumn gridcombo;
        private ZalverioMultiCombo MultiCombo;
        private ZalverioLabel zalverioLabel36;
        private ZalverioLabel zalverioLabel21;
        private ZalverioMultiCombo cboDesignBankName;
        private ZalverioLabel lblColour;
        private ZalverioLabel lblItemName;
        private ZalverioMultiCombo cboDesignId;
        private ZalverioMultiCombo cboColourId;
        private ZalverioMultiCombo cboAccId;
        private ZalverioMultiCombo cboBeamItemId;
        private ZalverioLabel zalverioLabel44;
        private ZalverioMultiCombo cboItemId;
        private ZalverioLabel zalverioLabel10;
        private ZalverioTextBox txtWidth;
        private ZalverioLabel zalverioLabel45;
        private ZalverioTextBox txtPanna;
        private ZalverioLabel zalverioLabel12;
        private ZalverioTextBox txtPcs;
        private ZalverioLabel lblNoOfTaka;
        private ZalverioTextBox txtLicense;
        private ZalverioLabel lblLicense;
        private ZalverioTextBox txtLength;
        private ZalverioLabel zalverioLabel16;
        private ZalverioDataGridView grdPurcChln;
        private ZalverioTextBox txtReed;
        private ZalverioLabel zalverioLabel17;
        private ZalverioTextBox txtEnds;
        private ZalverioLabel zalverioLabel14;
        private ZalverioTextBox txtWtPerTaka;
        private ZalverioLabel zalverioLabel41;
        private ZalverioTextBox txtWtPer100Mtr;
        private ZalverioLabel zalverioLabel40;
        private ZalverioTextBox txtWarpWtPerTaka;
        private ZalverioTextBox txtShortage;
        private ZalverioLabel zalverioLabel32;
        private ZalverioTextBox txtOilWt;
        private ZalverioLabel zalverioLabel18;
        private ZalverioTextBox txtBeamWt;
        private ZalverioLabel zalverioLabel13;
        private ZalverioDataGridView grdWfDet;
        private ZalverioTextBox txtWeftPerMtr;
        private ZalverioLabel zalverioLabel22;
        private ZalverioTextBox txtWeftWt;
        private ZalverioLabel zalverioLabel1;
        private ZalverioTextBox txtRemarks;
        private ZalverioLabel zalverioLabel3;
        protected int nSearchId { get; set; }
        private System.Windows.Forms.BindingSource bindingSourceDet = new System.Windows.Forms.BindingSource();
        private System.Windows.Forms.BindingSource bindingSourceOthDet = new System.Windows.Forms.BindingSource();
        private System.Windows.Forms.OpenFileDialog dialogCompLogo = new System.Windows.Forms.OpenFileDialog();
        protected Models.Services.DesignBankMstService DesignBankmstService = new Models.Services.DesignBankMstService();
        protected System.Data.DataTable TblDesignBankMst = new System.Data.DataTable();
        protected Models.DesignBankMst.DesignBankMst DesignBankmst = new Models.DesignBankMst.DesignBankMst();
        protected Models.DesignBankMst.DesignBankWpDet DesignBankWpdet = new Models.DesignBankMst.DesignBankWpDet();
        protected Models.DesignBankMst.DesignBankWfDet DesignBankWfdet = new Models.DesignBankMst.DesignBankWfDet();
        private ZalverioTextBoxColumn ColSrNo;
        private ZalverioComboColumn colWpItemId;
        private ZalverioComboColumn ColWpColourId;
        private ZalverioTextBoxColumn colDenier;
        private ZalverioTextBoxColumn ColEnds;
        private ZalverioTextBoxColumn ColWt;
        private ZalverioTextBoxColumn ColShortWt;
        private ZalverioTextBoxColumn ColWfSrNo;
        private ZalverioComboColumn ColWfItemId;
        private ZalverioComboColumn ColWfColourId;
        private ZalverioTextBoxColumn ColWfDenier;
        private ZalverioTextBoxColumn ColWfWidth;
        private ZalverioTextBoxColumn ColWfPick;
        private ZalverioTextBoxColumn ColWfWt;
        private ZalverioTextBoxColumn ColWfShortWt;
    }
}
