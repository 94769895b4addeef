using System.Windows.Forms;
using MySql.Data.MySqlClient;
using System;
using System.Linq.Expressions;



namespace Liabrary
{
    public partial class frmItemMstLooms: frmNavigation
    {
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// This method is required for Windows Form Designer support.
        /// Do not change the method contents inside the source code editor. The Forms designer might
        /// not be able to load this method if it was changed manually.
        /// </summary>   
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmItemMstLooms));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            this.zalverioTabControl1 = new Liabrary.ZalverioTabControl(this.components);
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.cboIsService = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel39 = new Liabrary.ZalverioLabel(this.components);
            this.cboProdTypeId = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel33 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel38 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel37 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioGroupBox4 = new Liabrary.ZalverioGroupBox(this.components);
            this.btnRemoveLogo = new Liabrary.ZalverioButton(this.components);
            this.btnSelectLogo = new Liabrary.ZalverioButton(this.components);
            this.picPhoto = new Liabrary.ZalverioPictureBox(this.components);
            this.cboCommodityId = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel36 = new Liabrary.ZalverioLabel(this.components);
            this.btnUpdate = new Liabrary.ZalverioButton(this.components);
            this.cboUQC = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel35 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel34 = new Liabrary.ZalverioLabel(this.components);
            this.txtPackPer = new Liabrary.ZalverioTextBox(this.components);
            this.txtHSNCode = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel32 = new Liabrary.ZalverioLabel(this.components);
            this.txtOpCase = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel31 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel27 = new Liabrary.ZalverioLabel(this.components);
            this.TextIGSTPer = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel28 = new Liabrary.ZalverioLabel(this.components);
            this.TextCGSTPer = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel29 = new Liabrary.ZalverioLabel(this.components);
            this.TextSGSTPer = new Liabrary.ZalverioTextBox(this.components);
            this.txtMaxStkWt = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel26 = new Liabrary.ZalverioLabel(this.components);
            this.txtMinStkWt = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel25 = new Liabrary.ZalverioLabel(this.components);
            this.txtPisarPerEnds = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel24 = new Liabrary.ZalverioLabel(this.components);
            this.txtPisarRate = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel23 = new Liabrary.ZalverioLabel(this.components);
            this.btnImport = new Liabrary.ZalverioButton(this.components);
            this.zalverioLabel22 = new Liabrary.ZalverioLabel(this.components);
            this.txtEnds = new Liabrary.ZalverioTextBox(this.components);
            this.cboDeptId = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel21 = new Liabrary.ZalverioLabel(this.components);
            this.cboUnitId = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboItemSubGrpID = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboItemGrpID = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboItemName = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboWfItemId = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboWpItemId = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel20 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel19 = new Liabrary.ZalverioLabel(this.components);
            this.txtStdWt = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel18 = new Liabrary.ZalverioLabel(this.components);
            this.txtWfFila = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel17 = new Liabrary.ZalverioLabel(this.components);
            this.txtWfDenier = new Liabrary.ZalverioTextBox(this.components);
            this.txtWpFila = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel16 = new Liabrary.ZalverioLabel(this.components);
            this.txtWpDenier = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel15 = new Liabrary.ZalverioLabel(this.components);
            this.txtPick = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel14 = new Liabrary.ZalverioLabel(this.components);
            this.txtWidth = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel13 = new Liabrary.ZalverioLabel(this.components);
            this.txtBSpreadRate = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel11 = new Liabrary.ZalverioLabel(this.components);
            this.txtBMakerRate = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel4 = new Liabrary.ZalverioLabel(this.components);
            this.txtMendRate = new Liabrary.ZalverioTextBox(this.components);
            this.txtProdRate = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel12 = new Liabrary.ZalverioLabel(this.components);
            this.txtOpBox = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel10 = new Liabrary.ZalverioLabel(this.components);
            this.txtMargin = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel9 = new Liabrary.ZalverioLabel(this.components);
            this.txtMrp = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel5 = new Liabrary.ZalverioLabel(this.components);
            this.txtPcsPerBox = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel3 = new Liabrary.ZalverioLabel(this.components);
            this.txtOpPcs = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel2 = new Liabrary.ZalverioLabel(this.components);
            this.txtItemCode = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel1 = new Liabrary.ZalverioLabel(this.components);
            this.chkTaxFree = new Liabrary.ZalverioCheckBox(this.components);
            this.txtPurchRate = new Liabrary.ZalverioTextBox(this.components);
            this.lblPurchRate = new Liabrary.ZalverioLabel(this.components);
            this.txtSaleRate = new Liabrary.ZalverioTextBox(this.components);
            this.lblSaleRate = new Liabrary.ZalverioLabel(this.components);
            this.txtBasicRate = new Liabrary.ZalverioTextBox(this.components);
            this.lblBasicRate = new Liabrary.ZalverioLabel(this.components);
            this.lblUnit = new Liabrary.ZalverioLabel(this.components);
            this.lblItemSubGrpName = new Liabrary.ZalverioLabel(this.components);
            this.lblItemgrpName = new Liabrary.ZalverioLabel(this.components);
            this.lblItemName = new Liabrary.ZalverioLabel(this.components);
            this.cboGstId = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel30 = new Liabrary.ZalverioLabel(this.components);
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.TextCessPer = new Liabrary.ZalverioTextBox(this.components);
            this.TextVatPer = new Liabrary.ZalverioTextBox(this.components);
            this.cboVatId = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel8 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel7 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel6 = new Liabrary.ZalverioLabel(this.components);
            this.grdItemDet = new Liabrary.ZalverioDataGridView(this.components);
            this.ColItemId = new Liabrary.ZalverioComboColumn();
            this.ColPerc = new Liabrary.ZalverioTextBoxColumn();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.grdOthDet = new Liabrary.ZalverioDataGridView(this.components);
            this.ColSrNo = new Liabrary.ZalverioTextBoxColumn();
            this.ColDesignId = new Liabrary.ZalverioComboColumn();
            this.ColColourId = new Liabrary.ZalverioComboColumn();
            this.btnUploadonWeb = new Liabrary.ZalverioButton(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            this.zalverioTabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.zalverioGroupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picPhoto)).BeginInit();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdItemDet)).BeginInit();
            this.tabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdOthDet)).BeginInit();
            this.SuspendLayout();
            // 
            // zalverioTabControl1
            // 
            this.zalverioTabControl1.Controls.Add(this.tabPage1);
            this.zalverioTabControl1.Controls.Add(this.tabPage2);
            this.zalverioTabControl1.Controls.Add(this.tabPage3);
            this.zalverioTabControl1.Location = new System.Drawing.Point(4, 3);
            this.zalverioTabControl1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.zalverioTabControl1.Name = "zalverioTabControl1";
            this.zalverioTabControl1.SelectedIndex = 0;
            this.zalverioTabControl1.Size = new System.Drawing.Size(882, 598);
            this.zalverioTabControl1.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.btnUploadonWeb);
            this.tabPage1.Controls.Add(this.cboIsService);
            this.tabPage1.Controls.Add(this.zalverioLabel39);
            this.tabPage1.Controls.Add(this.cboProdTypeId);
            this.tabPage1.Controls.Add(this.zalverioLabel33);
            this.tabPage1.Controls.Add(this.zalverioLabel38);
            this.tabPage1.Controls.Add(this.zalverioLabel37);
            this.tabPage1.Controls.Add(this.zalverioGroupBox4);
            this.tabPage1.Controls.Add(this.cboCommodityId);
            this.tabPage1.Controls.Add(this.zalverioLabel36);
            this.tabPage1.Controls.Add(this.btnUpdate);
            this.tabPage1.Controls.Add(this.cboUQC);
            this.tabPage1.Controls.Add(this.zalverioLabel35);
            this.tabPage1.Controls.Add(this.zalverioLabel34);
            this.tabPage1.Controls.Add(this.txtPackPer);
            this.tabPage1.Controls.Add(this.txtHSNCode);
            this.tabPage1.Controls.Add(this.zalverioLabel32);
            this.tabPage1.Controls.Add(this.txtOpCase);
            this.tabPage1.Controls.Add(this.zalverioLabel31);
            this.tabPage1.Controls.Add(this.zalverioLabel27);
            this.tabPage1.Controls.Add(this.TextIGSTPer);
            this.tabPage1.Controls.Add(this.zalverioLabel28);
            this.tabPage1.Controls.Add(this.TextCGSTPer);
            this.tabPage1.Controls.Add(this.zalverioLabel29);
            this.tabPage1.Controls.Add(this.TextSGSTPer);
            this.tabPage1.Controls.Add(this.txtMaxStkWt);
            this.tabPage1.Controls.Add(this.zalverioLabel26);
            this.tabPage1.Controls.Add(this.txtMinStkWt);
            this.tabPage1.Controls.Add(this.zalverioLabel25);
            this.tabPage1.Controls.Add(this.txtPisarPerEnds);
            this.tabPage1.Controls.Add(this.zalverioLabel24);
            this.tabPage1.Controls.Add(this.txtPisarRate);
            this.tabPage1.Controls.Add(this.zalverioLabel23);
            this.tabPage1.Controls.Add(this.btnImport);
            this.tabPage1.Controls.Add(this.zalverioLabel22);
            this.tabPage1.Controls.Add(this.txtEnds);
            this.tabPage1.Controls.Add(this.cboDeptId);
            this.tabPage1.Controls.Add(this.zalverioLabel21);
            this.tabPage1.Controls.Add(this.cboUnitId);
            this.tabPage1.Controls.Add(this.cboItemSubGrpID);
            this.tabPage1.Controls.Add(this.cboItemGrpID);
            this.tabPage1.Controls.Add(this.cboItemName);
            this.tabPage1.Controls.Add(this.cboWfItemId);
            this.tabPage1.Controls.Add(this.cboWpItemId);
            this.tabPage1.Controls.Add(this.zalverioLabel20);
            this.tabPage1.Controls.Add(this.zalverioLabel19);
            this.tabPage1.Controls.Add(this.txtStdWt);
            this.tabPage1.Controls.Add(this.zalverioLabel18);
            this.tabPage1.Controls.Add(this.txtWfFila);
            this.tabPage1.Controls.Add(this.zalverioLabel17);
            this.tabPage1.Controls.Add(this.txtWfDenier);
            this.tabPage1.Controls.Add(this.txtWpFila);
            this.tabPage1.Controls.Add(this.zalverioLabel16);
            this.tabPage1.Controls.Add(this.txtWpDenier);
            this.tabPage1.Controls.Add(this.zalverioLabel15);
            this.tabPage1.Controls.Add(this.txtPick);
            this.tabPage1.Controls.Add(this.zalverioLabel14);
            this.tabPage1.Controls.Add(this.txtWidth);
            this.tabPage1.Controls.Add(this.zalverioLabel13);
            this.tabPage1.Controls.Add(this.txtBSpreadRate);
            this.tabPage1.Controls.Add(this.zalverioLabel11);
            this.tabPage1.Controls.Add(this.txtBMakerRate);
            this.tabPage1.Controls.Add(this.zalverioLabel4);
            this.tabPage1.Controls.Add(this.txtMendRate);
            this.tabPage1.Controls.Add(this.txtProdRate);
            this.tabPage1.Controls.Add(this.zalverioLabel12);
            this.tabPage1.Controls.Add(this.txtOpBox);
            this.tabPage1.Controls.Add(this.zalverioLabel10);
            this.tabPage1.Controls.Add(this.txtMargin);
            this.tabPage1.Controls.Add(this.zalverioLabel9);
            this.tabPage1.Controls.Add(this.txtMrp);
            this.tabPage1.Controls.Add(this.zalverioLabel5);
            this.tabPage1.Controls.Add(this.txtPcsPerBox);
            this.tabPage1.Controls.Add(this.zalverioLabel3);
            this.tabPage1.Controls.Add(this.txtOpPcs);
            this.tabPage1.Controls.Add(this.zalverioLabel2);
            this.tabPage1.Controls.Add(this.txtItemCode);
            this.tabPage1.Controls.Add(this.zalverioLabel1);
            this.tabPage1.Controls.Add(this.chkTaxFree);
            this.tabPage1.Controls.Add(this.txtPurchRate);
            this.tabPage1.Controls.Add(this.lblPurchRate);
            this.tabPage1.Controls.Add(this.txtSaleRate);
            this.tabPage1.Controls.Add(this.lblSaleRate);
            this.tabPage1.Controls.Add(this.txtBasicRate);
            this.tabPage1.Controls.Add(this.lblBasicRate);
            this.tabPage1.Controls.Add(this.lblUnit);
            this.tabPage1.Controls.Add(this.lblItemSubGrpName);
            this.tabPage1.Controls.Add(this.lblItemgrpName);
            this.tabPage1.Controls.Add(this.lblItemName);
            this.tabPage1.Controls.Add(this.cboGstId);
            this.tabPage1.Controls.Add(this.zalverioLabel30);
            this.tabPage1.Location = new System.Drawing.Point(4, 26);
            this.tabPage1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tabPage1.Size = new System.Drawing.Size(874, 568);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Item Detail";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // cboIsService
            // 
            this.cboIsService.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cboIsService.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboIsService.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboIsService.BackColor = System.Drawing.Color.White;
            this.cboIsService.ColsToDisp = 1;
            this.cboIsService.Database = Liabrary.enumDatabase.Current;
            this.cboIsService.DisplayMember = "Status";
            this.cboIsService.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboIsService.EntityName = "";
            this.cboIsService.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboIsService.FormattingEnabled = true;
            this.cboIsService.Items.AddRange(new object[] {
            "",
            "N",
            "Y"});
            this.cboIsService.Location = new System.Drawing.Point(605, 69);
            this.cboIsService.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cboIsService.Name = "cboIsService";
            this.cboIsService.Size = new System.Drawing.Size(57, 30);
            this.cboIsService.TabIndex = 164;
            this.cboIsService.ValueMember = "Status";
            // 
            // zalverioLabel39
            // 
            this.zalverioLabel39.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.zalverioLabel39.AutoSize = true;
            this.zalverioLabel39.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel39.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel39.Location = new System.Drawing.Point(521, 75);
            this.zalverioLabel39.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel39.Name = "zalverioLabel39";
            this.zalverioLabel39.Size = new System.Drawing.Size(82, 17);
            this.zalverioLabel39.TabIndex = 165;
            this.zalverioLabel39.Text = "IsService :";
            // 
            // cboProdTypeId
            // 
            this.cboProdTypeId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboProdTypeId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboProdTypeId.BackColor = System.Drawing.Color.White;
            this.cboProdTypeId.ColsToDisp = 1;
            this.cboProdTypeId.Database = Liabrary.enumDatabase.Current;
            this.cboProdTypeId.DisplayMember = "ProdTypeName";
            this.cboProdTypeId.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboProdTypeId.EntityName = "ProdTypeMst";
            this.cboProdTypeId.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboProdTypeId.FormattingEnabled = true;
            this.cboProdTypeId.FormName_WithDll = "Master.frmProdType";
            this.cboProdTypeId.Location = new System.Drawing.Point(354, 139);
            this.cboProdTypeId.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cboProdTypeId.Name = "cboProdTypeId";
            this.cboProdTypeId.Size = new System.Drawing.Size(145, 30);
            this.cboProdTypeId.SQLQuery.Add("select  ProdTypeName,ProdTypeId");
            this.cboProdTypeId.SQLQuery.Add("from CurrDb.ProdTypeMst");
            this.cboProdTypeId.SQLQuery.Add("order by ProdTypeName");
            this.cboProdTypeId.TabIndex = 14;
            this.cboProdTypeId.ValueMember = "ProdTypeId";
            // 
            // zalverioLabel33
            // 
            this.zalverioLabel33.AutoSize = true;
            this.zalverioLabel33.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel33.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel33.Location = new System.Drawing.Point(257, 146);
            this.zalverioLabel33.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel33.Name = "zalverioLabel33";
            this.zalverioLabel33.Size = new System.Drawing.Size(89, 17);
            this.zalverioLabel33.TabIndex = 159;
            this.zalverioLabel33.Text = "Prod.Type :";
            // 
            // zalverioLabel38
            // 
            this.zalverioLabel38.AutoSize = true;
            this.zalverioLabel38.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel38.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel38.Location = new System.Drawing.Point(738, 348);
            this.zalverioLabel38.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel38.Name = "zalverioLabel38";
            this.zalverioLabel38.Size = new System.Drawing.Size(73, 18);
            this.zalverioLabel38.TabIndex = 157;
            this.zalverioLabel38.Text = "Wp.Fila :";
            // 
            // zalverioLabel37
            // 
            this.zalverioLabel37.AutoSize = true;
            this.zalverioLabel37.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel37.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel37.Location = new System.Drawing.Point(743, 375);
            this.zalverioLabel37.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel37.Name = "zalverioLabel37";
            this.zalverioLabel37.Size = new System.Drawing.Size(68, 18);
            this.zalverioLabel37.TabIndex = 156;
            this.zalverioLabel37.Text = "Wf.Fila :";
            // 
            // zalverioGroupBox4
            // 
            this.zalverioGroupBox4.Controls.Add(this.btnRemoveLogo);
            this.zalverioGroupBox4.Controls.Add(this.btnSelectLogo);
            this.zalverioGroupBox4.Controls.Add(this.picPhoto);
            this.zalverioGroupBox4.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioGroupBox4.Location = new System.Drawing.Point(671, 35);
            this.zalverioGroupBox4.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.zalverioGroupBox4.Name = "zalverioGroupBox4";
            this.zalverioGroupBox4.Padding = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.zalverioGroupBox4.Size = new System.Drawing.Size(190, 182);
            this.zalverioGroupBox4.TabIndex = 155;
            this.zalverioGroupBox4.TabStop = false;
            this.zalverioGroupBox4.Text = "Image";
            // 
            // btnRemoveLogo
            // 
            this.btnRemoveLogo.BackColor = System.Drawing.Color.Turquoise;
            this.btnRemoveLogo.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnRemoveLogo.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRemoveLogo.Location = new System.Drawing.Point(99, 143);
            this.btnRemoveLogo.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.btnRemoveLogo.Name = "btnRemoveLogo";
            this.btnRemoveLogo.Size = new System.Drawing.Size(84, 37);
            this.btnRemoveLogo.TabIndex = 1;
            this.btnRemoveLogo.Text = "Remove Photo";
            this.btnRemoveLogo.UseVisualStyleBackColor = false;
            this.btnRemoveLogo.Click += new System.EventHandler(this.btnRemoveLogo_Click);
            // 
            // btnSelectLogo
            // 
            this.btnSelectLogo.BackColor = System.Drawing.Color.Turquoise;
            this.btnSelectLogo.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnSelectLogo.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSelectLogo.Location = new System.Drawing.Point(6, 143);
            this.btnSelectLogo.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.btnSelectLogo.Name = "btnSelectLogo";
            this.btnSelectLogo.Size = new System.Drawing.Size(91, 37);
            this.btnSelectLogo.TabIndex = 0;
            this.btnSelectLogo.Text = "Select Photo";
            this.btnSelectLogo.UseVisualStyleBackColor = false;
            this.btnSelectLogo.Click += new System.EventHandler(this.btnSelectLogo_Click);
            // 
            // picPhoto
            // 
            this.picPhoto.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picPhoto.Location = new System.Drawing.Point(9, 20);
            this.picPhoto.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.picPhoto.Name = "picPhoto";
            this.picPhoto.Size = new System.Drawing.Size(170, 118);
            this.picPhoto.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picPhoto.TabIndex = 0;
            this.picPhoto.TabStop = false;
            // 
            // cboCommodityId
            // 
            this.cboCommodityId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboCommodityId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboCommodityId.BackColor = System.Drawing.Color.White;
            this.cboCommodityId.ColsToDisp = 1;
            this.cboCommodityId.Database = Liabrary.enumDatabase.Current;
            this.cboCommodityId.DisplayMember = "CommodityName";
            this.cboCommodityId.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboCommodityId.EntityName = "CommodityMst";
            this.cboCommodityId.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboCommodityId.FormattingEnabled = true;
            this.cboCommodityId.FormName_WithDll = "Liabrary.frmCommodityMst";
            this.cboCommodityId.Location = new System.Drawing.Point(136, 37);
            this.cboCommodityId.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.cboCommodityId.Name = "cboCommodityId";
            this.cboCommodityId.Size = new System.Drawing.Size(160, 27);
            this.cboCommodityId.SQLQuery.Add("select  CommodityName,CommodityId");
            this.cboCommodityId.SQLQuery.Add("from CurrDb.CommodityMst");
            this.cboCommodityId.SQLQuery.Add("order by CommodityName");
            this.cboCommodityId.TabIndex = 4;
            this.cboCommodityId.ValueMember = "CommodityId";
            // 
            // zalverioLabel36
            // 
            this.zalverioLabel36.AutoSize = true;
            this.zalverioLabel36.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel36.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel36.Location = new System.Drawing.Point(27, 43);
            this.zalverioLabel36.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel36.Name = "zalverioLabel36";
            this.zalverioLabel36.Size = new System.Drawing.Size(108, 18);
            this.zalverioLabel36.TabIndex = 154;
            this.zalverioLabel36.Text = "Commodity :";
            // 
            // btnUpdate
            // 
            this.btnUpdate.BackColor = System.Drawing.Color.Turquoise;
            this.btnUpdate.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnUpdate.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnUpdate.Location = new System.Drawing.Point(784, 422);
            this.btnUpdate.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(81, 30);
            this.btnUpdate.TabIndex = 152;
            this.btnUpdate.TabStop = false;
            this.btnUpdate.Text = "Update";
            this.btnUpdate.UseVisualStyleBackColor = false;
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // cboUQC
            // 
            this.cboUQC.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cboUQC.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboUQC.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboUQC.BackColor = System.Drawing.Color.White;
            this.cboUQC.ColsToDisp = 1;
            this.cboUQC.Database = Liabrary.enumDatabase.Current;
            this.cboUQC.DisplayMember = "UQC";
            this.cboUQC.Enabled = false;
            this.cboUQC.EntityName = "";
            this.cboUQC.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboUQC.FormattingEnabled = true;
            this.cboUQC.Items.AddRange(new object[] {
            "AMP-AMPULES",
            "BAG-BAGS",
            "BAL-BALE",
            "BDL-BUNDLES",
            "BKL-BUCKLES",
            "BOU-BILLIONS OF UNITS",
            "BOX-BOX",
            "BTL-BOTTLES",
            "BUN-BUNCHES",
            "CAN-CANS",
            "CBM-CUBIC METERS",
            "CCM-CUBIC CENTIMETERS",
            "CMS-CENTIMETERS",
            "CRT-CARAT",
            "CTN-CARTONS",
            "DOZ-DOZEN",
            "DRM-DRUM",
            "FTS-FEET",
            "GGR-GREAT GROSS",
            "GMS-GRAMS",
            "GRS-GROSS",
            "GYD-GROSS YARDS",
            "KGA-KILOGRAM ACTIVITY",
            "KGB-KILOGRAM BASE",
            "KGS-KILOGRAMS",
            "KIT-KITS",
            "KLR-KILOLITER",
            "KME-KILOMETER",
            "LBS-POUNDS",
            "LTR-LITERS",
            "MGS-MILIGRAMS",
            "MKU-MILLION KEASERGEN",
            "MLT-MILILITRE",
            "MOU-MILLIONS OF UNIT",
            "MTR-METERS",
            "MTS-METRIC TON",
            "MUS-MILLION UNITS",
            "NOS-NUMBERS",
            "OTH-OTHERS",
            "PAC-PACKS",
            "PCS-PIECES",
            "PRS-PAIRS",
            "QTL-QUINTAL",
            "RLS-ROLLS",
            "ROL-ROLLS",
            "SET-SETS",
            "SQF-SQUARE FEET",
            "SQM-SQUARE METERS",
            "SQY-SQUARE YARDS",
            "TBS-TABLETS",
            "TGM-TEN GRAMS",
            "THD-THOUSANDS",
            "TON-GREAT BRITAIN TON",
            "TUB-TUBES",
            "UGS-US GALLONS",
            "UNT-UNITS",
            "VLS-VIALS",
            "YDS-YARDS"});
            this.cboUQC.Location = new System.Drawing.Point(354, 38);
            this.cboUQC.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.cboUQC.Name = "cboUQC";
            this.cboUQC.Size = new System.Drawing.Size(148, 26);
            this.cboUQC.TabIndex = 5;
            this.cboUQC.ValueMember = "UQC";
            // 
            // zalverioLabel35
            // 
            this.zalverioLabel35.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.zalverioLabel35.AutoSize = true;
            this.zalverioLabel35.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel35.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel35.Location = new System.Drawing.Point(300, 43);
            this.zalverioLabel35.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel35.Name = "zalverioLabel35";
            this.zalverioLabel35.Size = new System.Drawing.Size(54, 18);
            this.zalverioLabel35.TabIndex = 151;
            this.zalverioLabel35.Text = "UQC :";
            // 
            // zalverioLabel34
            // 
            this.zalverioLabel34.AutoSize = true;
            this.zalverioLabel34.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel34.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel34.Location = new System.Drawing.Point(48, 428);
            this.zalverioLabel34.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel34.Name = "zalverioLabel34";
            this.zalverioLabel34.Size = new System.Drawing.Size(84, 18);
            this.zalverioLabel34.TabIndex = 149;
            this.zalverioLabel34.Text = "Pack Per :";
            // 
            // txtPackPer
            // 
            this.txtPackPer.BackColor = System.Drawing.Color.White;
            this.txtPackPer.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPackPer.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPackPer.DataType = Liabrary.enumDataType.NumericOnly;
            this.txtPackPer.DisplayFormat = "N3";
            this.txtPackPer.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPackPer.Location = new System.Drawing.Point(138, 422);
            this.txtPackPer.Margin = new System.Windows.Forms.Padding(4);
            this.txtPackPer.MaxLength = 9;
            this.txtPackPer.Name = "txtPackPer";
            this.txtPackPer.Size = new System.Drawing.Size(94, 26);
            this.txtPackPer.TabIndex = 23;
            this.txtPackPer.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPackPer.ToolTip = "";
            // 
            // txtHSNCode
            // 
            this.txtHSNCode.BackColor = System.Drawing.Color.White;
            this.txtHSNCode.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtHSNCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtHSNCode.DataType = Liabrary.enumDataType.Normal;
            this.txtHSNCode.DisplayFormat = "";
            this.txtHSNCode.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtHSNCode.Location = new System.Drawing.Point(567, 39);
            this.txtHSNCode.Margin = new System.Windows.Forms.Padding(4);
            this.txtHSNCode.MaxLength = 20;
            this.txtHSNCode.Name = "txtHSNCode";
            this.txtHSNCode.Size = new System.Drawing.Size(95, 26);
            this.txtHSNCode.TabIndex = 6;
            this.txtHSNCode.ToolTip = "";
            // 
            // zalverioLabel32
            // 
            this.zalverioLabel32.AutoSize = true;
            this.zalverioLabel32.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel32.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel32.Location = new System.Drawing.Point(512, 44);
            this.zalverioLabel32.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel32.Name = "zalverioLabel32";
            this.zalverioLabel32.Size = new System.Drawing.Size(52, 18);
            this.zalverioLabel32.TabIndex = 146;
            this.zalverioLabel32.Text = "HSN :";
            // 
            // txtOpCase
            // 
            this.txtOpCase.AllowNegative = true;
            this.txtOpCase.BackColor = System.Drawing.Color.White;
            this.txtOpCase.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtOpCase.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtOpCase.DataType = Liabrary.enumDataType.NumericOnly;
            this.txtOpCase.DisplayFormat = "N0";
            this.txtOpCase.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtOpCase.Location = new System.Drawing.Point(138, 331);
            this.txtOpCase.Margin = new System.Windows.Forms.Padding(4);
            this.txtOpCase.Name = "txtOpCase";
            this.txtOpCase.Size = new System.Drawing.Size(76, 26);
            this.txtOpCase.TabIndex = 20;
            this.txtOpCase.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtOpCase.ToolTip = "";
            // 
            // zalverioLabel31
            // 
            this.zalverioLabel31.AutoSize = true;
            this.zalverioLabel31.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel31.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel31.Location = new System.Drawing.Point(63, 336);
            this.zalverioLabel31.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel31.Name = "zalverioLabel31";
            this.zalverioLabel31.Size = new System.Drawing.Size(67, 18);
            this.zalverioLabel31.TabIndex = 144;
            this.zalverioLabel31.Text = "Op.Wt :";
            // 
            // zalverioLabel27
            // 
            this.zalverioLabel27.AutoSize = true;
            this.zalverioLabel27.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel27.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel27.Location = new System.Drawing.Point(549, 112);
            this.zalverioLabel27.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel27.Name = "zalverioLabel27";
            this.zalverioLabel27.Size = new System.Drawing.Size(46, 18);
            this.zalverioLabel27.TabIndex = 142;
            this.zalverioLabel27.Text = "I. %:";
            // 
            // TextIGSTPer
            // 
            this.TextIGSTPer.BackColor = System.Drawing.Color.White;
            this.TextIGSTPer.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextIGSTPer.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextIGSTPer.DataType = Liabrary.enumDataType.NumericOnly;
            this.TextIGSTPer.DisplayFormat = "N2";
            this.TextIGSTPer.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextIGSTPer.Location = new System.Drawing.Point(603, 107);
            this.TextIGSTPer.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.TextIGSTPer.Name = "TextIGSTPer";
            this.TextIGSTPer.Size = new System.Drawing.Size(64, 26);
            this.TextIGSTPer.TabIndex = 12;
            this.TextIGSTPer.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TextIGSTPer.ToolTip = "";
            // 
            // zalverioLabel28
            // 
            this.zalverioLabel28.AutoSize = true;
            this.zalverioLabel28.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel28.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel28.Location = new System.Drawing.Point(431, 111);
            this.zalverioLabel28.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel28.Name = "zalverioLabel28";
            this.zalverioLabel28.Size = new System.Drawing.Size(52, 18);
            this.zalverioLabel28.TabIndex = 141;
            this.zalverioLabel28.Text = "C. %:";
            // 
            // TextCGSTPer
            // 
            this.TextCGSTPer.BackColor = System.Drawing.Color.White;
            this.TextCGSTPer.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextCGSTPer.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextCGSTPer.DataType = Liabrary.enumDataType.NumericOnly;
            this.TextCGSTPer.DisplayFormat = "N2";
            this.TextCGSTPer.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextCGSTPer.Location = new System.Drawing.Point(485, 106);
            this.TextCGSTPer.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.TextCGSTPer.Name = "TextCGSTPer";
            this.TextCGSTPer.Size = new System.Drawing.Size(59, 26);
            this.TextCGSTPer.TabIndex = 11;
            this.TextCGSTPer.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TextCGSTPer.ToolTip = "";
            // 
            // zalverioLabel29
            // 
            this.zalverioLabel29.AutoSize = true;
            this.zalverioLabel29.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel29.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel29.Location = new System.Drawing.Point(306, 111);
            this.zalverioLabel29.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel29.Name = "zalverioLabel29";
            this.zalverioLabel29.Size = new System.Drawing.Size(46, 18);
            this.zalverioLabel29.TabIndex = 140;
            this.zalverioLabel29.Text = "S.%:";
            // 
            // TextSGSTPer
            // 
            this.TextSGSTPer.BackColor = System.Drawing.Color.White;
            this.TextSGSTPer.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextSGSTPer.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextSGSTPer.DataType = Liabrary.enumDataType.NumericOnly;
            this.TextSGSTPer.DisplayFormat = "N2";
            this.TextSGSTPer.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextSGSTPer.Location = new System.Drawing.Point(355, 106);
            this.TextSGSTPer.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.TextSGSTPer.Name = "TextSGSTPer";
            this.TextSGSTPer.Size = new System.Drawing.Size(71, 26);
            this.TextSGSTPer.TabIndex = 10;
            this.TextSGSTPer.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TextSGSTPer.ToolTip = "";
            // 
            // txtMaxStkWt
            // 
            this.txtMaxStkWt.BackColor = System.Drawing.Color.White;
            this.txtMaxStkWt.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMaxStkWt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMaxStkWt.DataType = Liabrary.enumDataType.NumericOnly;
            this.txtMaxStkWt.DisplayFormat = "N3";
            this.txtMaxStkWt.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMaxStkWt.Location = new System.Drawing.Point(239, 454);
            this.txtMaxStkWt.Margin = new System.Windows.Forms.Padding(4);
            this.txtMaxStkWt.MaxLength = 9;
            this.txtMaxStkWt.Name = "txtMaxStkWt";
            this.txtMaxStkWt.Size = new System.Drawing.Size(94, 26);
            this.txtMaxStkWt.TabIndex = 32;
            this.txtMaxStkWt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMaxStkWt.ToolTip = "";
            // 
            // zalverioLabel26
            // 
            this.zalverioLabel26.AutoSize = true;
            this.zalverioLabel26.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel26.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel26.Location = new System.Drawing.Point(235, 428);
            this.zalverioLabel26.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel26.Name = "zalverioLabel26";
            this.zalverioLabel26.Size = new System.Drawing.Size(107, 18);
            this.zalverioLabel26.TabIndex = 134;
            this.zalverioLabel26.Text = "Max.Stk.Wt :";
            // 
            // txtMinStkWt
            // 
            this.txtMinStkWt.BackColor = System.Drawing.Color.White;
            this.txtMinStkWt.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMinStkWt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMinStkWt.DataType = Liabrary.enumDataType.NumericOnly;
            this.txtMinStkWt.DisplayFormat = "N3";
            this.txtMinStkWt.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMinStkWt.Location = new System.Drawing.Point(136, 454);
            this.txtMinStkWt.Margin = new System.Windows.Forms.Padding(4);
            this.txtMinStkWt.MaxLength = 9;
            this.txtMinStkWt.Name = "txtMinStkWt";
            this.txtMinStkWt.Size = new System.Drawing.Size(94, 26);
            this.txtMinStkWt.TabIndex = 24;
            this.txtMinStkWt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMinStkWt.ToolTip = "";
            // 
            // zalverioLabel25
            // 
            this.zalverioLabel25.AutoSize = true;
            this.zalverioLabel25.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel25.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel25.Location = new System.Drawing.Point(31, 459);
            this.zalverioLabel25.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel25.Name = "zalverioLabel25";
            this.zalverioLabel25.Size = new System.Drawing.Size(101, 18);
            this.zalverioLabel25.TabIndex = 132;
            this.zalverioLabel25.Text = "Min.Stk.Wt :";
            // 
            // txtPisarPerEnds
            // 
            this.txtPisarPerEnds.BackColor = System.Drawing.Color.White;
            this.txtPisarPerEnds.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPisarPerEnds.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPisarPerEnds.DataType = Liabrary.enumDataType.NumericOnly;
            this.txtPisarPerEnds.DisplayFormat = "N2";
            this.txtPisarPerEnds.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPisarPerEnds.Location = new System.Drawing.Point(624, 398);
            this.txtPisarPerEnds.Margin = new System.Windows.Forms.Padding(4);
            this.txtPisarPerEnds.MaxLength = 8;
            this.txtPisarPerEnds.Name = "txtPisarPerEnds";
            this.txtPisarPerEnds.Size = new System.Drawing.Size(77, 26);
            this.txtPisarPerEnds.TabIndex = 39;
            this.txtPisarPerEnds.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPisarPerEnds.ToolTip = "";
            // 
            // zalverioLabel24
            // 
            this.zalverioLabel24.AutoSize = true;
            this.zalverioLabel24.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel24.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel24.Location = new System.Drawing.Point(495, 403);
            this.zalverioLabel24.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel24.Name = "zalverioLabel24";
            this.zalverioLabel24.Size = new System.Drawing.Size(114, 18);
            this.zalverioLabel24.TabIndex = 130;
            this.zalverioLabel24.Text = "PisarPerEnds :";
            // 
            // txtPisarRate
            // 
            this.txtPisarRate.BackColor = System.Drawing.Color.White;
            this.txtPisarRate.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPisarRate.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPisarRate.DataType = Liabrary.enumDataType.NumericOnly;
            this.txtPisarRate.DisplayFormat = "N2";
            this.txtPisarRate.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPisarRate.Location = new System.Drawing.Point(387, 391);
            this.txtPisarRate.Margin = new System.Windows.Forms.Padding(4);
            this.txtPisarRate.MaxLength = 8;
            this.txtPisarRate.Name = "txtPisarRate";
            this.txtPisarRate.Size = new System.Drawing.Size(94, 26);
            this.txtPisarRate.TabIndex = 31;
            this.txtPisarRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPisarRate.ToolTip = "";
            // 
            // zalverioLabel23
            // 
            this.zalverioLabel23.AutoSize = true;
            this.zalverioLabel23.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel23.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel23.Location = new System.Drawing.Point(289, 395);
            this.zalverioLabel23.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel23.Name = "zalverioLabel23";
            this.zalverioLabel23.Size = new System.Drawing.Size(89, 18);
            this.zalverioLabel23.TabIndex = 128;
            this.zalverioLabel23.Text = "PisarRate :";
            // 
            // btnImport
            // 
            this.btnImport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnImport.BackColor = System.Drawing.Color.Turquoise;
            this.btnImport.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnImport.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnImport.Location = new System.Drawing.Point(784, 531);
            this.btnImport.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.btnImport.Name = "btnImport";
            this.btnImport.Size = new System.Drawing.Size(81, 29);
            this.btnImport.TabIndex = 126;
            this.btnImport.TabStop = false;
            this.btnImport.Text = "Import";
            this.btnImport.UseVisualStyleBackColor = false;
            this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
            // 
            // zalverioLabel22
            // 
            this.zalverioLabel22.AutoSize = true;
            this.zalverioLabel22.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel22.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel22.Location = new System.Drawing.Point(347, 311);
            this.zalverioLabel22.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel22.Name = "zalverioLabel22";
            this.zalverioLabel22.Size = new System.Drawing.Size(55, 18);
            this.zalverioLabel22.TabIndex = 125;
            this.zalverioLabel22.Text = "Ends :";
            // 
            // txtEnds
            // 
            this.txtEnds.BackColor = System.Drawing.Color.White;
            this.txtEnds.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtEnds.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtEnds.DataType = Liabrary.enumDataType.NumericOnly;
            this.txtEnds.DisplayFormat = "N3";
            this.txtEnds.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtEnds.Location = new System.Drawing.Point(411, 306);
            this.txtEnds.Margin = new System.Windows.Forms.Padding(4);
            this.txtEnds.Name = "txtEnds";
            this.txtEnds.Size = new System.Drawing.Size(106, 26);
            this.txtEnds.TabIndex = 29;
            this.txtEnds.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtEnds.ToolTip = "";
            // 
            // cboDeptId
            // 
            this.cboDeptId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboDeptId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboDeptId.BackColor = System.Drawing.Color.White;
            this.cboDeptId.ColsToDisp = 1;
            this.cboDeptId.Database = Liabrary.enumDatabase.Current;
            this.cboDeptId.DisplayMember = "DeptName";
            this.cboDeptId.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboDeptId.EntityName = "DeptMst";
            this.cboDeptId.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboDeptId.FormattingEnabled = true;
            this.cboDeptId.FormName_WithDll = "Master.frmDeptMst";
            this.cboDeptId.Location = new System.Drawing.Point(702, 226);
            this.cboDeptId.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.cboDeptId.Name = "cboDeptId";
            this.cboDeptId.Size = new System.Drawing.Size(160, 27);
            this.cboDeptId.SQLQuery.Add("select isnull(DeptMst.DeptName,\'\') DeptName,isnull(DeptMst.DeptId,0) DeptId");
            this.cboDeptId.SQLQuery.Add("from MainDb.DeptMst ");
            this.cboDeptId.SQLQuery.Add("order by isnull(DeptMst.DeptName,\'\')");
            this.cboDeptId.TabIndex = 8;
            this.cboDeptId.ValueMember = "DeptId";
            // 
            // zalverioLabel21
            // 
            this.zalverioLabel21.AutoSize = true;
            this.zalverioLabel21.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel21.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel21.Location = new System.Drawing.Point(586, 231);
            this.zalverioLabel21.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel21.Name = "zalverioLabel21";
            this.zalverioLabel21.Size = new System.Drawing.Size(109, 18);
            this.zalverioLabel21.TabIndex = 123;
            this.zalverioLabel21.Text = "Department :";
            // 
            // cboUnitId
            // 
            this.cboUnitId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboUnitId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboUnitId.BackColor = System.Drawing.Color.White;
            this.cboUnitId.ColsToDisp = 1;
            this.cboUnitId.Database = Liabrary.enumDatabase.Current;
            this.cboUnitId.DisplayMember = "UnitName";
            this.cboUnitId.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboUnitId.EntityName = "UnitMst";
            this.cboUnitId.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboUnitId.FormattingEnabled = true;
            this.cboUnitId.FormName_WithDll = "Liabrary.frmUnitMst";
            this.cboUnitId.Location = new System.Drawing.Point(136, 139);
            this.cboUnitId.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.cboUnitId.Name = "cboUnitId";
            this.cboUnitId.Size = new System.Drawing.Size(109, 27);
            this.cboUnitId.SQLQuery.Add("select isnull(UnitMst.UnitName,\'\') UnitName,isnull(UnitMst.UnitId,0) UnitId");
            this.cboUnitId.SQLQuery.Add("from MainDb.UnitMst ");
            this.cboUnitId.SQLQuery.Add("order by isnull(UnitMst.UnitName,\'\')");
            this.cboUnitId.TabIndex = 13;
            this.cboUnitId.ValueMember = "UnitId";
            // 
            // cboItemSubGrpID
            // 
            this.cboItemSubGrpID.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboItemSubGrpID.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboItemSubGrpID.BackColor = System.Drawing.Color.White;
            this.cboItemSubGrpID.ColsToDisp = 1;
            this.cboItemSubGrpID.Database = Liabrary.enumDatabase.Current;
            this.cboItemSubGrpID.DisplayMember = "ItemSubGrpName";
            this.cboItemSubGrpID.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboItemSubGrpID.EntityName = "ItemSubGrpMst";
            this.cboItemSubGrpID.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboItemSubGrpID.FormattingEnabled = true;
            this.cboItemSubGrpID.FormName_WithDll = "Liabrary.frmItemSubGrpMst";
            this.cboItemSubGrpID.Location = new System.Drawing.Point(354, 68);
            this.cboItemSubGrpID.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.cboItemSubGrpID.Name = "cboItemSubGrpID";
            this.cboItemSubGrpID.Size = new System.Drawing.Size(148, 27);
            this.cboItemSubGrpID.SQLQuery.Add("select isnull(ItemSubGrpMst.ItemSubGrpName,\'\') ItemSubGrpName,isnull(ItemSubGrpMst.ItemSubGrpId,0) ItemSubGrpId");
            this.cboItemSubGrpID.SQLQuery.Add("from MainDb.ItemSubGrpMst ");
            this.cboItemSubGrpID.SQLQuery.Add("order by isnull(ItemSubGrpMst.ItemSubGrpName,\'\')");
            this.cboItemSubGrpID.TabIndex = 8;
            this.cboItemSubGrpID.ValueMember = "ItemSubGrpID";
            // 
            // cboItemGrpID
            // 
            this.cboItemGrpID.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboItemGrpID.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboItemGrpID.BackColor = System.Drawing.Color.White;
            this.cboItemGrpID.ColsToDisp = 1;
            this.cboItemGrpID.Database = Liabrary.enumDatabase.Current;
            this.cboItemGrpID.DisplayMember = "ItemGrpName";
            this.cboItemGrpID.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboItemGrpID.EntityName = "ItemGrpMst";
            this.cboItemGrpID.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboItemGrpID.FormattingEnabled = true;
            this.cboItemGrpID.FormName_WithDll = "Liabrary.frmItemGrpMst";
            this.cboItemGrpID.Location = new System.Drawing.Point(138, 68);
            this.cboItemGrpID.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.cboItemGrpID.Name = "cboItemGrpID";
            this.cboItemGrpID.Size = new System.Drawing.Size(108, 27);
            this.cboItemGrpID.SQLQuery.Add("select isnull(ItemGrpMst.ItemGrpName,\'\') ItemGrpName,isnull(ItemGrpMst.ItemGrpId,0) ItemGrpId");
            this.cboItemGrpID.SQLQuery.Add("from MainDb.ItemGrpMst ");
            this.cboItemGrpID.SQLQuery.Add("order by isnull(ItemGrpMst.ItemGrpName,\'\')");
            this.cboItemGrpID.TabIndex = 7;
            this.cboItemGrpID.ValueMember = "ItemGrpID";
            this.cboItemGrpID.Validated += new System.EventHandler(this.cboItemGrpID_Validated);
            // 
            // cboItemName
            // 
            this.cboItemName.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboItemName.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboItemName.BackColor = System.Drawing.SystemColors.Window;
            this.cboItemName.ColsToDisp = 2;
            this.cboItemName.Database = Liabrary.enumDatabase.Current;
            this.cboItemName.DisplayMember = "ItemName";
            this.cboItemName.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboItemName.EntityName = "ItemMst";
            this.cboItemName.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboItemName.ForeColor = System.Drawing.Color.Black;
            this.cboItemName.FormattingEnabled = true;
            this.cboItemName.Location = new System.Drawing.Point(136, 7);
            this.cboItemName.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.cboItemName.Name = "cboItemName";
            this.cboItemName.Size = new System.Drawing.Size(363, 27);
            this.cboItemName.SQLQuery.Add("select isnull(ItemMst.ItemName,\'\') ItemName,isnull(ItemGrpMst.ItemGrpName,\'\') ItemGrpName,");
            this.cboItemName.SQLQuery.Add("isnull(ItemMst.ItemId,0) ItemId");
            this.cboItemName.SQLQuery.Add("from MainDb.ItemMst ");
            this.cboItemName.SQLQuery.Add("left join MainDb.ItemGrpMst on ItemGrpMst.ItemGrpId = ItemMst.ItemGrpId");
            this.cboItemName.SQLQuery.Add("where isnull(ItemMst.ItemId,0) not in ( select isnull(ItemMst.ItemId,0) From CurrDb.ItemMst" +
        ")");
            this.cboItemName.TabIndex = 1;
            this.cboItemName.ValueMember = "ItemName";
            this.cboItemName.Validating += new System.ComponentModel.CancelEventHandler(this.cboItemName_Validating);
            this.cboItemName.Validated += new System.EventHandler(this.cboItemName_Validated);
            // 
            // cboWfItemId
            // 
            this.cboWfItemId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboWfItemId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboWfItemId.BackColor = System.Drawing.Color.White;
            this.cboWfItemId.ColsToDisp = 1;
            this.cboWfItemId.Database = Liabrary.enumDatabase.Current;
            this.cboWfItemId.DisplayMember = "ItemName";
            this.cboWfItemId.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboWfItemId.EntityName = "ItemMst";
            this.cboWfItemId.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboWfItemId.FormattingEnabled = true;
            this.cboWfItemId.FormName_WithDll = "Liabrary.frmItemMstLooms";
            this.cboWfItemId.Location = new System.Drawing.Point(454, 455);
            this.cboWfItemId.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.cboWfItemId.Name = "cboWfItemId";
            this.cboWfItemId.Size = new System.Drawing.Size(315, 27);
            this.cboWfItemId.SQLQuery.Add("Select ItemMst.ItemName, ItemMst.ItemId as WfItemId");
            this.cboWfItemId.SQLQuery.Add("from CurrDb.ItemMst");
            this.cboWfItemId.SQLQuery.Add("order by ItemName ");
            this.cboWfItemId.TabIndex = 41;
            this.cboWfItemId.Tag = "";
            this.cboWfItemId.ValueMember = "WfItemId";
            // 
            // cboWpItemId
            // 
            this.cboWpItemId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboWpItemId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboWpItemId.BackColor = System.Drawing.Color.White;
            this.cboWpItemId.ColsToDisp = 1;
            this.cboWpItemId.Database = Liabrary.enumDatabase.Current;
            this.cboWpItemId.DisplayMember = "ItemName";
            this.cboWpItemId.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboWpItemId.EntityName = "ItemMst";
            this.cboWpItemId.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboWpItemId.FormattingEnabled = true;
            this.cboWpItemId.FormName_WithDll = "Liabrary.frmItemMstLooms";
            this.cboWpItemId.Location = new System.Drawing.Point(454, 426);
            this.cboWpItemId.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.cboWpItemId.Name = "cboWpItemId";
            this.cboWpItemId.Size = new System.Drawing.Size(315, 27);
            this.cboWpItemId.SQLQuery.Add("Select ItemMst.ItemName, ItemMst.ItemId as WpItemId");
            this.cboWpItemId.SQLQuery.Add("from CurrDb.ItemMst");
            this.cboWpItemId.SQLQuery.Add("order by ItemName ");
            this.cboWpItemId.TabIndex = 40;
            this.cboWpItemId.Tag = "";
            this.cboWpItemId.ValueMember = "WpItemId";
            // 
            // zalverioLabel20
            // 
            this.zalverioLabel20.AutoSize = true;
            this.zalverioLabel20.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel20.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel20.Location = new System.Drawing.Point(351, 459);
            this.zalverioLabel20.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel20.Name = "zalverioLabel20";
            this.zalverioLabel20.Size = new System.Drawing.Size(91, 18);
            this.zalverioLabel20.TabIndex = 122;
            this.zalverioLabel20.Text = "Weft Yarn :";
            // 
            // zalverioLabel19
            // 
            this.zalverioLabel19.AutoSize = true;
            this.zalverioLabel19.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel19.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel19.Location = new System.Drawing.Point(346, 433);
            this.zalverioLabel19.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel19.Name = "zalverioLabel19";
            this.zalverioLabel19.Size = new System.Drawing.Size(95, 18);
            this.zalverioLabel19.TabIndex = 121;
            this.zalverioLabel19.Text = "Warp Yarn :";
            // 
            // txtStdWt
            // 
            this.txtStdWt.BackColor = System.Drawing.Color.White;
            this.txtStdWt.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtStdWt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtStdWt.DataType = Liabrary.enumDataType.NumericOnly;
            this.txtStdWt.DisplayFormat = "N3";
            this.txtStdWt.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtStdWt.Location = new System.Drawing.Point(387, 360);
            this.txtStdWt.Margin = new System.Windows.Forms.Padding(4);
            this.txtStdWt.Name = "txtStdWt";
            this.txtStdWt.Size = new System.Drawing.Size(112, 26);
            this.txtStdWt.TabIndex = 30;
            this.txtStdWt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtStdWt.ToolTip = "";
            // 
            // zalverioLabel18
            // 
            this.zalverioLabel18.AutoSize = true;
            this.zalverioLabel18.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel18.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel18.Location = new System.Drawing.Point(306, 365);
            this.zalverioLabel18.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel18.Name = "zalverioLabel18";
            this.zalverioLabel18.Size = new System.Drawing.Size(76, 18);
            this.zalverioLabel18.TabIndex = 120;
            this.zalverioLabel18.Text = "Std. Wt :";
            // 
            // txtWfFila
            // 
            this.txtWfFila.BackColor = System.Drawing.Color.White;
            this.txtWfFila.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtWfFila.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtWfFila.DataType = Liabrary.enumDataType.NumericOnly;
            this.txtWfFila.DisplayFormat = "N0";
            this.txtWfFila.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtWfFila.Location = new System.Drawing.Point(823, 371);
            this.txtWfFila.Margin = new System.Windows.Forms.Padding(4);
            this.txtWfFila.Name = "txtWfFila";
            this.txtWfFila.Size = new System.Drawing.Size(37, 27);
            this.txtWfFila.TabIndex = 38;
            this.txtWfFila.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtWfFila.ToolTip = "";
            // 
            // zalverioLabel17
            // 
            this.zalverioLabel17.AutoSize = true;
            this.zalverioLabel17.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel17.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel17.Location = new System.Drawing.Point(507, 374);
            this.zalverioLabel17.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel17.Name = "zalverioLabel17";
            this.zalverioLabel17.Size = new System.Drawing.Size(106, 18);
            this.zalverioLabel17.TabIndex = 119;
            this.zalverioLabel17.Text = "Weft Denier :";
            // 
            // txtWfDenier
            // 
            this.txtWfDenier.BackColor = System.Drawing.Color.White;
            this.txtWfDenier.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtWfDenier.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtWfDenier.DataType = Liabrary.enumDataType.NumericOnly;
            this.txtWfDenier.DisplayFormat = "N0";
            this.txtWfDenier.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtWfDenier.Location = new System.Drawing.Point(624, 369);
            this.txtWfDenier.Margin = new System.Windows.Forms.Padding(4);
            this.txtWfDenier.Name = "txtWfDenier";
            this.txtWfDenier.Size = new System.Drawing.Size(77, 26);
            this.txtWfDenier.TabIndex = 37;
            this.txtWfDenier.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtWfDenier.ToolTip = "";
            // 
            // txtWpFila
            // 
            this.txtWpFila.BackColor = System.Drawing.Color.White;
            this.txtWpFila.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtWpFila.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtWpFila.DataType = Liabrary.enumDataType.NumericOnly;
            this.txtWpFila.DisplayFormat = "N0";
            this.txtWpFila.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtWpFila.Location = new System.Drawing.Point(823, 344);
            this.txtWpFila.Margin = new System.Windows.Forms.Padding(4);
            this.txtWpFila.Name = "txtWpFila";
            this.txtWpFila.Size = new System.Drawing.Size(37, 27);
            this.txtWpFila.TabIndex = 36;
            this.txtWpFila.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtWpFila.ToolTip = "";
            // 
            // zalverioLabel16
            // 
            this.zalverioLabel16.AutoSize = true;
            this.zalverioLabel16.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel16.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel16.Location = new System.Drawing.Point(501, 345);
            this.zalverioLabel16.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel16.Name = "zalverioLabel16";
            this.zalverioLabel16.Size = new System.Drawing.Size(110, 18);
            this.zalverioLabel16.TabIndex = 118;
            this.zalverioLabel16.Text = "Warp Denier :";
            // 
            // txtWpDenier
            // 
            this.txtWpDenier.BackColor = System.Drawing.Color.White;
            this.txtWpDenier.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtWpDenier.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtWpDenier.DataType = Liabrary.enumDataType.NumericOnly;
            this.txtWpDenier.DisplayFormat = "N0";
            this.txtWpDenier.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtWpDenier.Location = new System.Drawing.Point(624, 340);
            this.txtWpDenier.Margin = new System.Windows.Forms.Padding(4);
            this.txtWpDenier.Name = "txtWpDenier";
            this.txtWpDenier.Size = new System.Drawing.Size(77, 26);
            this.txtWpDenier.TabIndex = 35;
            this.txtWpDenier.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtWpDenier.ToolTip = "";
            // 
            // zalverioLabel15
            // 
            this.zalverioLabel15.AutoSize = true;
            this.zalverioLabel15.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel15.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel15.Location = new System.Drawing.Point(571, 316);
            this.zalverioLabel15.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel15.Name = "zalverioLabel15";
            this.zalverioLabel15.Size = new System.Drawing.Size(49, 18);
            this.zalverioLabel15.TabIndex = 117;
            this.zalverioLabel15.Text = "Pick :";
            // 
            // txtPick
            // 
            this.txtPick.BackColor = System.Drawing.Color.White;
            this.txtPick.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPick.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPick.DataType = Liabrary.enumDataType.NumericOnly;
            this.txtPick.DisplayFormat = "N0";
            this.txtPick.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPick.Location = new System.Drawing.Point(624, 311);
            this.txtPick.Margin = new System.Windows.Forms.Padding(4);
            this.txtPick.Name = "txtPick";
            this.txtPick.Size = new System.Drawing.Size(77, 26);
            this.txtPick.TabIndex = 34;
            this.txtPick.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPick.ToolTip = "";
            // 
            // zalverioLabel14
            // 
            this.zalverioLabel14.AutoSize = true;
            this.zalverioLabel14.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel14.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel14.Location = new System.Drawing.Point(554, 288);
            this.zalverioLabel14.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel14.Name = "zalverioLabel14";
            this.zalverioLabel14.Size = new System.Drawing.Size(62, 18);
            this.zalverioLabel14.TabIndex = 116;
            this.zalverioLabel14.Text = "Width :";
            // 
            // txtWidth
            // 
            this.txtWidth.BackColor = System.Drawing.Color.White;
            this.txtWidth.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtWidth.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtWidth.DataType = Liabrary.enumDataType.NumericOnly;
            this.txtWidth.DisplayFormat = "N2";
            this.txtWidth.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtWidth.Location = new System.Drawing.Point(624, 281);
            this.txtWidth.Margin = new System.Windows.Forms.Padding(4);
            this.txtWidth.Name = "txtWidth";
            this.txtWidth.Size = new System.Drawing.Size(77, 26);
            this.txtWidth.TabIndex = 33;
            this.txtWidth.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtWidth.ToolTip = "";
            // 
            // zalverioLabel13
            // 
            this.zalverioLabel13.AutoSize = true;
            this.zalverioLabel13.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel13.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel13.Location = new System.Drawing.Point(237, 284);
            this.zalverioLabel13.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel13.Name = "zalverioLabel13";
            this.zalverioLabel13.Size = new System.Drawing.Size(159, 18);
            this.zalverioLabel13.TabIndex = 115;
            this.zalverioLabel13.Text = "Beam Spread Rate :";
            // 
            // txtBSpreadRate
            // 
            this.txtBSpreadRate.BackColor = System.Drawing.Color.White;
            this.txtBSpreadRate.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtBSpreadRate.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtBSpreadRate.DataType = Liabrary.enumDataType.NumericOnly;
            this.txtBSpreadRate.DisplayFormat = "N3";
            this.txtBSpreadRate.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBSpreadRate.Location = new System.Drawing.Point(411, 277);
            this.txtBSpreadRate.Margin = new System.Windows.Forms.Padding(4);
            this.txtBSpreadRate.Name = "txtBSpreadRate";
            this.txtBSpreadRate.Size = new System.Drawing.Size(106, 26);
            this.txtBSpreadRate.TabIndex = 28;
            this.txtBSpreadRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtBSpreadRate.ToolTip = "";
            // 
            // zalverioLabel11
            // 
            this.zalverioLabel11.AutoSize = true;
            this.zalverioLabel11.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel11.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel11.Location = new System.Drawing.Point(246, 256);
            this.zalverioLabel11.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel11.Name = "zalverioLabel11";
            this.zalverioLabel11.Size = new System.Drawing.Size(153, 18);
            this.zalverioLabel11.TabIndex = 114;
            this.zalverioLabel11.Text = "Beam Maker Rate :";
            // 
            // txtBMakerRate
            // 
            this.txtBMakerRate.BackColor = System.Drawing.Color.White;
            this.txtBMakerRate.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtBMakerRate.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtBMakerRate.DataType = Liabrary.enumDataType.NumericOnly;
            this.txtBMakerRate.DisplayFormat = "N3";
            this.txtBMakerRate.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBMakerRate.Location = new System.Drawing.Point(411, 250);
            this.txtBMakerRate.Margin = new System.Windows.Forms.Padding(4);
            this.txtBMakerRate.Name = "txtBMakerRate";
            this.txtBMakerRate.Size = new System.Drawing.Size(106, 26);
            this.txtBMakerRate.TabIndex = 27;
            this.txtBMakerRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtBMakerRate.ToolTip = "";
            // 
            // zalverioLabel4
            // 
            this.zalverioLabel4.AutoSize = true;
            this.zalverioLabel4.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel4.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel4.Location = new System.Drawing.Point(276, 225);
            this.zalverioLabel4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel4.Name = "zalverioLabel4";
            this.zalverioLabel4.Size = new System.Drawing.Size(120, 18);
            this.zalverioLabel4.TabIndex = 113;
            this.zalverioLabel4.Text = "Mending Rate :";
            // 
            // txtMendRate
            // 
            this.txtMendRate.BackColor = System.Drawing.Color.White;
            this.txtMendRate.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMendRate.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMendRate.DataType = Liabrary.enumDataType.NumericOnly;
            this.txtMendRate.DisplayFormat = "N3";
            this.txtMendRate.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMendRate.Location = new System.Drawing.Point(411, 221);
            this.txtMendRate.Margin = new System.Windows.Forms.Padding(4);
            this.txtMendRate.Name = "txtMendRate";
            this.txtMendRate.Size = new System.Drawing.Size(106, 26);
            this.txtMendRate.TabIndex = 26;
            this.txtMendRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMendRate.ToolTip = "";
            // 
            // txtProdRate
            // 
            this.txtProdRate.BackColor = System.Drawing.Color.White;
            this.txtProdRate.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtProdRate.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtProdRate.DataType = Liabrary.enumDataType.NumericOnly;
            this.txtProdRate.DisplayFormat = "N3";
            this.txtProdRate.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtProdRate.Location = new System.Drawing.Point(411, 194);
            this.txtProdRate.Margin = new System.Windows.Forms.Padding(4);
            this.txtProdRate.Name = "txtProdRate";
            this.txtProdRate.Size = new System.Drawing.Size(106, 26);
            this.txtProdRate.TabIndex = 25;
            this.txtProdRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtProdRate.ToolTip = "";
            // 
            // zalverioLabel12
            // 
            this.zalverioLabel12.AutoSize = true;
            this.zalverioLabel12.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel12.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel12.Location = new System.Drawing.Point(302, 197);
            this.zalverioLabel12.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel12.Name = "zalverioLabel12";
            this.zalverioLabel12.Size = new System.Drawing.Size(98, 18);
            this.zalverioLabel12.TabIndex = 111;
            this.zalverioLabel12.Text = "Prod. Rate :";
            // 
            // txtOpBox
            // 
            this.txtOpBox.BackColor = System.Drawing.Color.White;
            this.txtOpBox.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtOpBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtOpBox.DataType = Liabrary.enumDataType.NumericOnly;
            this.txtOpBox.DisplayFormat = "N0";
            this.txtOpBox.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtOpBox.Location = new System.Drawing.Point(138, 360);
            this.txtOpBox.Margin = new System.Windows.Forms.Padding(4);
            this.txtOpBox.Name = "txtOpBox";
            this.txtOpBox.Size = new System.Drawing.Size(94, 26);
            this.txtOpBox.TabIndex = 21;
            this.txtOpBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtOpBox.ToolTip = "";
            // 
            // zalverioLabel10
            // 
            this.zalverioLabel10.AutoSize = true;
            this.zalverioLabel10.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel10.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel10.Location = new System.Drawing.Point(63, 366);
            this.zalverioLabel10.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel10.Name = "zalverioLabel10";
            this.zalverioLabel10.Size = new System.Drawing.Size(71, 18);
            this.zalverioLabel10.TabIndex = 110;
            this.zalverioLabel10.Text = "Op.Mtr :";
            // 
            // txtMargin
            // 
            this.txtMargin.BackColor = System.Drawing.Color.White;
            this.txtMargin.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMargin.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMargin.DataType = Liabrary.enumDataType.NumericOnly;
            this.txtMargin.DisplayFormat = "N2";
            this.txtMargin.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMargin.Location = new System.Drawing.Point(136, 243);
            this.txtMargin.Margin = new System.Windows.Forms.Padding(4);
            this.txtMargin.Name = "txtMargin";
            this.txtMargin.Size = new System.Drawing.Size(94, 26);
            this.txtMargin.TabIndex = 17;
            this.txtMargin.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMargin.ToolTip = "";
            // 
            // zalverioLabel9
            // 
            this.zalverioLabel9.AutoSize = true;
            this.zalverioLabel9.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel9.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel9.Location = new System.Drawing.Point(41, 252);
            this.zalverioLabel9.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel9.Name = "zalverioLabel9";
            this.zalverioLabel9.Size = new System.Drawing.Size(90, 18);
            this.zalverioLabel9.TabIndex = 109;
            this.zalverioLabel9.Text = "Margin % :";
            // 
            // txtMrp
            // 
            this.txtMrp.BackColor = System.Drawing.Color.White;
            this.txtMrp.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMrp.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMrp.DataType = Liabrary.enumDataType.NumericOnly;
            this.txtMrp.DisplayFormat = "N2";
            this.txtMrp.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMrp.Location = new System.Drawing.Point(766, 7);
            this.txtMrp.Margin = new System.Windows.Forms.Padding(4);
            this.txtMrp.Name = "txtMrp";
            this.txtMrp.Size = new System.Drawing.Size(94, 26);
            this.txtMrp.TabIndex = 3;
            this.txtMrp.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMrp.ToolTip = "";
            // 
            // zalverioLabel5
            // 
            this.zalverioLabel5.AutoSize = true;
            this.zalverioLabel5.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel5.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel5.Location = new System.Drawing.Point(707, 9);
            this.zalverioLabel5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel5.Name = "zalverioLabel5";
            this.zalverioLabel5.Size = new System.Drawing.Size(52, 18);
            this.zalverioLabel5.TabIndex = 98;
            this.zalverioLabel5.Text = "MRP :";
            // 
            // txtPcsPerBox
            // 
            this.txtPcsPerBox.BackColor = System.Drawing.Color.White;
            this.txtPcsPerBox.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPcsPerBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPcsPerBox.DataType = Liabrary.enumDataType.NumericOnly;
            this.txtPcsPerBox.DisplayFormat = "N3";
            this.txtPcsPerBox.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPcsPerBox.Location = new System.Drawing.Point(138, 391);
            this.txtPcsPerBox.Margin = new System.Windows.Forms.Padding(4);
            this.txtPcsPerBox.Name = "txtPcsPerBox";
            this.txtPcsPerBox.Size = new System.Drawing.Size(94, 26);
            this.txtPcsPerBox.TabIndex = 22;
            this.txtPcsPerBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPcsPerBox.ToolTip = "";
            // 
            // zalverioLabel3
            // 
            this.zalverioLabel3.AutoSize = true;
            this.zalverioLabel3.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel3.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel3.Location = new System.Drawing.Point(23, 395);
            this.zalverioLabel3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel3.Name = "zalverioLabel3";
            this.zalverioLabel3.Size = new System.Drawing.Size(108, 18);
            this.zalverioLabel3.TabIndex = 95;
            this.zalverioLabel3.Text = "Pcs Per Box :";
            // 
            // txtOpPcs
            // 
            this.txtOpPcs.AllowNegative = true;
            this.txtOpPcs.BackColor = System.Drawing.Color.White;
            this.txtOpPcs.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtOpPcs.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtOpPcs.DataType = Liabrary.enumDataType.NumericOnly;
            this.txtOpPcs.DisplayFormat = "N0";
            this.txtOpPcs.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtOpPcs.Location = new System.Drawing.Point(136, 301);
            this.txtOpPcs.Margin = new System.Windows.Forms.Padding(4);
            this.txtOpPcs.Name = "txtOpPcs";
            this.txtOpPcs.Size = new System.Drawing.Size(94, 26);
            this.txtOpPcs.TabIndex = 19;
            this.txtOpPcs.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtOpPcs.ToolTip = "";
            // 
            // zalverioLabel2
            // 
            this.zalverioLabel2.AutoSize = true;
            this.zalverioLabel2.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel2.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel2.Location = new System.Drawing.Point(62, 305);
            this.zalverioLabel2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel2.Name = "zalverioLabel2";
            this.zalverioLabel2.Size = new System.Drawing.Size(71, 18);
            this.zalverioLabel2.TabIndex = 92;
            this.zalverioLabel2.Text = "Op.Pcs :";
            // 
            // txtItemCode
            // 
            this.txtItemCode.BackColor = System.Drawing.Color.White;
            this.txtItemCode.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtItemCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtItemCode.DataType = Liabrary.enumDataType.Normal;
            this.txtItemCode.DisplayFormat = "";
            this.txtItemCode.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtItemCode.Location = new System.Drawing.Point(603, 7);
            this.txtItemCode.Margin = new System.Windows.Forms.Padding(4);
            this.txtItemCode.Name = "txtItemCode";
            this.txtItemCode.Size = new System.Drawing.Size(99, 26);
            this.txtItemCode.TabIndex = 2;
            this.txtItemCode.ToolTip = "";
            // 
            // zalverioLabel1
            // 
            this.zalverioLabel1.AutoSize = true;
            this.zalverioLabel1.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel1.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel1.Location = new System.Drawing.Point(534, 10);
            this.zalverioLabel1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel1.Name = "zalverioLabel1";
            this.zalverioLabel1.Size = new System.Drawing.Size(59, 18);
            this.zalverioLabel1.TabIndex = 89;
            this.zalverioLabel1.Text = "Code :";
            // 
            // chkTaxFree
            // 
            this.chkTaxFree.AutoSize = true;
            this.chkTaxFree.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkTaxFree.Location = new System.Drawing.Point(537, 158);
            this.chkTaxFree.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.chkTaxFree.Name = "chkTaxFree";
            this.chkTaxFree.Size = new System.Drawing.Size(93, 22);
            this.chkTaxFree.TabIndex = 29;
            this.chkTaxFree.TabStop = false;
            this.chkTaxFree.Text = "Tax Free";
            this.chkTaxFree.UseVisualStyleBackColor = true;
            // 
            // txtPurchRate
            // 
            this.txtPurchRate.BackColor = System.Drawing.Color.White;
            this.txtPurchRate.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPurchRate.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPurchRate.DataType = Liabrary.enumDataType.NumericOnly;
            this.txtPurchRate.DisplayFormat = "N2";
            this.txtPurchRate.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPurchRate.Location = new System.Drawing.Point(136, 214);
            this.txtPurchRate.Margin = new System.Windows.Forms.Padding(4);
            this.txtPurchRate.Name = "txtPurchRate";
            this.txtPurchRate.Size = new System.Drawing.Size(94, 26);
            this.txtPurchRate.TabIndex = 16;
            this.txtPurchRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPurchRate.ToolTip = "";
            // 
            // lblPurchRate
            // 
            this.lblPurchRate.AutoSize = true;
            this.lblPurchRate.BackColor = System.Drawing.Color.Transparent;
            this.lblPurchRate.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPurchRate.Location = new System.Drawing.Point(0, 226);
            this.lblPurchRate.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblPurchRate.Name = "lblPurchRate";
            this.lblPurchRate.Size = new System.Drawing.Size(126, 18);
            this.lblPurchRate.TabIndex = 83;
            this.lblPurchRate.Text = "Purchase Rate :";
            // 
            // txtSaleRate
            // 
            this.txtSaleRate.BackColor = System.Drawing.Color.White;
            this.txtSaleRate.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSaleRate.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSaleRate.DataType = Liabrary.enumDataType.NumericOnly;
            this.txtSaleRate.DisplayFormat = "N2";
            this.txtSaleRate.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSaleRate.Location = new System.Drawing.Point(136, 272);
            this.txtSaleRate.Margin = new System.Windows.Forms.Padding(4);
            this.txtSaleRate.Name = "txtSaleRate";
            this.txtSaleRate.Size = new System.Drawing.Size(94, 26);
            this.txtSaleRate.TabIndex = 18;
            this.txtSaleRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSaleRate.ToolTip = "";
            // 
            // lblSaleRate
            // 
            this.lblSaleRate.AutoSize = true;
            this.lblSaleRate.BackColor = System.Drawing.Color.Transparent;
            this.lblSaleRate.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSaleRate.Location = new System.Drawing.Point(40, 281);
            this.lblSaleRate.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblSaleRate.Name = "lblSaleRate";
            this.lblSaleRate.Size = new System.Drawing.Size(90, 18);
            this.lblSaleRate.TabIndex = 81;
            this.lblSaleRate.Text = "Sale Rate :";
            // 
            // txtBasicRate
            // 
            this.txtBasicRate.BackColor = System.Drawing.Color.White;
            this.txtBasicRate.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtBasicRate.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtBasicRate.DataType = Liabrary.enumDataType.NumericOnly;
            this.txtBasicRate.DisplayFormat = "N2";
            this.txtBasicRate.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBasicRate.Location = new System.Drawing.Point(136, 186);
            this.txtBasicRate.Margin = new System.Windows.Forms.Padding(4);
            this.txtBasicRate.Name = "txtBasicRate";
            this.txtBasicRate.Size = new System.Drawing.Size(94, 26);
            this.txtBasicRate.TabIndex = 15;
            this.txtBasicRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtBasicRate.ToolTip = "";
            // 
            // lblBasicRate
            // 
            this.lblBasicRate.AutoSize = true;
            this.lblBasicRate.BackColor = System.Drawing.Color.Transparent;
            this.lblBasicRate.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBasicRate.Location = new System.Drawing.Point(33, 196);
            this.lblBasicRate.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblBasicRate.Name = "lblBasicRate";
            this.lblBasicRate.Size = new System.Drawing.Size(97, 18);
            this.lblBasicRate.TabIndex = 78;
            this.lblBasicRate.Text = "Basic Rate :";
            // 
            // lblUnit
            // 
            this.lblUnit.AutoSize = true;
            this.lblUnit.BackColor = System.Drawing.Color.Transparent;
            this.lblUnit.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUnit.Location = new System.Drawing.Point(82, 144);
            this.lblUnit.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblUnit.Name = "lblUnit";
            this.lblUnit.Size = new System.Drawing.Size(49, 18);
            this.lblUnit.TabIndex = 75;
            this.lblUnit.Text = "Unit :";
            // 
            // lblItemSubGrpName
            // 
            this.lblItemSubGrpName.AutoSize = true;
            this.lblItemSubGrpName.BackColor = System.Drawing.Color.Transparent;
            this.lblItemSubGrpName.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblItemSubGrpName.Location = new System.Drawing.Point(251, 75);
            this.lblItemSubGrpName.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblItemSubGrpName.Name = "lblItemSubGrpName";
            this.lblItemSubGrpName.Size = new System.Drawing.Size(99, 18);
            this.lblItemSubGrpName.TabIndex = 71;
            this.lblItemSubGrpName.Text = "Sub Group :";
            // 
            // lblItemgrpName
            // 
            this.lblItemgrpName.AutoSize = true;
            this.lblItemgrpName.BackColor = System.Drawing.Color.Transparent;
            this.lblItemgrpName.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblItemgrpName.Location = new System.Drawing.Point(68, 75);
            this.lblItemgrpName.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblItemgrpName.Name = "lblItemgrpName";
            this.lblItemgrpName.Size = new System.Drawing.Size(66, 18);
            this.lblItemgrpName.TabIndex = 67;
            this.lblItemgrpName.Text = "Group :";
            // 
            // lblItemName
            // 
            this.lblItemName.AutoSize = true;
            this.lblItemName.BackColor = System.Drawing.Color.Transparent;
            this.lblItemName.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblItemName.Location = new System.Drawing.Point(28, 9);
            this.lblItemName.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblItemName.Name = "lblItemName";
            this.lblItemName.Size = new System.Drawing.Size(104, 18);
            this.lblItemName.TabIndex = 64;
            this.lblItemName.Text = "Item Name :";
            // 
            // cboGstId
            // 
            this.cboGstId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboGstId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboGstId.BackColor = System.Drawing.Color.White;
            this.cboGstId.ColsToDisp = 1;
            this.cboGstId.Database = Liabrary.enumDatabase.Current;
            this.cboGstId.DisplayMember = "GstName";
            this.cboGstId.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboGstId.EntityName = "GstMst";
            this.cboGstId.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboGstId.FormattingEnabled = true;
            this.cboGstId.FormName_WithDll = "Liabrary.frmGstMst";
            this.cboGstId.Location = new System.Drawing.Point(138, 102);
            this.cboGstId.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.cboGstId.Name = "cboGstId";
            this.cboGstId.Size = new System.Drawing.Size(108, 27);
            this.cboGstId.SQLQuery.Add("select isnull(GstMst.GstName,\'\') GstName,isnull(GstMst.GstId,0) GstId,");
            this.cboGstId.SQLQuery.Add("isnull(GstMst.SGstPer,0) SGstPer,isnull(GstMst.CGstPer,0) CGstPer,isnull(GstMst.IGstPer,0) IGstPer");
            this.cboGstId.SQLQuery.Add("From CurrDb.GstMst");
            this.cboGstId.SQLQuery.Add("order by isnull(GstMst.GstName,\'\')");
            this.cboGstId.TabIndex = 9;
            this.cboGstId.ValueMember = "GstId";
            this.cboGstId.SelectedIndexChanged += new System.EventHandler(this.cboGstId_SelectedIndexChanged);
            this.cboGstId.Validated += new System.EventHandler(this.cboGstId_Validated);
            // 
            // zalverioLabel30
            // 
            this.zalverioLabel30.AutoSize = true;
            this.zalverioLabel30.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel30.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel30.Location = new System.Drawing.Point(86, 107);
            this.zalverioLabel30.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel30.Name = "zalverioLabel30";
            this.zalverioLabel30.Size = new System.Drawing.Size(51, 18);
            this.zalverioLabel30.TabIndex = 139;
            this.zalverioLabel30.Text = "GST :";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.TextCessPer);
            this.tabPage2.Controls.Add(this.TextVatPer);
            this.tabPage2.Controls.Add(this.cboVatId);
            this.tabPage2.Controls.Add(this.zalverioLabel8);
            this.tabPage2.Controls.Add(this.zalverioLabel7);
            this.tabPage2.Controls.Add(this.zalverioLabel6);
            this.tabPage2.Controls.Add(this.grdItemDet);
            this.tabPage2.Location = new System.Drawing.Point(4, 26);
            this.tabPage2.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tabPage2.Size = new System.Drawing.Size(874, 568);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Composition";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // TextCessPer
            // 
            this.TextCessPer.BackColor = System.Drawing.Color.White;
            this.TextCessPer.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextCessPer.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextCessPer.DataType = Liabrary.enumDataType.NumericOnly;
            this.TextCessPer.DisplayFormat = "N2";
            this.TextCessPer.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextCessPer.Location = new System.Drawing.Point(111, 71);
            this.TextCessPer.Margin = new System.Windows.Forms.Padding(4);
            this.TextCessPer.Name = "TextCessPer";
            this.TextCessPer.Size = new System.Drawing.Size(121, 27);
            this.TextCessPer.TabIndex = 111;
            this.TextCessPer.TabStop = false;
            this.TextCessPer.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TextCessPer.ToolTip = "";
            // 
            // TextVatPer
            // 
            this.TextVatPer.BackColor = System.Drawing.Color.White;
            this.TextVatPer.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextVatPer.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextVatPer.DataType = Liabrary.enumDataType.NumericOnly;
            this.TextVatPer.DisplayFormat = "N2";
            this.TextVatPer.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextVatPer.Location = new System.Drawing.Point(111, 42);
            this.TextVatPer.Margin = new System.Windows.Forms.Padding(4);
            this.TextVatPer.Name = "TextVatPer";
            this.TextVatPer.Size = new System.Drawing.Size(121, 27);
            this.TextVatPer.TabIndex = 110;
            this.TextVatPer.TabStop = false;
            this.TextVatPer.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TextVatPer.ToolTip = "";
            // 
            // cboVatId
            // 
            this.cboVatId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboVatId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboVatId.BackColor = System.Drawing.Color.White;
            this.cboVatId.ColsToDisp = 1;
            this.cboVatId.Database = Liabrary.enumDatabase.Current;
            this.cboVatId.DisplayMember = "VatName";
            this.cboVatId.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboVatId.EntityName = "VatMst";
            this.cboVatId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboVatId.FormattingEnabled = true;
            this.cboVatId.FormName_WithDll = "Liabrary.frmVatMst";
            this.cboVatId.Location = new System.Drawing.Point(111, 10);
            this.cboVatId.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.cboVatId.Name = "cboVatId";
            this.cboVatId.Size = new System.Drawing.Size(121, 28);
            this.cboVatId.SQLQuery.Add("select isnull(VatMst.VatName,\'\') VatName,isnull(VatMst.VatId,0) VatId,");
            this.cboVatId.SQLQuery.Add("isnull(VatMst.VatPer,0) VatPer,isnull(VatMst.CessPer,0) CessPer");
            this.cboVatId.SQLQuery.Add("from MainDb.VatMst ");
            this.cboVatId.SQLQuery.Add("order by isnull(VatMst.VatName,\'\')");
            this.cboVatId.TabIndex = 109;
            this.cboVatId.ValueMember = "VatId";
            // 
            // zalverioLabel8
            // 
            this.zalverioLabel8.AutoSize = true;
            this.zalverioLabel8.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel8.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel8.Location = new System.Drawing.Point(10, 72);
            this.zalverioLabel8.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel8.Name = "zalverioLabel8";
            this.zalverioLabel8.Size = new System.Drawing.Size(92, 20);
            this.zalverioLabel8.TabIndex = 114;
            this.zalverioLabel8.Text = "A.VAT %:";
            // 
            // zalverioLabel7
            // 
            this.zalverioLabel7.AutoSize = true;
            this.zalverioLabel7.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel7.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel7.Location = new System.Drawing.Point(28, 47);
            this.zalverioLabel7.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel7.Name = "zalverioLabel7";
            this.zalverioLabel7.Size = new System.Drawing.Size(74, 20);
            this.zalverioLabel7.TabIndex = 113;
            this.zalverioLabel7.Text = "VAT %:";
            // 
            // zalverioLabel6
            // 
            this.zalverioLabel6.AutoSize = true;
            this.zalverioLabel6.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel6.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel6.Location = new System.Drawing.Point(45, 14);
            this.zalverioLabel6.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel6.Name = "zalverioLabel6";
            this.zalverioLabel6.Size = new System.Drawing.Size(56, 20);
            this.zalverioLabel6.TabIndex = 112;
            this.zalverioLabel6.Text = "VAT :";
            // 
            // grdItemDet
            // 
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Gainsboro;
            this.grdItemDet.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.grdItemDet.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.LightSkyBlue;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdItemDet.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.grdItemDet.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdItemDet.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColItemId,
            this.ColPerc});
            this.grdItemDet.ColumnToSkip = -1;
            this.grdItemDet.EnableHeadersVisualStyles = false;
            this.grdItemDet.Fields_TO_Display = ((System.Collections.Generic.List<string>)(resources.GetObject("grdItemDet.Fields_TO_Display")));
            this.grdItemDet.Fields_TO_SubDisplay = ((System.Collections.Generic.List<string>)(resources.GetObject("grdItemDet.Fields_TO_SubDisplay")));
            this.grdItemDet.Fields_TO_Update = ((System.Collections.Generic.List<string>)(resources.GetObject("grdItemDet.Fields_TO_Update")));
            this.grdItemDet.FooterTotal = false;
            this.grdItemDet.GridColor = System.Drawing.Color.Blue;
            this.grdItemDet.Location = new System.Drawing.Point(6, 139);
            this.grdItemDet.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.grdItemDet.Method_For_List = "";
            this.grdItemDet.Method_For_SubList = "";
            this.grdItemDet.Name = "grdItemDet";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdItemDet.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.grdItemDet.RowHeadersWidth = 51;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdItemDet.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.grdItemDet.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdItemDet.SelectionList_Width = 0;
            this.grdItemDet.Size = new System.Drawing.Size(604, 160);
            this.grdItemDet.SubParameters = ((System.Collections.Generic.List<object>)(resources.GetObject("grdItemDet.SubParameters")));
            this.grdItemDet.TabIndex = 0;
            this.grdItemDet.TabOnEnterKey = true;
            this.grdItemDet.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdItemDet_CellValidated);
            // 
            // ColItemId
            // 
            this.ColItemId.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ColItemId.Database = Liabrary.enumDatabase.Current;
            this.ColItemId.DataPropertyName = "ConsItemId";
            this.ColItemId.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.ColItemId.DispMember = "ItemName";
            this.ColItemId.EntityName = "ItemMst";
            this.ColItemId.Filter = "";
            this.ColItemId.FormName_WithDll = "Liabrary.frmItemMstLooms";
            this.ColItemId.HeaderText = "Item";
            this.ColItemId.MinimumWidth = 300;
            this.ColItemId.Name = "ColItemId";
            this.ColItemId.SQLQuery = ((System.Collections.Generic.List<string>)(resources.GetObject("ColItemId.SQLQuery")));
            this.ColItemId.TabStop = true;
            this.ColItemId.ValMember = "ConsItemId";
            // 
            // ColPerc
            // 
            this.ColPerc.DataPropertyName = "Perc";
            this.ColPerc.DataType = Liabrary.enumDataType.NumericOnly;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "N2";
            this.ColPerc.DefaultCellStyle = dataGridViewCellStyle5;
            this.ColPerc.HeaderText = "Perc %";
            this.ColPerc.MinimumWidth = 6;
            this.ColPerc.Name = "ColPerc";
            this.ColPerc.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColPerc.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColPerc.SumThisColumn = false;
            this.ColPerc.TabStop = true;
            this.ColPerc.Width = 125;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.grdOthDet);
            this.tabPage3.Location = new System.Drawing.Point(4, 26);
            this.tabPage3.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(874, 568);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Range Detail";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // grdOthDet
            // 
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.Gainsboro;
            this.grdOthDet.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle6;
            this.grdOthDet.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.LightSkyBlue;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdOthDet.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.grdOthDet.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdOthDet.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColSrNo,
            this.ColDesignId,
            this.ColColourId});
            this.grdOthDet.ColumnToSkip = -1;
            this.grdOthDet.EnableHeadersVisualStyles = false;
            this.grdOthDet.Fields_TO_Display = ((System.Collections.Generic.List<string>)(resources.GetObject("grdOthDet.Fields_TO_Display")));
            this.grdOthDet.Fields_TO_SubDisplay = ((System.Collections.Generic.List<string>)(resources.GetObject("grdOthDet.Fields_TO_SubDisplay")));
            this.grdOthDet.Fields_TO_Update = ((System.Collections.Generic.List<string>)(resources.GetObject("grdOthDet.Fields_TO_Update")));
            this.grdOthDet.FooterTotal = false;
            this.grdOthDet.GridColor = System.Drawing.Color.Blue;
            this.grdOthDet.Location = new System.Drawing.Point(9, 9);
            this.grdOthDet.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.grdOthDet.Method_For_List = "";
            this.grdOthDet.Method_For_SubList = "";
            this.grdOthDet.Name = "grdOthDet";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdOthDet.RowHeadersDefaultCellStyle = dataGridViewCellStyle8;
            this.grdOthDet.RowHeadersWidth = 51;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdOthDet.RowsDefaultCellStyle = dataGridViewCellStyle9;
            this.grdOthDet.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdOthDet.SelectionList_Width = 0;
            this.grdOthDet.Size = new System.Drawing.Size(814, 462);
            this.grdOthDet.SubParameters = ((System.Collections.Generic.List<object>)(resources.GetObject("grdOthDet.SubParameters")));
            this.grdOthDet.TabIndex = 1;
            this.grdOthDet.TabOnEnterKey = true;
            this.grdOthDet.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdOthDet_CellValidated);
            this.grdOthDet.UserDeletingRow += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.grdOthDet_UserDeletingRow);
            this.grdOthDet.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.grdOthDet_KeyPress);
            // 
            // ColSrNo
            // 
            this.ColSrNo.DataType = Liabrary.enumDataType.Normal;
            this.ColSrNo.HeaderText = "SrNo";
            this.ColSrNo.MinimumWidth = 6;
            this.ColSrNo.Name = "ColSrNo";
            this.ColSrNo.SumThisColumn = false;
            this.ColSrNo.TabStop = true;
            this.ColSrNo.Width = 125;
            // 
            // ColDesignId
            // 
            this.ColDesignId.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ColDesignId.Database = Liabrary.enumDatabase.Current;
            this.ColDesignId.DataPropertyName = "DesignId";
            this.ColDesignId.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.ColDesignId.DispMember = "DesignName";
            this.ColDesignId.EntityName = "DesignMst";
            this.ColDesignId.Filter = "";
            this.ColDesignId.FormName_WithDll = "Liabrary.frmDesignMst";
            this.ColDesignId.HeaderText = "Design";
            this.ColDesignId.MinimumWidth = 100;
            this.ColDesignId.Name = "ColDesignId";
            this.ColDesignId.SQLQuery = ((System.Collections.Generic.List<string>)(resources.GetObject("ColDesignId.SQLQuery")));
            this.ColDesignId.TabStop = true;
            this.ColDesignId.ValMember = "DesignId";
            // 
            // ColColourId
            // 
            this.ColColourId.Database = Liabrary.enumDatabase.Current;
            this.ColColourId.DataPropertyName = "ColourId";
            this.ColColourId.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.ColColourId.DispMember = "ColourName";
            this.ColColourId.EntityName = "ColourMst";
            this.ColColourId.Filter = "";
            this.ColColourId.FormName_WithDll = "Liabrary.frmColourMst";
            this.ColColourId.HeaderText = "Colour";
            this.ColColourId.MinimumWidth = 6;
            this.ColColourId.Name = "ColColourId";
            this.ColColourId.SQLQuery = ((System.Collections.Generic.List<string>)(resources.GetObject("ColColourId.SQLQuery")));
            this.ColColourId.TabStop = true;
            this.ColColourId.ValMember = "ColourId";
            this.ColColourId.Width = 200;
            // 
            // btnUploadonWeb
            // 
            this.btnUploadonWeb.BackColor = System.Drawing.Color.Turquoise;
            this.btnUploadonWeb.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnUploadonWeb.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnUploadonWeb.Location = new System.Drawing.Point(644, 532);
            this.btnUploadonWeb.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.btnUploadonWeb.Name = "btnUploadonWeb";
            this.btnUploadonWeb.Size = new System.Drawing.Size(132, 30);
            this.btnUploadonWeb.TabIndex = 166;
            this.btnUploadonWeb.TabStop = false;
            this.btnUploadonWeb.Text = "Upload on Web";
            this.btnUploadonWeb.UseVisualStyleBackColor = false;
            this.btnUploadonWeb.Click += new System.EventHandler(this.btnUploadonWeb_Click);
            // 
            // frmItemMstLooms
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(886, 636);
            this.Controls.Add(this.zalverioTabControl1);
            this.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.MinimumSize = new System.Drawing.Size(689, 170);
            this.msgInsertAfterSave = false;
            this.Name = "frmItemMstLooms";
            this.Text = "Item Master";
            this.InsertAfter_Click += new Liabrary.frmNavigation.eventDelegate(this.frmItemMst_InsertAfter_Click);
            this.EditAfter_Click += new Liabrary.frmNavigation.eventDelegate(this.frmItemMst_EditAfter_Click);
            this.DeleteAfter_Click += new Liabrary.frmNavigation.eventDelegate(this.FrmItemMstLooms_DeleteAfter_Click);
            this.SaveBefore_Click += new Liabrary.frmNavigation.eventDelegate(this.frmItemMst_SaveBefore_Click);
            this.SaveAfter_Click += new Liabrary.frmNavigation.eventDelegate(this.frmItemMst_SaveAfter_Click);
            this.Print_Click += new Liabrary.frmNavigation.eventDelegate(this.frmItemMst_Print_Click);
            this.View_Click += new Liabrary.frmNavigation.eventDelegate(this.frmItemMst_View_Click);
            this.OnLoadNav += new Liabrary.frmNavigation.LoadDelegate(this.frmItemMst_OnLoadNav);
            this.Load += new System.EventHandler(this.frmItemMst_Load);
            this.Controls.SetChildIndex(this.zalverioTabControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            this.zalverioTabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.zalverioGroupBox4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picPhoto)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdItemDet)).EndInit();
            this.tabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdOthDet)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
