using Liabrary;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Net.Mail;
using System.Windows.Forms;
using Txt = System.Windows.Forms.TextBox;
using System.Drawing;
using Transaction;
using System.IO.Ports;

namespace Transaction
{
    public partial class frmSaleBrcdMst : frmNavigation
    {
        #region Decleration
        /// <summary>
        /// Designer-built layout; ColItemCode and ColItemId both bind ItemId, so one grid value
        /// drives two display lookups.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSaleBrcdMst));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle25 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle26 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle27 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle28 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle29 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle30 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle31 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle32 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle33 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle34 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle35 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle36 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle37 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle38 = new System.Windows.Forms.DataGridViewCellStyle();
            this.zalverioLabel1 = new Liabrary.ZalverioLabel(this.components);
            this.txtRemarks = new Liabrary.ZalverioTextBox(this.components);
            this.grdPurc = new Liabrary.ZalverioDataGridView(this.components);
            this.ColSrNo = new Liabrary.ZalverioTextBoxColumn();
            this.ColPurcSubDetId = new Liabrary.ZalverioTextBoxColumn();
            this.ColItemCode = new Liabrary.ZalverioComboColumn();
            this.ColItemId = new Liabrary.ZalverioComboColumn();
            this.ColScreenId = new Liabrary.ZalverioComboColumn();
            this.ColPcs = new Liabrary.ZalverioTextBoxColumn();
            this.ColCut = new Liabrary.ZalverioTextBoxColumn();
            this.colQty = new Liabrary.ZalverioTextBoxColumn();
            this.ColWeight = new Liabrary.ZalverioTextBoxColumn();
            this.ColMstRate = new Liabrary.ZalverioTextBoxColumn();
            this.ColRate = new Liabrary.ZalverioTextBoxColumn();
            this.ColRateApp = new Liabrary.ZalverioComboColumn();
            this.colAmt = new Liabrary.ZalverioTextBoxColumn();
            this.ColDiscPer = new Liabrary.ZalverioTextBoxColumn();
            this.ColDiscAmt = new Liabrary.ZalverioTextBoxColumn();
            this.ColDisc1Per = new Liabrary.ZalverioTextBoxColumn();
            this.ColDisc1Amt = new Liabrary.ZalverioTextBoxColumn();
            this.ColDisc2Per = new Liabrary.ZalverioTextBoxColumn();
            this.ColDisc2Amt = new Liabrary.ZalverioTextBoxColumn();
            this.ColVatPer = new Liabrary.ZalverioTextBoxColumn();
            this.ColVatAmt = new Liabrary.ZalverioTextBoxColumn();
            this.ColCessPer = new Liabrary.ZalverioTextBoxColumn();
            this.ColCessAmt = new Liabrary.ZalverioTextBoxColumn();
            this.ColSGstPer = new Liabrary.ZalverioTextBoxColumn();
            this.ColSGstAmt = new Liabrary.ZalverioTextBoxColumn();
            this.ColCGstPer = new Liabrary.ZalverioTextBoxColumn();
            this.ColCGstAmt = new Liabrary.ZalverioTextBoxColumn();
            this.ColIGstPer = new Liabrary.ZalverioTextBoxColumn();
            this.ColIGstAmt = new Liabrary.ZalverioTextBoxColumn();
            this.ColGstGAmt = new Liabrary.ZalverioTextBoxColumn();
            this.ColPRate = new Liabrary.ZalverioTextBoxColumn();
            this.ColMstAmt = new Liabrary.ZalverioTextBoxColumn();
            this.ColGAmt = new Liabrary.ZalverioTextBoxColumn();
            this.ColRemarks = new Liabrary.ZalverioTextBoxColumn();
            this.ColVatGAmt = new Liabrary.ZalverioTextBoxColumn();
            this.ColRatePerUnit = new Liabrary.ZalverioTextBoxColumn();
            this.ColMrp = new Liabrary.ZalverioTextBoxColumn();
            this.ColAddPer = new Liabrary.ZalverioTextBoxColumn();
            this.ColAddAmt = new Liabrary.ZalverioTextBoxColumn();
            this.zalverioLabel7 = new Liabrary.ZalverioLabel(this.components);
            this.txtInvDt = new Liabrary.ZalverioMaskTextBox(this.components);
            this.txtInvNo = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel8 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel9 = new Liabrary.ZalverioLabel(this.components);
            this.cboMode = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboBookId = new Liabrary.ZalverioMultiCombo(this.components);
            this.txtTGAmt = new Liabrary.ZalverioTextBox(this.components);
            this.txtNetAmt = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel16 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel19 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel21 = new Liabrary.ZalverioLabel(this.components);
            this.cboStatus = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel14 = new Liabrary.ZalverioLabel(this.components);
            this.txtInvChr = new Liabrary.ZalverioTextBox(this.components);
            this.TextPurcSubDetId = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel44 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel29 = new Liabrary.ZalverioLabel(this.components);
            this.txtInvTime = new Liabrary.ZalverioMaskTextBox(this.components);
            this.cboTaxType = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel34 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel5 = new Liabrary.ZalverioLabel(this.components);
            this.TextAmt = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel26 = new Liabrary.ZalverioLabel(this.components);
            this.TextDiscPer = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel27 = new Liabrary.ZalverioLabel(this.components);
            this.TextDiscAmt = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel35 = new Liabrary.ZalverioLabel(this.components);
            this.TextGstAmt = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel4 = new Liabrary.ZalverioLabel(this.components);
            this.TextGstPer = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel15 = new Liabrary.ZalverioLabel(this.components);
            this.TextGAmt = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel25 = new Liabrary.ZalverioLabel(this.components);
            this.ComboItemId = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel3 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel6 = new Liabrary.ZalverioLabel(this.components);
            this.cboAgentId = new Liabrary.ZalverioMultiCombo(this.components);
            this.txtRefName = new Liabrary.ZalverioTextBox(this.components);
            this.txtMobNo = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel10 = new Liabrary.ZalverioLabel(this.components);
            this.TextBalCredit = new Liabrary.ZalverioTextBox(this.components);
            this.cboAccId = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel2 = new Liabrary.ZalverioLabel(this.components);
            this.TextPcs = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel11 = new Liabrary.ZalverioLabel(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdPurc)).BeginInit();
            this.SuspendLayout();
            // 
            // zalverioLabel1
            // 
            this.zalverioLabel1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.zalverioLabel1.AutoSize = true;
            this.zalverioLabel1.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,                                                ((byte)(0)));
            this.zalverioLabel1.Location = new System.Drawing.Point(39, 10);
            this.zalverioLabel1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel1.Name = "zalverioLabel1";
            this.zalverioLabel1.Size = new System.Drawing.Size(60, 17);
            this.zalverioLabel1.TabIndex = 5;
            this.zalverioLabel1.Text = "Book  :";
            // 
            // txtRemarks
            // 
            this.txtRemarks.AcceptsReturn = true;
            this.txtRemarks.AcceptsTab = true;
            this.txtRemarks.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtRemarks.BackColor = System.Drawing.Color.White;
            this.txtRemarks.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtRemarks.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtRemarks.DataType = Liabrary.enumDataType.Normal;
            this.txtRemarks.DisplayFormat = "";
            this.txtRemarks.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRemarks.Location = new System.Drawing.Point(337, 647);
            this.txtRemarks.Margin = new System.Windows.Forms.Padding(4);
            this.txtRemarks.MaxLength = 200;
            this.txtRemarks.Name = "txtRemarks";
            this.txtRemarks.Size = new System.Drawing.Size(394, 29);
            this.txtRemarks.TabIndex = 20;
            this.txtRemarks.ToolTip = "";
            this.txtRemarks.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtRemarks_KeyDown);
            // 
            // grdPurc
            // 
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Gainsboro;
            this.grdPurc.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.grdPurc.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.grdPurc.BackgroundColor = System.Drawing.Color.White;
            this.grdPurc.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.LightSkyBlue;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdPurc.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.grdPurc.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdPurc.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColSrNo,
            this.ColPurcSubDetId,
            this.ColItemCode,
            this.ColItemId,
            this.ColScreenId,
            this.ColPcs,
            this.ColCut,
            this.colQty,
            this.ColWeight,
            this.ColMstRate,
            this.ColRate,
            this.ColRateApp,
            this.colAmt,
            this.ColDiscPer,
            this.ColDiscAmt,
            this.ColDisc1Per,
            this.ColDisc1Amt,
            this.ColDisc2Per,
            this.ColDisc2Amt,
            this.ColVatPer,
            this.ColVatAmt,
            this.ColCessPer,
            this.ColCessAmt,
            this.ColSGstPer,
            this.ColSGstAmt,
            this.ColCGstPer,
            this.ColCGstAmt,
            this.ColIGstPer,
            this.ColIGstAmt,
            this.ColGstGAmt,
            this.ColPRate,
            this.ColMstAmt,
            this.ColGAmt,
            this.ColRemarks,
            this.ColVatGAmt,
            this.ColRatePerUnit,
            this.ColMrp,
            this.ColAddPer,
            this.ColAddAmt});
            this.grdPurc.ColumnToSkip = ((short)(-1));
            this.grdPurc.EnableHeadersVisualStyles = false;
            this.grdPurc.Fields_TO_Display = ((System.Collections.Generic.List<string>)(resources.GetObject("grdPurc.Fields_TO_Display")));
            this.grdPurc.Fields_TO_SubDisplay = ((System.Collections.Generic.List<string>)(resources.GetObject("grdPurc.Fields_TO_SubDisplay")));
            this.grdPurc.Fields_TO_Update = ((System.Collections.Generic.List<string>)(resources.GetObject("grdPurc.Fields_TO_Update")));
            this.grdPurc.FooterTotal = false;
            this.grdPurc.GridColor = System.Drawing.Color.Blue;
            this.grdPurc.Location = new System.Drawing.Point(8, 195);
            this.grdPurc.Margin = new System.Windows.Forms.Padding(4);
            this.grdPurc.Method_For_List = "";
            this.grdPurc.Method_For_SubList = "";
            this.grdPurc.Name = "grdPurc";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,                                                ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdPurc.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.grdPurc.RowHeadersWidth = 30;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdPurc.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.grdPurc.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdPurc.SelectionList_Width = 0;
            this.grdPurc.Size = new System.Drawing.Size(1205, 297);
            this.grdPurc.SubParameters = ((System.Collections.Generic.List<object>)(resources.GetObject("grdPurc.SubParameters")));
            this.grdPurc.TabIndex = 17;
            this.grdPurc.TabOnEnterKey = true;
            this.grdPurc.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdPurc_CellEnter);
            this.grdPurc.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.grdPurc_CellFormatting);
            this.grdPurc.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdPurc_CellValidated);
            this.grdPurc.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.grdPurc_EditingControlShowing);
            this.grdPurc.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.grdPurc_RowsAdded);
            this.grdPurc.UserDeletingRow += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.grdPurc_UserDeletingRow);
            this.grdPurc.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.grdPurc_KeyPress);
            // 
            // ColSrNo
            // 
            this.ColSrNo.DataPropertyName = "SrNo";
            this.ColSrNo.DataType = Liabrary.enumDataType.Numeric;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.ColSrNo.DefaultCellStyle = dataGridViewCellStyle5;
            this.ColSrNo.HeaderText = "SNo";
            this.ColSrNo.MaxInputLength = 3;
            this.ColSrNo.MinimumWidth = 6;
            this.ColSrNo.Name = "ColSrNo";
            this.ColSrNo.ReadOnly = true;
            this.ColSrNo.SumThisColumn = false;
            this.ColSrNo.TabStop = false;
            this.ColSrNo.Width = 50;
            // 
            // ColPurcSubDetId
            // 
            this.ColPurcSubDetId.DataPropertyName = "PurcSubDetId";
            this.ColPurcSubDetId.DataType = Liabrary.enumDataType.Numeric;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "N0";
            this.ColPurcSubDetId.DefaultCellStyle = dataGridViewCellStyle6;
            this.ColPurcSubDetId.HeaderText = "Barcode";
            this.ColPurcSubDetId.MinimumWidth = 6;
            this.ColPurcSubDetId.Name = "ColPurcSubDetId";
            this.ColPurcSubDetId.SumThisColumn = false;
            this.ColPurcSubDetId.TabStop = false;
            this.ColPurcSubDetId.Width = 84;
            // 
            // ColItemCode
            // 
            this.ColItemCode.Database = Liabrary.enumDatabase.Current;
            this.ColItemCode.DataPropertyName = "ItemId";
            this.ColItemCode.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.ColItemCode.DispMember = "ItemCode";
            this.ColItemCode.EntityName = "ItemMst";
            this.ColItemCode.Filter = "";
            this.ColItemCode.FormName_WithDll = "Liabrary.frmItemMstCloth";
            this.ColItemCode.HeaderText = "ItemCode";
            this.ColItemCode.MinimumWidth = 6;
            this.ColItemCode.Name = "ColItemCode";
            this.ColItemCode.SQLQuery = ((System.Collections.Generic.List<string>)(resources.GetObject("ColItemCode.SQLQuery")));
            this.ColItemCode.TabStop = true;
            this.ColItemCode.ValMember = "ItemId";
            this.ColItemCode.Width = 125;
            // 
            // ColItemId
            // 
            this.ColItemId.AutoComplete = false;
            this.ColItemId.Database = Liabrary.enumDatabase.Current;
            this.ColItemId.DataPropertyName = "ItemId";
            this.ColItemId.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.ColItemId.DispMember = "ItemName";
            this.ColItemId.EntityName = "ItemMst";
            this.ColItemId.Filter = "";
            this.ColItemId.FormName_WithDll = "Liabrary.frmItemMstCloth";
            this.ColItemId.HeaderText = "Item Name";
            this.ColItemId.MinimumWidth = 150;
            this.ColItemId.Name = "ColItemId";
            this.ColItemId.SQLQuery = ((System.Collections.Generic.List<string>)(resources.GetObject("ColItemId.SQLQuery")));
            this.ColItemId.TabStop = true;
            this.ColItemId.ValMember = "ItemId";
            this.ColItemId.Width = 150;
            // 
            // ColScreenId
            // 
            this.ColScreenId.Database = Liabrary.enumDatabase.Current;
            this.ColScreenId.DataPropertyName = "ScreenId";
            this.ColScreenId.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.ColScreenId.DispMember = "ScreenName";
            this.ColScreenId.EntityName = "ScreenMst";
            this.ColScreenId.Filter = "";
            this.ColScreenId.FormName_WithDll = "Liabrary.frmScreen";
            this.ColScreenId.HeaderText = "Screen";
            this.ColScreenId.MinimumWidth = 6;
            this.ColScreenId.Name = "ColScreenId";
            this.ColScreenId.SQLQuery = ((System.Collections.Generic.List<string>)(resources.GetObject("ColScreenId.SQLQuery")));
            this.ColScreenId.TabStop = true;
            this.ColScreenId.ValMember = "ScreenId";
            this.ColScreenId.Width = 125;
            // 
            // ColPcs
            // 
            this.ColPcs.AllowNegative = true;
            this.ColPcs.DataPropertyName = "Pcs";
            this.ColPcs.DataType = Liabrary.enumDataType.Numeric;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "N0";
            dataGridViewCellStyle7.NullValue = "0";
            this.ColPcs.DefaultCellStyle = dataGridViewCellStyle7;
            this.ColPcs.HeaderText = "Pcs";
            this.ColPcs.MinimumWidth = 6;
            this.ColPcs.Name = "ColPcs";
            this.ColPcs.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColPcs.SumThisColumn = true;
            this.ColPcs.TabStop = true;
            this.ColPcs.Width = 50;
            // 
            // ColCut
            // 
            this.ColCut.DataPropertyName = "Cut";
            this.ColCut.DataType = Liabrary.enumDataType.Numeric;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Format = "N2";
            this.ColCut.DefaultCellStyle = dataGridViewCellStyle8;
            this.ColCut.HeaderText = "Cut";
            this.ColCut.MaxInputLength = 9;
            this.ColCut.MinimumWidth = 6;
            this.ColCut.Name = "ColCut";
            this.ColCut.SumThisColumn = false;
            this.ColCut.TabStop = true;
            this.ColCut.Width = 70;
            // 
            // colQty
            // 
            this.colQty.AllowNegative = true;
            this.colQty.DataPropertyName = "Qty";
            this.colQty.DataType = Liabrary.enumDataType.Numeric;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Format = "N2";
            dataGridViewCellStyle9.NullValue = "0";
            this.colQty.DefaultCellStyle = dataGridViewCellStyle9;
            this.colQty.HeaderText = "Qty";
            this.colQty.MaxInputLength = 8;
            this.colQty.MinimumWidth = 6;
            this.colQty.Name = "colQty";
            this.colQty.SumThisColumn = true;
            this.colQty.TabStop = true;
            this.colQty.Visible = false;
            this.colQty.Width = 70;
            // 
            // ColWeight
            // 
            this.ColWeight.AllowNegative = true;
            this.ColWeight.DataPropertyName = "Weight";
            this.ColWeight.DataType = Liabrary.enumDataType.Numeric;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle10.Format = "N3";
            dataGridViewCellStyle10.NullValue = "0";
            this.ColWeight.DefaultCellStyle = dataGridViewCellStyle10;
            this.ColWeight.HeaderText = "Weight";
            this.ColWeight.MinimumWidth = 6;
            this.ColWeight.Name = "ColWeight";
            this.ColWeight.SumThisColumn = true;
            this.ColWeight.TabStop = true;
            this.ColWeight.Visible = false;
            this.ColWeight.Width = 64;
            // 
            // ColMstRate
            // 
            this.ColMstRate.DataPropertyName = "MstRate";
            this.ColMstRate.DataType = Liabrary.enumDataType.Numeric;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.Format = "N3";
            this.ColMstRate.DefaultCellStyle = dataGridViewCellStyle11;
            this.ColMstRate.HeaderText = "MstRate";
            this.ColMstRate.MaxInputLength = 9;
            this.ColMstRate.MinimumWidth = 6;
            this.ColMstRate.Name = "ColMstRate";
            this.ColMstRate.SumThisColumn = false;
            this.ColMstRate.TabStop = true;
            this.ColMstRate.Width = 93;
            // 
            // ColRate
            // 
            this.ColRate.DataPropertyName = "Rate";
            this.ColRate.DataType = Liabrary.enumDataType.Numeric;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle12.Format = "N2";
            dataGridViewCellStyle12.NullValue = "0";
            this.ColRate.DefaultCellStyle = dataGridViewCellStyle12;
            this.ColRate.HeaderText = "Rate";
            this.ColRate.MinimumWidth = 6;
            this.ColRate.Name = "ColRate";
            this.ColRate.SumThisColumn = false;
            this.ColRate.TabStop = true;
            this.ColRate.Width = 60;
            // 
            // ColRateApp
            // 
            this.ColRateApp.Database = Liabrary.enumDatabase.Current;
            this.ColRateApp.DataPropertyName = "RateApp";
            this.ColRateApp.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.ComboBox;
            this.ColRateApp.DispMember = "";
            this.ColRateApp.EntityName = "";
            this.ColRateApp.Filter = "";
            this.ColRateApp.FormName_WithDll = "";
            this.ColRateApp.HeaderText = "Per";
            this.ColRateApp.Items.AddRange(new object[] {
            "C",
            "B",
            "P"});
            this.ColRateApp.MinimumWidth = 6;
            this.ColRateApp.Name = "ColRateApp";
            this.ColRateApp.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColRateApp.SQLQuery = ((System.Collections.Generic.List<string>)(resources.GetObject("ColRateApp.SQLQuery")));
            this.ColRateApp.TabStop = true;
            this.ColRateApp.ValMember = "";
            this.ColRateApp.Visible = false;
            this.ColRateApp.Width = 49;
            // 
            // colAmt
            // 
            this.colAmt.DataPropertyName = "Amt";
            this.colAmt.DataType = Liabrary.enumDataType.Numeric;
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle13.Format = "N2";
            dataGridViewCellStyle13.NullValue = "0";
            this.colAmt.DefaultCellStyle = dataGridViewCellStyle13;
            this.colAmt.HeaderText = "Amount";
            this.colAmt.MaxInputLength = 9;
            this.colAmt.MinimumWidth = 6;
            this.colAmt.Name = "colAmt";
            this.colAmt.SumThisColumn = true;
            this.colAmt.TabStop = false;
            this.colAmt.Width = 92;
            // 
            // ColDiscPer
            // 
            this.ColDiscPer.DataPropertyName = "DiscPer";
            this.ColDiscPer.DataType = Liabrary.enumDataType.Numeric;
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle14.Format = "N2";
            dataGridViewCellStyle14.NullValue = "0";
            this.ColDiscPer.DefaultCellStyle = dataGridViewCellStyle14;
            this.ColDiscPer.HeaderText = "Disc %";
            this.ColDiscPer.MaxInputLength = 5;
            this.ColDiscPer.MinimumWidth = 6;
            this.ColDiscPer.Name = "ColDiscPer";
            this.ColDiscPer.SumThisColumn = false;
            this.ColDiscPer.TabStop = true;
            this.ColDiscPer.Width = 50;
            // 
            // ColDiscAmt
            // 
            this.ColDiscAmt.DataPropertyName = "DiscAmt";
            this.ColDiscAmt.DataType = Liabrary.enumDataType.Numeric;
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle15.Format = "N2";
            dataGridViewCellStyle15.NullValue = "0";
            this.ColDiscAmt.DefaultCellStyle = dataGridViewCellStyle15;
            this.ColDiscAmt.HeaderText = "Disc. Amt";
            this.ColDiscAmt.MaxInputLength = 8;
            this.ColDiscAmt.MinimumWidth = 6;
            this.ColDiscAmt.Name = "ColDiscAmt";
            this.ColDiscAmt.SumThisColumn = false;
            this.ColDiscAmt.TabStop = true;
            this.ColDiscAmt.Width = 104;
            // 
            // ColDisc1Per
            // 
            this.ColDisc1Per.DataPropertyName = "Disc1Per";
            this.ColDisc1Per.DataType = Liabrary.enumDataType.Numeric;
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle16.Format = "N2";
            this.ColDisc1Per.DefaultCellStyle = dataGridViewCellStyle16;
            this.ColDisc1Per.HeaderText = "Disc1Per";
            this.ColDisc1Per.MaxInputLength = 5;
            this.ColDisc1Per.MinimumWidth = 6;
            this.ColDisc1Per.Name = "ColDisc1Per";
            this.ColDisc1Per.SumThisColumn = false;
            this.ColDisc1Per.TabStop = true;
            this.ColDisc1Per.Visible = false;
            this.ColDisc1Per.Width = 96;
            // 
            // ColDisc1Amt
            // 
            this.ColDisc1Amt.DataPropertyName = "Disc1Amt";
            this.ColDisc1Amt.DataType = Liabrary.enumDataType.Numeric;
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle17.Format = "N2";
            this.ColDisc1Amt.DefaultCellStyle = dataGridViewCellStyle17;
            this.ColDisc1Amt.HeaderText = "Disc1Amt";
            this.ColDisc1Amt.MaxInputLength = 8;
            this.ColDisc1Amt.MinimumWidth = 6;
            this.ColDisc1Amt.Name = "ColDisc1Amt";
            this.ColDisc1Amt.SumThisColumn = false;
            this.ColDisc1Amt.TabStop = true;
            this.ColDisc1Amt.Visible = false;
            this.ColDisc1Amt.Width = 103;
            // 
            // ColDisc2Per
            // 
            this.ColDisc2Per.DataPropertyName = "Disc2Per";
            this.ColDisc2Per.DataType = Liabrary.enumDataType.Numeric;
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle18.Format = "N2";
            this.ColDisc2Per.DefaultCellStyle = dataGridViewCellStyle18;
            this.ColDisc2Per.HeaderText = "DiscPer2";
            this.ColDisc2Per.MinimumWidth = 6;
            this.ColDisc2Per.Name = "ColDisc2Per";
            this.ColDisc2Per.SumThisColumn = false;
            this.ColDisc2Per.TabStop = true;
            this.ColDisc2Per.Visible = false;
            this.ColDisc2Per.Width = 96;
            // 
            // ColDisc2Amt
            // 
            this.ColDisc2Amt.DataPropertyName = "Disc2Amt";
            this.ColDisc2Amt.DataType = Liabrary.enumDataType.Numeric;
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle19.Format = "N2";
            this.ColDisc2Amt.DefaultCellStyle = dataGridViewCellStyle19;
            this.ColDisc2Amt.HeaderText = "DiscAmt2";
            this.ColDisc2Amt.MinimumWidth = 6;
            this.ColDisc2Amt.Name = "ColDisc2Amt";
            this.ColDisc2Amt.SumThisColumn = false;
            this.ColDisc2Amt.TabStop = true;
            this.ColDisc2Amt.Visible = false;
            this.ColDisc2Amt.Width = 103;
            // 
            // ColVatPer
            // 
            this.ColVatPer.DataPropertyName = "VatPer";
            this.ColVatPer.DataType = Liabrary.enumDataType.Numeric;
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle20.Format = "N2";
            dataGridViewCellStyle20.NullValue = "0";
            this.ColVatPer.DefaultCellStyle = dataGridViewCellStyle20;
            this.ColVatPer.HeaderText = "Vat %";
            this.ColVatPer.MaxInputLength = 5;
            this.ColVatPer.MinimumWidth = 6;
            this.ColVatPer.Name = "ColVatPer";
            this.ColVatPer.SumThisColumn = false;
            this.ColVatPer.TabStop = true;
            this.ColVatPer.Visible = false;
            this.ColVatPer.Width = 79;
            // 
            // ColVatAmt
            // 
            this.ColVatAmt.DataPropertyName = "VatAmt";
            this.ColVatAmt.DataType = Liabrary.enumDataType.Numeric;
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle21.Format = "N2";
            dataGridViewCellStyle21.NullValue = "0";
            this.ColVatAmt.DefaultCellStyle = dataGridViewCellStyle21;
            this.ColVatAmt.HeaderText = "Vat Amt";
            this.ColVatAmt.MaxInputLength = 8;
            this.ColVatAmt.MinimumWidth = 6;
            this.ColVatAmt.Name = "ColVatAmt";
            this.ColVatAmt.SumThisColumn = false;
            this.ColVatAmt.TabStop = true;
            this.ColVatAmt.Visible = false;
            this.ColVatAmt.Width = 93;
            // 
            // ColCessPer
            // 
            this.ColCessPer.DataPropertyName = "CessPer";
            this.ColCessPer.DataType = Liabrary.enumDataType.Numeric;
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle22.Format = "N2";
            dataGridViewCellStyle22.NullValue = "0";
            this.ColCessPer.DefaultCellStyle = dataGridViewCellStyle22;
            this.ColCessPer.HeaderText = "A.Vat %";
            this.ColCessPer.MaxInputLength = 5;
            this.ColCessPer.MinimumWidth = 6;
            this.ColCessPer.Name = "ColCessPer";
            this.ColCessPer.SumThisColumn = false;
            this.ColCessPer.TabStop = true;
            this.ColCessPer.Visible = false;
            this.ColCessPer.Width = 94;
            // 
            // ColCessAmt
            // 
            this.ColCessAmt.DataPropertyName = "CessAmt";
            this.ColCessAmt.DataType = Liabrary.enumDataType.Numeric;
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle23.Format = "N2";
            dataGridViewCellStyle23.NullValue = "0";
            this.ColCessAmt.DefaultCellStyle = dataGridViewCellStyle23;
            this.ColCessAmt.HeaderText = "A.Vat Amt";
            this.ColCessAmt.MaxInputLength = 8;
            this.ColCessAmt.MinimumWidth = 6;
            this.ColCessAmt.Name = "ColCessAmt";
            this.ColCessAmt.SumThisColumn = false;
            this.ColCessAmt.TabStop = true;
            this.ColCessAmt.Visible = false;
            this.ColCessAmt.Width = 108;
            // 
            // ColSGstPer
            // 
            this.ColSGstPer.DataPropertyName = "SGstPer";
            this.ColSGstPer.DataType = Liabrary.enumDataType.Numeric;
            dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle24.Format = "N2";
            this.ColSGstPer.DefaultCellStyle = dataGridViewCellStyle24;
            this.ColSGstPer.HeaderText = "SGst %";
            this.ColSGstPer.MaxInputLength = 9;
            this.ColSGstPer.MinimumWidth = 6;
            this.ColSGstPer.Name = "ColSGstPer";
            this.ColSGstPer.SumThisColumn = false;
            this.ColSGstPer.TabStop = true;
            this.ColSGstPer.Width = 70;
            // 
            // ColSGstAmt
            // 
            this.ColSGstAmt.DataPropertyName = "SGstAmt";
            this.ColSGstAmt.DataType = Liabrary.enumDataType.Numeric;
            dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle25.Format = "N2";
            this.ColSGstAmt.DefaultCellStyle = dataGridViewCellStyle25;
            this.ColSGstAmt.HeaderText = "SGst";
            this.ColSGstAmt.MaxInputLength = 9;
            this.ColSGstAmt.MinimumWidth = 6;
            this.ColSGstAmt.Name = "ColSGstAmt";
            this.ColSGstAmt.SumThisColumn = false;
            this.ColSGstAmt.TabStop = true;
            this.ColSGstAmt.Width = 80;
            // 
            // ColCGstPer
            // 
            this.ColCGstPer.DataPropertyName = "CGstPer";
            this.ColCGstPer.DataType = Liabrary.enumDataType.Numeric;
            dataGridViewCellStyle26.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle26.Format = "N2";
            this.ColCGstPer.DefaultCellStyle = dataGridViewCellStyle26;
            this.ColCGstPer.HeaderText = "CGst %";
            this.ColCGstPer.MaxInputLength = 9;
            this.ColCGstPer.MinimumWidth = 6;
            this.ColCGstPer.Name = "ColCGstPer";
            this.ColCGstPer.SumThisColumn = false;
            this.ColCGstPer.TabStop = true;
            this.ColCGstPer.Width = 70;
            // 
            // ColCGstAmt
            // 
            this.ColCGstAmt.DataPropertyName = "CGstAmt";
            this.ColCGstAmt.DataType = Liabrary.enumDataType.Numeric;
            dataGridViewCellStyle27.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle27.Format = "N2";
            this.ColCGstAmt.DefaultCellStyle = dataGridViewCellStyle27;
            this.ColCGstAmt.HeaderText = "CGst";
            this.ColCGstAmt.MaxInputLength = 9;
            this.ColCGstAmt.MinimumWidth = 6;
            this.ColCGstAmt.Name = "ColCGstAmt";
            this.ColCGstAmt.SumThisColumn = false;
            this.ColCGstAmt.TabStop = true;
            this.ColCGstAmt.Width = 80;
            // 
            // ColIGstPer
            // 
            this.ColIGstPer.DataPropertyName = "IGstPer";
            this.ColIGstPer.DataType = Liabrary.enumDataType.Numeric;
            dataGridViewCellStyle28.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle28.Format = "N2";
            this.ColIGstPer.DefaultCellStyle = dataGridViewCellStyle28;
            this.ColIGstPer.HeaderText = "IGst %";
            this.ColIGstPer.MaxInputLength = 9;
            this.ColIGstPer.MinimumWidth = 6;
            this.ColIGstPer.Name = "ColIGstPer";
            this.ColIGstPer.SumThisColumn = false;
            this.ColIGstPer.TabStop = true;
            this.ColIGstPer.Width = 70;
            // 
            // ColIGstAmt
            // 
            this.ColIGstAmt.DataPropertyName = "IGstAmt";
            this.ColIGstAmt.DataType = Liabrary.enumDataType.Numeric;
            dataGridViewCellStyle29.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle29.Format = "N2";
            this.ColIGstAmt.DefaultCellStyle = dataGridViewCellStyle29;
            this.ColIGstAmt.HeaderText = "IGst";
            this.ColIGstAmt.MaxInputLength = 9;
            this.ColIGstAmt.MinimumWidth = 6;
            this.ColIGstAmt.Name = "ColIGstAmt";
            this.ColIGstAmt.SumThisColumn = false;
            this.ColIGstAmt.TabStop = true;
            this.ColIGstAmt.Width = 80;
            // 
            // ColGstGAmt
            // 
            this.ColGstGAmt.DataPropertyName = "GstGAmt";
            this.ColGstGAmt.DataType = Liabrary.enumDataType.Numeric;
            dataGridViewCellStyle30.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle30.Format = "N2";
            this.ColGstGAmt.DefaultCellStyle = dataGridViewCellStyle30;
            this.ColGstGAmt.HeaderText = "GstGAmt";
            this.ColGstGAmt.MinimumWidth = 6;
            this.ColGstGAmt.Name = "ColGstGAmt";
            this.ColGstGAmt.SumThisColumn = false;
            this.ColGstGAmt.TabStop = true;
            this.ColGstGAmt.Visible = false;
            this.ColGstGAmt.Width = 80;
            // 
            // ColPRate
            // 
            this.ColPRate.DataPropertyName = "PRate";
            this.ColPRate.DataType = Liabrary.enumDataType.Numeric;
            dataGridViewCellStyle31.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle31.Format = "N2";
            dataGridViewCellStyle31.NullValue = "0";
            this.ColPRate.DefaultCellStyle = dataGridViewCellStyle31;
            this.ColPRate.HeaderText = "PRate";
            this.ColPRate.MinimumWidth = 6;
            this.ColPRate.Name = "ColPRate";
            this.ColPRate.SumThisColumn = false;
            this.ColPRate.TabStop = true;
            this.ColPRate.Width = 60;
            // 
            // ColMstAmt
            // 
            this.ColMstAmt.DataPropertyName = "MstAmt";
            this.ColMstAmt.DataType = Liabrary.enumDataType.Numeric;
            dataGridViewCellStyle32.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle32.Format = "N2";
            dataGridViewCellStyle32.NullValue = "0";
            this.ColMstAmt.DefaultCellStyle = dataGridViewCellStyle32;
            this.ColMstAmt.HeaderText = "MstAmt";
            this.ColMstAmt.MinimumWidth = 6;
            this.ColMstAmt.Name = "ColMstAmt";
            this.ColMstAmt.SumThisColumn = false;
            this.ColMstAmt.TabStop = true;
            this.ColMstAmt.Width = 60;
            // 
            // ColGAmt
            // 
            this.ColGAmt.DataPropertyName = "gAmt";
            this.ColGAmt.DataType = Liabrary.enumDataType.Numeric;
            dataGridViewCellStyle33.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle33.Format = "N2";
            dataGridViewCellStyle33.NullValue = "0";
            this.ColGAmt.DefaultCellStyle = dataGridViewCellStyle33;
            this.ColGAmt.HeaderText = "Grs. Amt";
            this.ColGAmt.MaxInputLength = 8;
            this.ColGAmt.MinimumWidth = 6;
            this.ColGAmt.Name = "ColGAmt";
            this.ColGAmt.ReadOnly = true;
            this.ColGAmt.SumThisColumn = false;
            this.ColGAmt.TabStop = true;
            this.ColGAmt.Width = 125;
            // 
            // ColRemarks
            // 
            this.ColRemarks.DataPropertyName = "Remarks";
            this.ColRemarks.DataType = Liabrary.enumDataType.Normal;
            this.ColRemarks.HeaderText = "Remarks";
            this.ColRemarks.MaxInputLength = 200;
            this.ColRemarks.MinimumWidth = 6;
            this.ColRemarks.Name = "ColRemarks";
            this.ColRemarks.SumThisColumn = false;
            this.ColRemarks.TabStop = true;
            this.ColRemarks.Visible = false;
            this.ColRemarks.Width = 97;
            // 
            // ColVatGAmt
            // 
            this.ColVatGAmt.DataPropertyName = "VatGAmt";
            this.ColVatGAmt.DataType = Liabrary.enumDataType.Numeric;
            dataGridViewCellStyle34.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle34.Format = "N2";
            this.ColVatGAmt.DefaultCellStyle = dataGridViewCellStyle34;
            this.ColVatGAmt.HeaderText = "VatGAmt";
            this.ColVatGAmt.MinimumWidth = 6;
            this.ColVatGAmt.Name = "ColVatGAmt";
            this.ColVatGAmt.ReadOnly = true;
            this.ColVatGAmt.SumThisColumn = false;
            this.ColVatGAmt.TabStop = true;
            this.ColVatGAmt.Visible = false;
            this.ColVatGAmt.Width = 99;
            // 
            // ColRatePerUnit
            // 
            this.ColRatePerUnit.DataPropertyName = "RatePerUnit";
            this.ColRatePerUnit.DataType = Liabrary.enumDataType.Numeric;
            dataGridViewCellStyle35.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle35.Format = "N2";
            this.ColRatePerUnit.DefaultCellStyle = dataGridViewCellStyle35;
            this.ColRatePerUnit.HeaderText = "RatePerUnit";
            this.ColRatePerUnit.MinimumWidth = 6;
            this.ColRatePerUnit.Name = "ColRatePerUnit";
            this.ColRatePerUnit.ReadOnly = true;
            this.ColRatePerUnit.SumThisColumn = false;
            this.ColRatePerUnit.TabStop = true;
            this.ColRatePerUnit.Visible = false;
            this.ColRatePerUnit.Width = 118;
            // 
            // ColMrp
            // 
            this.ColMrp.DataPropertyName = "Mrp";
            this.ColMrp.DataType = Liabrary.enumDataType.Numeric;
            dataGridViewCellStyle36.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle36.Format = "N2";
            this.ColMrp.DefaultCellStyle = dataGridViewCellStyle36;
            this.ColMrp.HeaderText = "Mrp";
            this.ColMrp.MaxInputLength = 9;
            this.ColMrp.MinimumWidth = 6;
            this.ColMrp.Name = "ColMrp";
            this.ColMrp.ReadOnly = true;
            this.ColMrp.SumThisColumn = false;
            this.ColMrp.TabStop = true;
            this.ColMrp.Visible = false;
            this.ColMrp.Width = 125;
            // 
            // ColAddPer
            // 
            this.ColAddPer.DataPropertyName = "AddPer";
            this.ColAddPer.DataType = Liabrary.enumDataType.Numeric;
            dataGridViewCellStyle37.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle37.Format = "N2";
            this.ColAddPer.DefaultCellStyle = dataGridViewCellStyle37;
            this.ColAddPer.HeaderText = "Add%";
            this.ColAddPer.MaxInputLength = 9;
            this.ColAddPer.MinimumWidth = 6;
            this.ColAddPer.Name = "ColAddPer";
            this.ColAddPer.SumThisColumn = false;
            this.ColAddPer.TabStop = true;
            this.ColAddPer.Visible = false;
            this.ColAddPer.Width = 60;
            // 
            // ColAddAmt
            // 
            this.ColAddAmt.DataPropertyName = "AddAmt";
            this.ColAddAmt.DataType = Liabrary.enumDataType.Numeric;
            dataGridViewCellStyle38.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle38.Format = "N2";
            this.ColAddAmt.DefaultCellStyle = dataGridViewCellStyle38;
            this.ColAddAmt.HeaderText = "AddAmt";
            this.ColAddAmt.MaxInputLength = 9;
            this.ColAddAmt.MinimumWidth = 6;
            this.ColAddAmt.Name = "ColAddAmt";
            this.ColAddAmt.SumThisColumn = false;
            this.ColAddAmt.TabStop = true;
            this.ColAddAmt.Visible = false;
            this.ColAddAmt.Width = 60;
            // 
            // zalverioLabel7
            // 
            this.zalverioLabel7.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.zalverioLabel7.AutoSize = true;
            this.zalverioLabel7.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel7.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,                                                ((byte)(0)));
            this.zalverioLabel7.Location = new System.Drawing.Point(1041, 14);
            this.zalverioLabel7.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel7.Name = "zalverioLabel7";
            this.zalverioLabel7.Size = new System.Drawing.Size(52, 17);
            this.zalverioLabel7.TabIndex = 7;
            this.zalverioLabel7.Text = "&Date :";
            // 
            // txtInvDt
            // 
            this.txtInvDt.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtInvDt.BackColor = System.Drawing.Color.White;
            this.txtInvDt.CurrentDateTime = true;
            this.txtInvDt.DataType = Liabrary.enumDataType.Date;
            this.txtInvDt.DisplayFormat = "dd/MM/yyyy";
            this.txtInvDt.Enabled = false;
            this.txtInvDt.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtInvDt.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtInvDt.Location = new System.Drawing.Point(1101, 9);
            this.txtInvDt.Margin = new System.Windows.Forms.Padding(4);
            this.txtInvDt.Mask = "00/00/0000";
            this.txtInvDt.Mendatory = true;
            this.txtInvDt.Name = "txtInvDt";
            this.txtInvDt.Size = new System.Drawing.Size(116, 29);
            this.txtInvDt.TabIndex = 12;
            this.txtInvDt.Validating += new System.ComponentModel.CancelEventHandler(this.txtInvDt_Validating);
            this.txtInvDt.Validated += new System.EventHandler(this.txtInvDt_Validated);
            // 
            // txtInvNo
            // 
            this.txtInvNo.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtInvNo.BackColor = System.Drawing.Color.White;
            this.txtInvNo.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtInvNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtInvNo.DataType = Liabrary.enumDataType.Numeric;
            this.txtInvNo.DisplayFormat = "N0";
            this.txtInvNo.Enabled = false;
            this.txtInvNo.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtInvNo.Location = new System.Drawing.Point(919, 8);
            this.txtInvNo.Margin = new System.Windows.Forms.Padding(4);
            this.txtInvNo.MaxLength = 20;
            this.txtInvNo.Name = "txtInvNo";
            this.txtInvNo.Size = new System.Drawing.Size(85, 29);
            this.txtInvNo.TabIndex = 10;
            this.txtInvNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtInvNo.ToolTip = "";
            this.txtInvNo.Enter += new System.EventHandler(this.txtInvNo_Enter);
            // 
            // zalverioLabel8
            // 
            this.zalverioLabel8.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.zalverioLabel8.AutoSize = true;
            this.zalverioLabel8.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel8.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,                                                ((byte)(0)));
            this.zalverioLabel8.Location = new System.Drawing.Point(816, 13);
            this.zalverioLabel8.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel8.Name = "zalverioLabel8";
            this.zalverioLabel8.Size = new System.Drawing.Size(97, 17);
            this.zalverioLabel8.TabIndex = 5;
            this.zalverioLabel8.Text = "Invoice No. :";
            // 
            // zalverioLabel9
            // 
            this.zalverioLabel9.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.zalverioLabel9.AutoSize = true;
            this.zalverioLabel9.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel9.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,                                                ((byte)(0)));
            this.zalverioLabel9.Location = new System.Drawing.Point(657, 12);
            this.zalverioLabel9.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel9.Name = "zalverioLabel9";
            this.zalverioLabel9.Size = new System.Drawing.Size(51, 17);
            this.zalverioLabel9.TabIndex = 16;
            this.zalverioLabel9.Text = "Mode:";
            // 
            // cboMode
            // 
            this.cboMode.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.cboMode.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboMode.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboMode.BackColor = System.Drawing.Color.White;
            this.cboMode.ColsToDisp = 1;
            this.cboMode.Database = Liabrary.enumDatabase.Current;
            this.cboMode.DisplayMember = "Mode";
            this.cboMode.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboMode.Enabled = false;
            this.cboMode.EntityName = "";
            this.cboMode.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboMode.FormattingEnabled = true;
            this.cboMode.Items.AddRange(new object[] {
            "Cash",
            "Card",
            "Credit"});
            this.cboMode.Location = new System.Drawing.Point(711, 5);
            this.cboMode.Margin = new System.Windows.Forms.Padding(4);
            this.cboMode.Name = "cboMode";
            this.cboMode.Size = new System.Drawing.Size(104, 30);
            this.cboMode.TabIndex = 3;
            this.cboMode.ValueMember = "Mode";
            this.cboMode.Enter += new System.EventHandler(this.cboMode_Enter);
            this.cboMode.Validated += new System.EventHandler(this.cboCashCredit_Validated);
            // 
            // cboBookId
            // 
            this.cboBookId.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.cboBookId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboBookId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboBookId.BackColor = System.Drawing.Color.White;
            this.cboBookId.ColsToDisp = 1;
            this.cboBookId.Database = Liabrary.enumDatabase.Current;
            this.cboBookId.DisplayMember = "BookName";
            this.cboBookId.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboBookId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cboBookId.Enabled = false;
            this.cboBookId.EntityName = "AccMst";
            this.cboBookId.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboBookId.FormattingEnabled = true;
            this.cboBookId.FormName_WithDll = "Liabrary.frmAccount";
            this.cboBookId.Location = new System.Drawing.Point(104, 4);
            this.cboBookId.Margin = new System.Windows.Forms.Padding(4);
            this.cboBookId.Name = "cboBookId";
            this.cboBookId.Size = new System.Drawing.Size(352, 33);
            this.cboBookId.SQLQuery.Add("select  AM.AccName as BookName,AM.AccId as BookId,");
            this.cboBookId.SQLQuery.Add("isnull(AM.CurBal,0) CurBal, isnull(Am.CurCrDr,\'\') CurCrDr,");
            this.cboBookId.SQLQuery.Add("isnull(AM.IsDnd,\'\') IsDnd,isnull(AM.BookChr,\'\') BookChr,");
            this.cboBookId.SQLQuery.Add("isnull(AM.DrLimit,0) DrLimit,isnull(AM.CrLimit,0) CrLimit,isnull(AM.TaxType,\'\') TaxType");
            this.cboBookId.SQLQuery.Add("from CurrDb.AccMst AM");
            this.cboBookId.SQLQuery.Add("where AM.AccType = \'SALES BOOK\'");
            this.cboBookId.SQLQuery.Add("order by AM.AccName");
            this.cboBookId.TabIndex = 1;
            this.cboBookId.Tag = "SALES BOOK";
            this.cboBookId.ValueMember = "BookId";
            this.cboBookId.Validated += new System.EventHandler(this.cboBookId_Validated);
            // 
            // txtTGAmt
            // 
            this.txtTGAmt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtTGAmt.BackColor = System.Drawing.Color.White;
            this.txtTGAmt.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTGAmt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTGAmt.DataType = Liabrary.enumDataType.Numeric;
            this.txtTGAmt.DisplayFormat = "N2";
            this.txtTGAmt.Enabled = false;
            this.txtTGAmt.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTGAmt.Location = new System.Drawing.Point(606, 523);
            this.txtTGAmt.Margin = new System.Windows.Forms.Padding(4);
            this.txtTGAmt.MaxLength = 6;
            this.txtTGAmt.Name = "txtTGAmt";
            this.txtTGAmt.Size = new System.Drawing.Size(122, 29);
            this.txtTGAmt.TabIndex = 19;
            this.txtTGAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTGAmt.ToolTip = "";
            // 
            // txtNetAmt
            // 
            this.txtNetAmt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNetAmt.BackColor = System.Drawing.Color.White;
            this.txtNetAmt.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNetAmt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNetAmt.DataType = Liabrary.enumDataType.Numeric;
            this.txtNetAmt.DisplayFormat = "N2";
            this.txtNetAmt.Enabled = false;
            this.txtNetAmt.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNetAmt.Location = new System.Drawing.Point(1084, 647);
            this.txtNetAmt.Margin = new System.Windows.Forms.Padding(4);
            this.txtNetAmt.MaxLength = 6;
            this.txtNetAmt.Name = "txtNetAmt";
            this.txtNetAmt.Size = new System.Drawing.Size(130, 29);
            this.txtNetAmt.TabIndex = 21;
            this.txtNetAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtNetAmt.ToolTip = "";
            // 
            // zalverioLabel16
            // 
            this.zalverioLabel16.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel16.AutoSize = true;
            this.zalverioLabel16.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel16.Enabled = false;
            this.zalverioLabel16.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,                                                ((byte)(0)));
            this.zalverioLabel16.Location = new System.Drawing.Point(1080, 626);
            this.zalverioLabel16.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel16.Name = "zalverioLabel16";
            this.zalverioLabel16.Size = new System.Drawing.Size(98, 17);
            this.zalverioLabel16.TabIndex = 31;
            this.zalverioLabel16.Text = "Net Amount ";
            // 
            // zalverioLabel19
            // 
            this.zalverioLabel19.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.zalverioLabel19.AutoSize = true;
            this.zalverioLabel19.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel19.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,                                                ((byte)(0)));
            this.zalverioLabel19.Location = new System.Drawing.Point(465, 12);
            this.zalverioLabel19.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel19.Name = "zalverioLabel19";
            this.zalverioLabel19.Size = new System.Drawing.Size(71, 17);
            this.zalverioLabel19.TabIndex = 44;
            this.zalverioLabel19.Text = "TaxType:";
            // 
            // zalverioLabel21
            // 
            this.zalverioLabel21.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.zalverioLabel21.AutoSize = true;
            this.zalverioLabel21.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel21.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,                                                ((byte)(0)));
            this.zalverioLabel21.Location = new System.Drawing.Point(12, 654);
            this.zalverioLabel21.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel21.Name = "zalverioLabel21";
            this.zalverioLabel21.Size = new System.Drawing.Size(66, 17);
            this.zalverioLabel21.TabIndex = 47;
            this.zalverioLabel21.Text = "Status :";
            // 
            // cboStatus
            // 
            this.cboStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cboStatus.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboStatus.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboStatus.BackColor = System.Drawing.Color.White;
            this.cboStatus.ColsToDisp = 1;
            this.cboStatus.Database = Liabrary.enumDatabase.Current;
            this.cboStatus.DisplayMember = "Status";
            this.cboStatus.Enabled = false;
            this.cboStatus.EntityName = "";
            this.cboStatus.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboStatus.FormattingEnabled = true;
            this.cboStatus.Items.AddRange(new object[] {
            "P",
            "C"});
            this.cboStatus.Location = new System.Drawing.Point(82, 646);
            this.cboStatus.Margin = new System.Windows.Forms.Padding(4);
            this.cboStatus.Name = "cboStatus";
            this.cboStatus.Size = new System.Drawing.Size(40, 30);
            this.cboStatus.TabIndex = 18;
            this.cboStatus.ValueMember = "Status";
            this.cboStatus.Leave += new System.EventHandler(this.cboStatus_Leave);
            // 
            // zalverioLabel14
            // 
            this.zalverioLabel14.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.zalverioLabel14.AutoSize = true;
            this.zalverioLabel14.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel14.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,                                                ((byte)(0)));
            this.zalverioLabel14.Location = new System.Drawing.Point(504, 530);
            this.zalverioLabel14.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel14.Name = "zalverioLabel14";
            this.zalverioLabel14.Size = new System.Drawing.Size(100, 20);
            this.zalverioLabel14.TabIndex = 68;
            this.zalverioLabel14.Text = "Grs.Amt. :";
            // 
            // txtInvChr
            // 
            this.txtInvChr.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtInvChr.BackColor = System.Drawing.Color.White;
            this.txtInvChr.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtInvChr.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtInvChr.DataType = Liabrary.enumDataType.Normal;
            this.txtInvChr.DisplayFormat = "";
            this.txtInvChr.Enabled = false;
            this.txtInvChr.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtInvChr.Location = new System.Drawing.Point(1012, 8);
            this.txtInvChr.Margin = new System.Windows.Forms.Padding(4);
            this.txtInvChr.MaxLength = 3;
            this.txtInvChr.Name = "txtInvChr";
            this.txtInvChr.Size = new System.Drawing.Size(23, 29);
            this.txtInvChr.TabIndex = 11;
            this.txtInvChr.ToolTip = "";
            this.txtInvChr.Validating += new System.ComponentModel.CancelEventHandler(this.txtInvChr_Validating);
            // 
            // TextPurcSubDetId
            // 
            this.TextPurcSubDetId.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.TextPurcSubDetId.BackColor = System.Drawing.Color.White;
            this.TextPurcSubDetId.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextPurcSubDetId.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextPurcSubDetId.DataType = Liabrary.enumDataType.Normal;
            this.TextPurcSubDetId.DisplayFormat = "";
            this.TextPurcSubDetId.Enabled = false;
            this.TextPurcSubDetId.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextPurcSubDetId.Location = new System.Drawing.Point(104, 89);
            this.TextPurcSubDetId.Margin = new System.Windows.Forms.Padding(4);
            this.TextPurcSubDetId.MaxLength = 15;
            this.TextPurcSubDetId.Name = "TextPurcSubDetId";
            this.TextPurcSubDetId.Size = new System.Drawing.Size(162, 29);
            this.TextPurcSubDetId.TabIndex = 8;
            this.TextPurcSubDetId.ToolTip = "";
            this.TextPurcSubDetId.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TextPurcSubDetId_KeyDown);
            this.TextPurcSubDetId.Validating += new System.ComponentModel.CancelEventHandler(this.TextPurcSubDetId_Validating);
            // 
            // zalverioLabel44
            // 
            this.zalverioLabel44.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.zalverioLabel44.AutoSize = true;
            this.zalverioLabel44.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel44.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,                                                ((byte)(0)));
            this.zalverioLabel44.Location = new System.Drawing.Point(-3, 94);
            this.zalverioLabel44.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel44.Name = "zalverioLabel44";
            this.zalverioLabel44.Size = new System.Drawing.Size(103, 23);
            this.zalverioLabel44.TabIndex = 136;
            this.zalverioLabel44.Text = "Barcode :";
            // 
            // zalverioLabel29
            // 
            this.zalverioLabel29.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.zalverioLabel29.AutoSize = true;
            this.zalverioLabel29.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel29.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,                                                ((byte)(0)));
            this.zalverioLabel29.Location = new System.Drawing.Point(1041, 58);
            this.zalverioLabel29.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel29.Name = "zalverioLabel29";
            this.zalverioLabel29.Size = new System.Drawing.Size(52, 17);
            this.zalverioLabel29.TabIndex = 141;
            this.zalverioLabel29.Text = "&Time :";
            // 
            // txtInvTime
            // 
            this.txtInvTime.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtInvTime.BackColor = System.Drawing.Color.White;
            this.txtInvTime.DataType = Liabrary.enumDataType.Time;
            this.txtInvTime.DisplayFormat = "hh:mm tt";
            this.txtInvTime.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,                                                ((byte)(0)));
            this.txtInvTime.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtInvTime.Location = new System.Drawing.Point(1099, 51);
            this.txtInvTime.Margin = new System.Windows.Forms.Padding(4);
            this.txtInvTime.Mask = "00:00 AM";
            this.txtInvTime.Name = "txtInvTime";
            this.txtInvTime.Size = new System.Drawing.Size(117, 27);
            this.txtInvTime.TabIndex = 13;
            this.txtInvTime.Enter += new System.EventHandler(this.txtInvTime_Enter);
            this.txtInvTime.Validated += new System.EventHandler(this.txtInvTime_Validated);
            // 
            // cboTaxType
            // 
            this.cboTaxType.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.cboTaxType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboTaxType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboTaxType.BackColor = System.Drawing.Color.White;
            this.cboTaxType.ColsToDisp = 1;
            this.cboTaxType.Database = Liabrary.enumDatabase.Current;
            this.cboTaxType.DisplayMember = "TaxType";
            this.cboTaxType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboTaxType.Enabled = false;
            this.cboTaxType.EntityName = "";
            this.cboTaxType.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboTaxType.FormattingEnabled = true;
            this.cboTaxType.Items.AddRange(new object[] {
            "TAX INVOICE",
            "BILL OF SUPPLY",
            "BILL OF ENTRY",
            "CHALLAN",
            "CREDIT NOTE",
            "OTHERS",
            "RETAIL",
            "TAX"});
            this.cboTaxType.Location = new System.Drawing.Point(545, 4);
            this.cboTaxType.Margin = new System.Windows.Forms.Padding(4);
            this.cboTaxType.Name = "cboTaxType";
            this.cboTaxType.Size = new System.Drawing.Size(106, 30);
            this.cboTaxType.TabIndex = 2;
            this.cboTaxType.ValueMember = "TaxType";
            // 
            // zalverioLabel34
            // 
            this.zalverioLabel34.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.zalverioLabel34.AutoSize = true;
            this.zalverioLabel34.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel34.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,                                                ((byte)(0)));
            this.zalverioLabel34.Location = new System.Drawing.Point(117, 124);
            this.zalverioLabel34.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel34.Name = "zalverioLabel34";
            this.zalverioLabel34.Size = new System.Drawing.Size(119, 23);
            this.zalverioLabel34.TabIndex = 158;
            this.zalverioLabel34.Text = "Description";
            // 
            // zalverioLabel5
            // 
            this.zalverioLabel5.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.zalverioLabel5.AutoSize = true;
            this.zalverioLabel5.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel5.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,                                                ((byte)(0)));
            this.zalverioLabel5.Location = new System.Drawing.Point(586, 89);
            this.zalverioLabel5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel5.Name = "zalverioLabel5";
            this.zalverioLabel5.Size = new System.Drawing.Size(82, 34);
            this.zalverioLabel5.TabIndex = 162;
            this.zalverioLabel5.Text = "Customer \r\nMob.No";
            // 
            // TextAmt
            // 
            this.TextAmt.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.TextAmt.BackColor = System.Drawing.Color.White;
            this.TextAmt.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextAmt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextAmt.DataType = Liabrary.enumDataType.Numeric;
            this.TextAmt.DisplayFormat = "N0";
            this.TextAmt.Enabled = false;
            this.TextAmt.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextAmt.Location = new System.Drawing.Point(388, 152);
            this.TextAmt.Margin = new System.Windows.Forms.Padding(4);
            this.TextAmt.MaxLength = 9;
            this.TextAmt.Name = "TextAmt";
            this.TextAmt.Size = new System.Drawing.Size(127, 29);
            this.TextAmt.TabIndex = 11;
            this.TextAmt.TabStop = false;
            this.TextAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TextAmt.ToolTip = "";
            // 
            // zalverioLabel26
            // 
            this.zalverioLabel26.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.zalverioLabel26.AutoSize = true;
            this.zalverioLabel26.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel26.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,                                                ((byte)(0)));
            this.zalverioLabel26.Location = new System.Drawing.Point(413, 126);
            this.zalverioLabel26.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel26.Name = "zalverioLabel26";
            this.zalverioLabel26.Size = new System.Drawing.Size(62, 23);
            this.zalverioLabel26.TabIndex = 169;
            this.zalverioLabel26.Text = "Value";
            // 
            // TextDiscPer
            // 
            this.TextDiscPer.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.TextDiscPer.BackColor = System.Drawing.Color.White;
            this.TextDiscPer.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextDiscPer.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextDiscPer.DataType = Liabrary.enumDataType.Numeric;
            this.TextDiscPer.DisplayFormat = "N0";
            this.TextDiscPer.Enabled = false;
            this.TextDiscPer.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextDiscPer.Location = new System.Drawing.Point(545, 152);
            this.TextDiscPer.Margin = new System.Windows.Forms.Padding(4);
            this.TextDiscPer.MaxLength = 9;
            this.TextDiscPer.Name = "TextDiscPer";
            this.TextDiscPer.Size = new System.Drawing.Size(80, 29);
            this.TextDiscPer.TabIndex = 12;
            this.TextDiscPer.TabStop = false;
            this.TextDiscPer.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TextDiscPer.ToolTip = "";
            // 
            // zalverioLabel27
            // 
            this.zalverioLabel27.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.zalverioLabel27.AutoSize = true;
            this.zalverioLabel27.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel27.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,                                                ((byte)(0)));
            this.zalverioLabel27.Location = new System.Drawing.Point(552, 126);
            this.zalverioLabel27.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel27.Name = "zalverioLabel27";
            this.zalverioLabel27.Size = new System.Drawing.Size(71, 23);
            this.zalverioLabel27.TabIndex = 171;
            this.zalverioLabel27.Text = "Disc%";
            // 
            // TextDiscAmt
            // 
            this.TextDiscAmt.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.TextDiscAmt.BackColor = System.Drawing.Color.White;
            this.TextDiscAmt.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextDiscAmt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextDiscAmt.DataType = Liabrary.enumDataType.Numeric;
            this.TextDiscAmt.DisplayFormat = "N0";
            this.TextDiscAmt.Enabled = false;
            this.TextDiscAmt.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextDiscAmt.Location = new System.Drawing.Point(654, 152);
            this.TextDiscAmt.Margin = new System.Windows.Forms.Padding(4);
            this.TextDiscAmt.MaxLength = 9;
            this.TextDiscAmt.Name = "TextDiscAmt";
            this.TextDiscAmt.Size = new System.Drawing.Size(127, 29);
            this.TextDiscAmt.TabIndex = 13;
            this.TextDiscAmt.TabStop = false;
            this.TextDiscAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TextDiscAmt.ToolTip = "";
            // 
            // zalverioLabel35
            // 
            this.zalverioLabel35.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.zalverioLabel35.AutoSize = true;
            this.zalverioLabel35.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel35.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,                                                ((byte)(0)));
            this.zalverioLabel35.Location = new System.Drawing.Point(675, 126);
            this.zalverioLabel35.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel35.Name = "zalverioLabel35";
            this.zalverioLabel35.Size = new System.Drawing.Size(89, 23);
            this.zalverioLabel35.TabIndex = 173;
            this.zalverioLabel35.Text = "DiscAmt";
            // 
            // TextGstAmt
            // 
            this.TextGstAmt.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.TextGstAmt.BackColor = System.Drawing.Color.White;
            this.TextGstAmt.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextGstAmt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextGstAmt.DataType = Liabrary.enumDataType.Numeric;
            this.TextGstAmt.DisplayFormat = "N2";
            this.TextGstAmt.Enabled = false;
            this.TextGstAmt.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextGstAmt.Location = new System.Drawing.Point(921, 152);
            this.TextGstAmt.Margin = new System.Windows.Forms.Padding(4);
            this.TextGstAmt.MaxLength = 9;
            this.TextGstAmt.Name = "TextGstAmt";
            this.TextGstAmt.Size = new System.Drawing.Size(127, 29);
            this.TextGstAmt.TabIndex = 15;
            this.TextGstAmt.TabStop = false;
            this.TextGstAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TextGstAmt.ToolTip = "";
            // 
            // zalverioLabel4
            // 
            this.zalverioLabel4.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.zalverioLabel4.AutoSize = true;
            this.zalverioLabel4.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel4.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,                                                ((byte)(0)));
            this.zalverioLabel4.Location = new System.Drawing.Point(944, 126);
            this.zalverioLabel4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel4.Name = "zalverioLabel4";
            this.zalverioLabel4.Size = new System.Drawing.Size(80, 23);
            this.zalverioLabel4.TabIndex = 177;
            this.zalverioLabel4.Text = "GstAmt";
            // 
            // TextGstPer
            // 
            this.TextGstPer.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.TextGstPer.BackColor = System.Drawing.Color.White;
            this.TextGstPer.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextGstPer.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextGstPer.DataType = Liabrary.enumDataType.Numeric;
            this.TextGstPer.DisplayFormat = "N2";
            this.TextGstPer.Enabled = false;
            this.TextGstPer.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextGstPer.Location = new System.Drawing.Point(811, 152);
            this.TextGstPer.Margin = new System.Windows.Forms.Padding(4);
            this.TextGstPer.MaxLength = 9;
            this.TextGstPer.Name = "TextGstPer";
            this.TextGstPer.Size = new System.Drawing.Size(80, 29);
            this.TextGstPer.TabIndex = 14;
            this.TextGstPer.TabStop = false;
            this.TextGstPer.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TextGstPer.ToolTip = "";
            // 
            // zalverioLabel15
            // 
            this.zalverioLabel15.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.zalverioLabel15.AutoSize = true;
            this.zalverioLabel15.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel15.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,                                                ((byte)(0)));
            this.zalverioLabel15.Location = new System.Drawing.Point(820, 126);
            this.zalverioLabel15.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel15.Name = "zalverioLabel15";
            this.zalverioLabel15.Size = new System.Drawing.Size(62, 23);
            this.zalverioLabel15.TabIndex = 175;
            this.zalverioLabel15.Text = "Gst%";
            // 
            // TextGAmt
            // 
            this.TextGAmt.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.TextGAmt.BackColor = System.Drawing.Color.White;
            this.TextGAmt.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextGAmt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextGAmt.DataType = Liabrary.enumDataType.Numeric;
            this.TextGAmt.DisplayFormat = "N2";
            this.TextGAmt.Enabled = false;
            this.TextGAmt.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextGAmt.Location = new System.Drawing.Point(1084, 152);
            this.TextGAmt.Margin = new System.Windows.Forms.Padding(4);
            this.TextGAmt.MaxLength = 9;
            this.TextGAmt.Name = "TextGAmt";
            this.TextGAmt.Size = new System.Drawing.Size(127, 29);
            this.TextGAmt.TabIndex = 16;
            this.TextGAmt.TabStop = false;
            this.TextGAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TextGAmt.ToolTip = "";
            // 
            // zalverioLabel25
            // 
            this.zalverioLabel25.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.zalverioLabel25.AutoSize = true;
            this.zalverioLabel25.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel25.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,                                                ((byte)(0)));
            this.zalverioLabel25.Location = new System.Drawing.Point(1092, 126);
            this.zalverioLabel25.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel25.Name = "zalverioLabel25";
            this.zalverioLabel25.Size = new System.Drawing.Size(101, 23);
            this.zalverioLabel25.TabIndex = 179;
            this.zalverioLabel25.Text = "Net Value";
            // 
            // ComboItemId
            // 
            this.ComboItemId.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.ComboItemId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.ComboItemId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.ComboItemId.BackColor = System.Drawing.Color.White;
            this.ComboItemId.ColsToDisp = 4;
            this.ComboItemId.Database = Liabrary.enumDatabase.Current;
            this.ComboItemId.DisplayMember = "ItemName";
            this.ComboItemId.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.ComboItemId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.ComboItemId.Enabled = false;
            this.ComboItemId.EntityName = "ItemMst";
            this.ComboItemId.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ComboItemId.FormattingEnabled = true;
            this.ComboItemId.FormName_WithDll = "Liabrary.frmItemMstCloth";
            this.ComboItemId.Location = new System.Drawing.Point(15, 150);
            this.ComboItemId.Margin = new System.Windows.Forms.Padding(4);
            this.ComboItemId.Name = "ComboItemId";
            this.ComboItemId.Size = new System.Drawing.Size(346, 33);
            this.ComboItemId.SQLQuery.Add("select A.ItemName,A.ItemCode,A.SaleRate,A.WSaleRate,A.PurchRate,A.ScreenName,A.LotNo,");
            this.ComboItemId.SQLQuery.Add("A.RatePerUnit,A.BalPcs,A.BalMtr,A.BalWt,A.Cut,");
            this.ComboItemId.SQLQuery.Add("A.CashDisc,A.CreditDisc,A.PackPer,A.PcsPerBox,A.BoxPerCase,A.Disc,");
            this.ComboItemId.SQLQuery.Add("A.VatPer,A.CessPer,A.SGstPer,A.CGstPer,A.IGstPer,A.SpCessPer,A.Mrp,");
            this.ComboItemId.SQLQuery.Add("A.VatFDate,A.VatTDate,A.GstFDate,A.GstTDate,A.ScreenId,A.LotId,");
            this.ComboItemId.SQLQuery.Add("A.ItemId from");
            this.ComboItemId.SQLQuery.Add("(");
            this.ComboItemId.SQLQuery.Add("select isnull(ItemMst.ItemCode,\'\') ItemCode,isnull(ItemMst.ItemName,\'\') ItemName,");
            this.ComboItemId.SQLQuery.Add("isnull(ScreenMst.ScreenName,\'\') ScreenName,isnull(LotMst.LotNo,\'\') LotNo,");
            this.ComboItemId.SQLQuery.Add("isnull(ItemMst.SaleRate,0) SaleRate,isnull(ItemMst.WSaleRate,0) WSaleRate, ");
            this.ComboItemId.SQLQuery.Add("isnull(ItemMst.PurchRate,0) PurchRate,isnull(ItemMst.SpCessPer,0) SpCessPer,");
            this.ComboItemId.SQLQuery.Add("isnull(ItemMst.Mrp,0) Mrp,");
            this.ComboItemId.SQLQuery.Add("isnull(ItemMst.Cut,0) Cut,isnull(ItemMst.RatePerUnit,0) RatePerUnit,");
            this.ComboItemId.SQLQuery.Add("( isnull(ItemMst.OpPcs,0) + isnull(ItmStk.PPcs,0)  + isnull(ItmStk.SrtnPcs,0) ");
            this.ComboItemId.SQLQuery.Add(" - ( isnull(ItmStk.SPcs,0)  + isnull(ItmStk.PrtnPcs,0)  ) ) as BalPcs,");
            this.ComboItemId.SQLQuery.Add("( isnull(ItemMst.OpBox,0) + isnull(ItmStk.PMtr,0)  + isnull(ItmStk.SrtnMtr,0) ");
            this.ComboItemId.SQLQuery.Add(" - ( isnull(ItmStk.SMtr,0) + isnull(ItmStk.PrtnMtr,0)  ) ) as BalMtr,");
            this.ComboItemId.SQLQuery.Add("( isnull(ItemMst.OpCase,0) + isnull(ItmStk.PWt,0) + isnull(ItmStk.SrtnWt,0) ");
            this.ComboItemId.SQLQuery.Add(" - ( isnull(ItmStk.SWt,0) + isnull(ItmStk.PrtnWt,0)  ) ) as BalWt,");
            this.ComboItemId.SQLQuery.Add("isnull(ItemMst.CashDisc,0) CashDisc,isnull(ItemMst.CreditDisc,0) CreditDisc,isnull(ItemMst.PackPer,0) PackPer,");
            this.ComboItemId.SQLQuery.Add("isnull(ItemMst.PcsPerBox,0) PcsPerBox,isnull(ItemMst.BoxPerCase,0) BoxPerCase,");
            this.ComboItemId.SQLQuery.Add("isnull(VatMst.VatPer,0) VatPer,isnull(VatMst.CessPer,0) CessPer, isnull(ItemMst.Disc,0) Disc,");
            this.ComboItemId.SQLQuery.Add("isnull(GstMst.SGstPer,0) SGstPer,isnull(GstMst.CGstPer,0) CGstPer,isnull(GstMst.IGstPer,0) IGstPer,");
            this.ComboItemId.SQLQuery.Add("VatMst.FDate VatFDate,VatMst.TDate VatTDate,GstMst.FDate GstFDate,GstMst.TDate GstTDate,");
            this.ComboItemId.SQLQuery.Add("isnull(ItemMst.ItemId,0) ItemId,isnull(ScreenMst.ScreenId,0) ScreenId,isnull(LotMst.LotId,0) LotId");
            this.ComboItemId.SQLQuery.Add("From CurrDb.ItemMst");
            this.ComboItemId.SQLQuery.Add("left join CurrDb.VatMst on VatMst.VatId = ItemMst.VatId");
            this.ComboItemId.SQLQuery.Add("left join CurrDb.GstMst on GstMst.GstId = ItemMst.GstId");
            this.ComboItemId.SQLQuery.Add("left join CurrDb.ItemGrpMst on ItemGrpMst.ItemGrpId = ItemMst.ItemGrpId");
            this.ComboItemId.SQLQuery.Add("left join ( select isnull(ItemId,0) ItemId, isnull(sum(PPcs),0) PPcs,isnull(Sum(SrtnPcs),0) SrtnPcs, ");
            this.ComboItemId.SQLQuery.Add("isnull(sum(SPcs),0) SPcs,isnull(sum(PrtnPcs),0) PrtnPcs,");
            this.ComboItemId.SQLQuery.Add("isnull(sum(PWt),0) PWt,isnull(Sum(SrtnWt),0) SrtnWt,");
            this.ComboItemId.SQLQuery.Add("isnull(sum(SWt),0) SWt,isnull(sum(PrtnWt),0) PrtnWt,");
            this.ComboItemId.SQLQuery.Add("isnull(sum(PMtr),0) PMtr,isnull(Sum(SrtnMtr),0) SrtnMtr, ");
            this.ComboItemId.SQLQuery.Add("isnull(sum(SMtr),0) SMtr,isnull(sum(PrtnMtr),0) PrtnMtr,isnull(ScreenId,0) ScreenId,isnull(LotId,0) LotId");
            this.ComboItemId.SQLQuery.Add("From CurrDb.View_ItemStock group by isnull(ItemId,0),isnull(ScreenId,0),isnull(LotId,0) )");
            this.ComboItemId.SQLQuery.Add("ItmStk on ItmStk.ItemId = ItemMst.ItemId");
            this.ComboItemId.SQLQuery.Add("left join CurrDb.ScreenMst on ScreenMst.ScreenId = ItmStk.ScreenId");
            this.ComboItemId.SQLQuery.Add("left join CurrDb.LotMst on LotMst.LotId = ItmStk.LotId");
            this.ComboItemId.SQLQuery.Add(") as A");
            this.ComboItemId.SQLQuery.Add("order by isnull(A.ItemCode,\'\')");
            this.ComboItemId.TabIndex = 10;
            this.ComboItemId.Tag = "";
            this.ComboItemId.ValueMember = "ItemId";
            // 
            // zalverioLabel3
            // 
            this.zalverioLabel3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.zalverioLabel3.AutoSize = true;
            this.zalverioLabel3.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel3.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,                                                ((byte)(0)));
            this.zalverioLabel3.Location = new System.Drawing.Point(238, 653);
            this.zalverioLabel3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel3.Name = "zalverioLabel3";
            this.zalverioLabel3.Size = new System.Drawing.Size(98, 20);
            this.zalverioLabel3.TabIndex = 182;
            this.zalverioLabel3.Text = "Remarks :";
            // 
            // zalverioLabel6
            // 
            this.zalverioLabel6.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.zalverioLabel6.AutoSize = true;
            this.zalverioLabel6.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,                                                ((byte)(0)));
            this.zalverioLabel6.Location = new System.Drawing.Point(-3, 55);
            this.zalverioLabel6.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel6.Name = "zalverioLabel6";
            this.zalverioLabel6.Size = new System.Drawing.Size(101, 17);
            this.zalverioLabel6.TabIndex = 184;
            this.zalverioLabel6.Text = "Sale Person :";
            // 
            // cboAgentId
            // 
            this.cboAgentId.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.cboAgentId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboAgentId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboAgentId.BackColor = System.Drawing.Color.White;
            this.cboAgentId.ColsToDisp = 1;
            this.cboAgentId.Database = Liabrary.enumDatabase.Current;
            this.cboAgentId.DisplayMember = "AgentName";
            this.cboAgentId.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboAgentId.Enabled = false;
            this.cboAgentId.EntityName = "AccMst";
            this.cboAgentId.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboAgentId.FormattingEnabled = true;
            this.cboAgentId.FormName_WithDll = "Liabrary.frmAgentMst";
            this.cboAgentId.Location = new System.Drawing.Point(105, 46);
            this.cboAgentId.Margin = new System.Windows.Forms.Padding(4);
            this.cboAgentId.Name = "cboAgentId";
            this.cboAgentId.Size = new System.Drawing.Size(351, 30);
            this.cboAgentId.SQLQuery.Add("select  AccName as AgentName, isnull(AccMst.MobNo,\'\') MobNo, isnull(AccMst.IsDnd,\'\') IsDnd,");
            this.cboAgentId.SQLQuery.Add("AccId AgentId");
            this.cboAgentId.SQLQuery.Add("from CurrDb.AccMst");
            this.cboAgentId.SQLQuery.Add("where AccType = \'AGENT\'");
            this.cboAgentId.SQLQuery.Add("order by AccName");
            this.cboAgentId.TabIndex = 4;
            this.cboAgentId.ValueMember = "AgentId";
            // 
            // txtRefName
            // 
            this.txtRefName.AcceptsReturn = true;
            this.txtRefName.AcceptsTab = true;
            this.txtRefName.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtRefName.BackColor = System.Drawing.Color.White;
            this.txtRefName.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtRefName.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtRefName.DataType = Liabrary.enumDataType.Normal;
            this.txtRefName.DisplayFormat = "";
            this.txtRefName.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRefName.Location = new System.Drawing.Point(789, 89);
            this.txtRefName.Margin = new System.Windows.Forms.Padding(4);
            this.txtRefName.MaxLength = 60;
            this.txtRefName.Name = "txtRefName";
            this.txtRefName.Size = new System.Drawing.Size(427, 29);
            this.txtRefName.TabIndex = 7;
            this.txtRefName.ToolTip = "";
            this.txtRefName.Validating += new System.ComponentModel.CancelEventHandler(this.txtRefName_Validating);
            // 
            // txtMobNo
            // 
            this.txtMobNo.AcceptsReturn = true;
            this.txtMobNo.AcceptsTab = true;
            this.txtMobNo.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtMobNo.BackColor = System.Drawing.Color.White;
            this.txtMobNo.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMobNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMobNo.DataType = Liabrary.enumDataType.Normal;
            this.txtMobNo.DisplayFormat = "";
            this.txtMobNo.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMobNo.Location = new System.Drawing.Point(678, 89);
            this.txtMobNo.Margin = new System.Windows.Forms.Padding(4);
            this.txtMobNo.MaxLength = 10;
            this.txtMobNo.Name = "txtMobNo";
            this.txtMobNo.Size = new System.Drawing.Size(107, 29);
            this.txtMobNo.TabIndex = 6;
            this.txtMobNo.ToolTip = "";
            this.txtMobNo.Validated += new System.EventHandler(this.txtMobNo_Validated);
            // 
            // zalverioLabel10
            // 
            this.zalverioLabel10.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.zalverioLabel10.AutoSize = true;
            this.zalverioLabel10.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel10.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,                                                ((byte)(0)));
            this.zalverioLabel10.Location = new System.Drawing.Point(396, 95);
            this.zalverioLabel10.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel10.Name = "zalverioLabel10";
            this.zalverioLabel10.Size = new System.Drawing.Size(87, 17);
            this.zalverioLabel10.TabIndex = 187;
            this.zalverioLabel10.Text = "&Bal.Credit :";
            // 
            // TextBalCredit
            // 
            this.TextBalCredit.AcceptsReturn = true;
            this.TextBalCredit.AcceptsTab = true;
            this.TextBalCredit.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.TextBalCredit.BackColor = System.Drawing.Color.White;
            this.TextBalCredit.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextBalCredit.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextBalCredit.DataType = Liabrary.enumDataType.Normal;
            this.TextBalCredit.DisplayFormat = "";
            this.TextBalCredit.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextBalCredit.Location = new System.Drawing.Point(494, 89);
            this.TextBalCredit.Margin = new System.Windows.Forms.Padding(4);
            this.TextBalCredit.MaxLength = 10;
            this.TextBalCredit.Name = "TextBalCredit";
            this.TextBalCredit.Size = new System.Drawing.Size(91, 29);
            this.TextBalCredit.TabIndex = 188;
            this.TextBalCredit.ToolTip = "";
            // 
            // cboAccId
            // 
            this.cboAccId.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.cboAccId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboAccId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboAccId.BackColor = System.Drawing.Color.White;
            this.cboAccId.ColsToDisp = 1;
            this.cboAccId.Database = Liabrary.enumDatabase.Current;
            this.cboAccId.DisplayMember = "BankName";
            this.cboAccId.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboAccId.Enabled = false;
            this.cboAccId.EntityName = "AccMst";
            this.cboAccId.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboAccId.FormattingEnabled = true;
            this.cboAccId.FormName_WithDll = "Liabrary.frmAccount";
            this.cboAccId.Location = new System.Drawing.Point(545, 47);
            this.cboAccId.Margin = new System.Windows.Forms.Padding(4);
            this.cboAccId.Name = "cboAccId";
            this.cboAccId.Size = new System.Drawing.Size(459, 30);
            this.cboAccId.SQLQuery.Add("select  AM.AccName as BankName,AM.AccId,");
            this.cboAccId.SQLQuery.Add("isnull(AM.CurBal,0) CurBal, isnull(Am.CurCrDr,\'\') CurCrDr,");
            this.cboAccId.SQLQuery.Add("isnull(AM.IsDnd,\'\') IsDnd,isnull(AM.BookChr,\'\') BookChr,");
            this.cboAccId.SQLQuery.Add("isnull(AM.DrLimit,0) DrLimit,isnull(AM.CrLimit,0) CrLimit");
            this.cboAccId.SQLQuery.Add("from CurrDb.AccMst AM");
            this.cboAccId.SQLQuery.Add("where AM.AccType = \'BANK\'");
            this.cboAccId.SQLQuery.Add("order by AM.AccName");
            this.cboAccId.TabIndex = 5;
            this.cboAccId.Tag = "BANK";
            this.cboAccId.ValueMember = "AccId";
            // 
            // zalverioLabel2
            // 
            this.zalverioLabel2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.zalverioLabel2.AutoSize = true;
            this.zalverioLabel2.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,                                                ((byte)(0)));
            this.zalverioLabel2.Location = new System.Drawing.Point(480, 54);
            this.zalverioLabel2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel2.Name = "zalverioLabel2";
            this.zalverioLabel2.Size = new System.Drawing.Size(54, 17);
            this.zalverioLabel2.TabIndex = 190;
            this.zalverioLabel2.Text = "Bank :";
            // 
            // TextPcs
            // 
            this.TextPcs.AcceptsReturn = true;
            this.TextPcs.AcceptsTab = true;
            this.TextPcs.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.TextPcs.BackColor = System.Drawing.Color.White;
            this.TextPcs.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextPcs.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextPcs.DataType = Liabrary.enumDataType.Numeric;
            this.TextPcs.DisplayFormat = "N0";
            this.TextPcs.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextPcs.Location = new System.Drawing.Point(327, 89);
            this.TextPcs.Margin = new System.Windows.Forms.Padding(4);
            this.TextPcs.MaxLength = 2;
            this.TextPcs.Name = "TextPcs";
            this.TextPcs.Size = new System.Drawing.Size(66, 29);
            this.TextPcs.TabIndex = 9;
            this.TextPcs.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TextPcs.ToolTip = "";
            this.TextPcs.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TextPcs_KeyDown);
            this.TextPcs.Leave += new System.EventHandler(this.TextPcs_Leave);
            // 
            // zalverioLabel11
            // 
            this.zalverioLabel11.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.zalverioLabel11.AutoSize = true;
            this.zalverioLabel11.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel11.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,                                                ((byte)(0)));
            this.zalverioLabel11.Location = new System.Drawing.Point(275, 97);
            this.zalverioLabel11.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel11.Name = "zalverioLabel11";
            this.zalverioLabel11.Size = new System.Drawing.Size(42, 17);
            this.zalverioLabel11.TabIndex = 192;
            this.zalverioLabel11.Text = "Pcs :";
            // 
            // frmSaleBrcdMst
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1220, 715);
            this.Controls.Add(this.zalverioLabel11);
            this.Controls.Add(this.TextPcs);
            this.Controls.Add(this.cboAccId);
            this.Controls.Add(this.zalverioLabel2);
            this.Controls.Add(this.TextBalCredit);
            this.Controls.Add(this.zalverioLabel10);
            this.Controls.Add(this.txtMobNo);
            this.Controls.Add(this.cboAgentId);
            this.Controls.Add(this.zalverioLabel6);
            this.Controls.Add(this.txtRefName);
            this.Controls.Add(this.zalverioLabel3);
            this.Controls.Add(this.ComboItemId);
            this.Controls.Add(this.TextGAmt);
            this.Controls.Add(this.zalverioLabel25);
            this.Controls.Add(this.TextGstAmt);
            this.Controls.Add(this.zalverioLabel4);
            this.Controls.Add(this.TextGstPer);
            this.Controls.Add(this.zalverioLabel15);
            this.Controls.Add(this.TextDiscAmt);
            this.Controls.Add(this.zalverioLabel35);
            this.Controls.Add(this.TextDiscPer);
            this.Controls.Add(this.zalverioLabel27);
            this.Controls.Add(this.TextAmt);
            this.Controls.Add(this.zalverioLabel26);
            this.Controls.Add(this.zalverioLabel5);
            this.Controls.Add(this.zalverioLabel34);
            this.Controls.Add(this.cboTaxType);
            this.Controls.Add(this.txtInvTime);
            this.Controls.Add(this.zalverioLabel29);
            this.Controls.Add(this.zalverioLabel44);
            this.Controls.Add(this.TextPurcSubDetId);
            this.Controls.Add(this.txtInvChr);
            this.Controls.Add(this.zalverioLabel14);
            this.Controls.Add(this.cboStatus);
            this.Controls.Add(this.zalverioLabel21);
            this.Controls.Add(this.zalverioLabel19);
            this.Controls.Add(this.txtNetAmt);
            this.Controls.Add(this.zalverioLabel16);
            this.Controls.Add(this.txtTGAmt);
            this.Controls.Add(this.cboBookId);
            this.Controls.Add(this.cboMode);
            this.Controls.Add(this.zalverioLabel9);
            this.Controls.Add(this.zalverioLabel7);
            this.Controls.Add(this.txtInvDt);
            this.Controls.Add(this.txtInvNo);
            this.Controls.Add(this.zalverioLabel8);
            this.Controls.Add(this.grdPurc);
            this.Controls.Add(this.txtRemarks);
            this.Controls.Add(this.zalverioLabel1);
            this.Margin = new System.Windows.Forms.Padding(8, 7, 8, 7);
            this.MinimumSize = new System.Drawing.Size(1045, 210);
            this.msgInsertNotify = false;
            this.Name = "frmSaleBrcdMst";
            this.Text = "Sale Invoice Module(Barcode)";
            this.ViewBoxWidth = 400;
            this.InsertBefore_Click += new Liabrary.frmNavigation.eventDelegate(this.frmPurcMst_InsertBefore_Click);
            this.InsertAfter_Click += new Liabrary.frmNavigation.eventDelegate(this.frmPurcChlnMst_InsertAfter_Click);
            this.EditBefore_Click += new Liabrary.frmNavigation.eventDelegate(this.frmSaleMst_EditBefore_Click);
            this.EditAfter_Click += new Liabrary.frmNavigation.eventDelegate(this.frmPurcChlnMst_EditAfter_Click);
            this.DeleteBefore_Click += new Liabrary.frmNavigation.eventDelegate(this.frmSaleMst_DeleteBefore_Click);
            this.DeleteAfter_Click += new Liabrary.frmNavigation.eventDelegate(this.frmSaleMst_DeleteAfter_Click);
            this.SaveBefore_Click += new Liabrary.frmNavigation.eventDelegate(this.frmPurcChlnMst_SaveBefore_Click);
            this.SaveAfter_Click += new Liabrary.frmNavigation.eventDelegate(this.frmPurcMst_SaveAfter_Click);
            this.Print_Click += new Liabrary.frmNavigation.eventDelegate(this.frmSaleMst_Print_Click);
            this.View_Click += new Liabrary.frmNavigation.eventDelegate(this.frmPurcMst_View_Click);
            this.Detail_Click += new Liabrary.frmNavigation.eventDelegate(this.frmSaleMst_Detail_Click);
            this.OnLoadNav += new Liabrary.frmNavigation.LoadDelegate(this.frmPurcOrdMst_OnLoadNav);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmSaleBrcdMst_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmSaleBrcdMst_FormClosed);
            this.Load += new System.EventHandler(this.frmPurcChlnMst_Load);
            this.Controls.SetChildIndex(this.zalverioLabel1, 0);
            this.Controls.SetChildIndex(this.txtRemarks, 0);
            this.Controls.SetChildIndex(this.grdPurc, 0);
            this.Controls.SetChildIndex(this.zalverioLabel8, 0);
            this.Controls.SetChildIndex(this.txtInvNo, 0);
            this.Controls.SetChildIndex(this.txtInvDt, 0);
            this.Controls.SetChildIndex(this.zalverioLabel7, 0);
            this.Controls.SetChildIndex(this.zalverioLabel9, 0);
            this.Controls.SetChildIndex(this.cboMode, 0);
            this.Controls.SetChildIndex(this.cboBookId, 0);
            this.Controls.SetChildIndex(this.txtTGAmt, 0);
            this.Controls.SetChildIndex(this.zalverioLabel16, 0);
            this.Controls.SetChildIndex(this.txtNetAmt, 0);
            this.Controls.SetChildIndex(this.zalverioLabel19, 0);
            this.Controls.SetChildIndex(this.zalverioLabel21, 0);
            this.Controls.SetChildIndex(this.cboStatus, 0);
            this.Controls.SetChildIndex(this.zalverioLabel14, 0);
            this.Controls.SetChildIndex(this.txtInvChr, 0);
            this.Controls.SetChildIndex(this.TextPurcSubDetId, 0);
            this.Controls.SetChildIndex(this.zalverioLabel44, 0);
            this.Controls.SetChildIndex(this.zalverioLabel29, 0);
            this.Controls.SetChildIndex(this.txtInvTime, 0);
            this.Controls.SetChildIndex(this.cboTaxType, 0);
            this.Controls.SetChildIndex(this.zalverioLabel34, 0);
            this.Controls.SetChildIndex(this.zalverioLabel5, 0);
            this.Controls.SetChildIndex(this.zalverioLabel26, 0);
            this.Controls.SetChildIndex(this.TextAmt, 0);
            this.Controls.SetChildIndex(this.zalverioLabel27, 0);
            this.Controls.SetChildIndex(this.TextDiscPer, 0);
            this.Controls.SetChildIndex(this.zalverioLabel35, 0);
            this.Controls.SetChildIndex(this.TextDiscAmt, 0);
            this.Controls.SetChildIndex(this.zalverioLabel15, 0);
            this.Controls.SetChildIndex(this.TextGstPer, 0);
            this.Controls.SetChildIndex(this.zalverioLabel4, 0);
            this.Controls.SetChildIndex(this.TextGstAmt, 0);
            this.Controls.SetChildIndex(this.zalverioLabel25, 0);
            this.Controls.SetChildIndex(this.TextGAmt, 0);
            this.Controls.SetChildIndex(this.ComboItemId, 0);
            this.Controls.SetChildIndex(this.zalverioLabel3, 0);
            this.Controls.SetChildIndex(this.txtRefName, 0);
            this.Controls.SetChildIndex(this.zalverioLabel6, 0);
            this.Controls.SetChildIndex(this.cboAgentId, 0);
            this.Controls.SetChildIndex(this.txtMobNo, 0);
            this.Controls.SetChildIndex(this.zalverioLabel10, 0);
            this.Controls.SetChildIndex(this.TextBalCredit, 0);
            this.Controls.SetChildIndex(this.zalverioLabel2, 0);
            this.Controls.SetChildIndex(this.cboAccId, 0);
            this.Controls.SetChildIndex(this.TextPcs, 0);
            this.Controls.SetChildIndex(this.zalverioLabel11, 0);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdPurc)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
