using System.ComponentModel;
using System.Windows.Forms;

namespace Liabrary
{
    partial class frmInsCompMst
    {
        /// <summary>
        /// Variable nécessaire au concepteur.
        /// </summary>
        private IContainer components = null;
        private ZalverioLabel lblCollName;
        private ZalverioMultiCombo cboInsCompName;
        private ZalverioTextBox txtAmount;
        private ZalverioLabel lblCurrencyAmt;
        private ZalverioMaskTextBox txtDate;
        private ZalverioLabel zalverioLabel45;
        private ZalverioMaskTextBox txtEndDate;
        private ZalverioLabel zalverioLabel1;
        private ZalverioLabel zalverioLabel2;
        private ZalverioTextBox txtRemarks;
        private ZalverioLabel zalverioLabel3;
        private ZalverioLabel zalverioLabel4;
        private ZalverioTextBox txtPolicyName;
        private ZalverioTextBox txtPolicyNo;
        private ZalverioTextBox txtDeductionPer;
        private ZalverioLabel zalverioLabel22;
        private ZalverioMultiCombo cboAccId;
        private ZalverioLabel zalverioLabel5;
        private ZalverioTextBox txtMobNo;
        private ZalverioLabel zalverioLabel6;
        private ZalverioLabel zalverioLabel44;
        private ZalverioMultiCombo cboVehicleId;
        private ZalverioTextBox TextVehicleName;
        private ZalverioLabel zalverioLabel7;

        /// <summary>
        /// Nettoyage des ressources utilisées.
        /// </summary>
        /// <param name="disposing">true si les ressources managées doivent être supprimées ; sinon, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur Windows Form

        /// <summary>
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblCollName = new ZalverioLabel(this.components);
            this.cboInsCompName = new ZalverioMultiCombo(this.components);
            this.txtAmount = new ZalverioTextBox(this.components);
            this.lblCurrencyAmt = new ZalverioLabel(this.components);
            this.txtDate = new ZalverioMaskTextBox(this.components);
            this.zalverioLabel45 = new ZalverioLabel(this.components);
            this.txtEndDate = new ZalverioMaskTextBox(this.components);
            this.zalverioLabel1 = new ZalverioLabel(this.components);
            this.zalverioLabel2 = new ZalverioLabel(this.components);
            this.txtRemarks = new ZalverioTextBox(this.components);
            this.zalverioLabel3 = new ZalverioLabel(this.components);
            this.zalverioLabel4 = new ZalverioLabel(this.components);
            this.txtPolicyName = new ZalverioTextBox(this.components);
            this.txtPolicyNo = new ZalverioTextBox(this.components);
            this.txtDeductionPer = new ZalverioTextBox(this.components);
            this.zalverioLabel22 = new ZalverioLabel(this.components);
            this.cboAccId = new ZalverioMultiCombo(this.components);
            this.zalverioLabel5 = new ZalverioLabel(this.components);
            this.txtMobNo = new ZalverioTextBox(this.components);
            this.zalverioLabel6 = new ZalverioLabel(this.components);
            this.zalverioLabel44 = new ZalverioLabel(this.components);
            this.cboVehicleId = new ZalverioMultiCombo(this.components);
            this.TextVehicleName = new ZalverioTextBox(this.components);
            this.zalverioLabel7 = new ZalverioLabel(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // lblCollName
            // 
            this.lblCollName.AutoSize = true;
            this.lblCollName.BackColor = System.Drawing.Color.Transparent;
            this.lblCollName.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCollName.Location = new System.Drawing.Point(27, 24);
            this.lblCollName.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblCollName.Name = "lblCollName";
            this.lblCollName.Size = new System.Drawing.Size(131, 17);
            this.lblCollName.TabIndex = 0;
            this.lblCollName.Text = "Ins.Comp Name :";
            // 
            // cboInsCompName
            // 
            this.cboInsCompName.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboInsCompName.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboInsCompName.BackColor = System.Drawing.Color.White;
            this.cboInsCompName.ColsToDisp = 1;
            this.cboInsCompName.Database = enumDatabase.Current;
            this.cboInsCompName.DisplayMember = "InsCompName";
            this.cboInsCompName.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboInsCompName.EntityName = "InsCompMst";
            this.cboInsCompName.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboInsCompName.FormattingEnabled = true;
            this.cboInsCompName.Location = new System.Drawing.Point(169, 20);
            this.cboInsCompName.Margin = new System.Windows.Forms.Padding(4);
            this.cboInsCompName.Name = "cboInsCompName";
            this.cboInsCompName.Size = new System.Drawing.Size(531, 28);
            this.cboInsCompName.TabIndex = 1;
            this.cboInsCompName.ValueMember = "InsCompName";
            this.cboInsCompName.Validating += new System.ComponentModel.CancelEventHandler(this.cboVehicleName_Validating);
            this.cboInsCompName.Validated += new System.EventHandler(this.cboInsCompName_Validated);
            // 
            // txtAmount
            // 
            this.txtAmount.BackColor = System.Drawing.Color.White;
            this.txtAmount.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtAmount.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtAmount.DataType = enumDataType.NumericOnly;
            this.txtAmount.DisplayFormat = "N2";
            this.txtAmount.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAmount.Location = new System.Drawing.Point(169, 126);
            this.txtAmount.Margin = new System.Windows.Forms.Padding(4);
            this.txtAmount.MaxLength = 9;
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.Size = new System.Drawing.Size(199, 27);
            this.txtAmount.TabIndex = 6;
            this.txtAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAmount.ToolTip = "";
            this.txtAmount.TextChanged += new System.EventHandler(this.txtAmount_TextChanged);
            this.txtAmount.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtAmount_KeyDown);
            // 
            // lblCurrencyAmt
            // 
            this.lblCurrencyAmt.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblCurrencyAmt.AutoSize = true;
            this.lblCurrencyAmt.BackColor = System.Drawing.Color.Transparent;
            this.lblCurrencyAmt.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCurrencyAmt.Location = new System.Drawing.Point(67, 129);
            this.lblCurrencyAmt.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblCurrencyAmt.Name = "lblCurrencyAmt";
            this.lblCurrencyAmt.Size = new System.Drawing.Size(91, 20);
            this.lblCurrencyAmt.TabIndex = 138;
            this.lblCurrencyAmt.Text = "Amount :";
            // 
            // txtDate
            // 
            this.txtDate.BackColor = System.Drawing.Color.White;
            this.txtDate.DataType = enumDataType.Date;
            this.txtDate.DisplayFormat = "dd/MM/yyyy";
            this.txtDate.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtDate.Location = new System.Drawing.Point(169, 91);
            this.txtDate.Margin = new System.Windows.Forms.Padding(4);
            this.txtDate.Mask = "00/00/0000";
            this.txtDate.Name = "txtDate";
            this.txtDate.Size = new System.Drawing.Size(118, 27);
            this.txtDate.TabIndex = 4;
            // 
            // zalverioLabel45
            // 
            this.zalverioLabel45.AutoSize = true;
            this.zalverioLabel45.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel45.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.zalverioLabel45.Location = new System.Drawing.Point(46, 93);
            this.zalverioLabel45.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel45.Name = "zalverioLabel45";
            this.zalverioLabel45.Size = new System.Drawing.Size(112, 20);
            this.zalverioLabel45.TabIndex = 210;
            this.zalverioLabel45.Text = "Start Date :";
            // 
            // txtEndDate
            // 
            this.txtEndDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtEndDate.BackColor = System.Drawing.Color.White;
            this.txtEndDate.DataType = enumDataType.Date;
            this.txtEndDate.DisplayFormat = "dd/MM/yyyy";
            this.txtEndDate.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtEndDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtEndDate.Location = new System.Drawing.Point(487, 89);
            this.txtEndDate.Margin = new System.Windows.Forms.Padding(4);
            this.txtEndDate.Mask = "00/00/0000";
            this.txtEndDate.Name = "txtEndDate";
            this.txtEndDate.Size = new System.Drawing.Size(118, 27);
            this.txtEndDate.TabIndex = 5;
            // 
            // zalverioLabel1
            // 
            this.zalverioLabel1.AutoSize = true;
            this.zalverioLabel1.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel1.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.zalverioLabel1.Location = new System.Drawing.Point(383, 93);
            this.zalverioLabel1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel1.Name = "zalverioLabel1";
            this.zalverioLabel1.Size = new System.Drawing.Size(102, 20);
            this.zalverioLabel1.TabIndex = 212;
            this.zalverioLabel1.Text = "End Date :";
            // 
            // zalverioLabel2
            // 
            this.zalverioLabel2.AutoSize = true;
            this.zalverioLabel2.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel2.Location = new System.Drawing.Point(81, 312);
            this.zalverioLabel2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel2.Name = "zalverioLabel2";
            this.zalverioLabel2.Size = new System.Drawing.Size(80, 17);
            this.zalverioLabel2.TabIndex = 214;
            this.zalverioLabel2.Text = "Remarks :";
            // 
            // txtRemarks
            // 
            this.txtRemarks.BackColor = System.Drawing.Color.White;
            this.txtRemarks.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtRemarks.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtRemarks.DataType = enumDataType.Normal;
            this.txtRemarks.DisplayFormat = "";
            this.txtRemarks.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRemarks.Location = new System.Drawing.Point(169, 308);
            this.txtRemarks.Margin = new System.Windows.Forms.Padding(4);
            this.txtRemarks.Name = "txtRemarks";
            this.txtRemarks.Size = new System.Drawing.Size(532, 27);
            this.txtRemarks.TabIndex = 11;
            this.txtRemarks.ToolTip = "";
            // 
            // zalverioLabel3
            // 
            this.zalverioLabel3.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.zalverioLabel3.AutoSize = true;
            this.zalverioLabel3.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel3.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel3.Location = new System.Drawing.Point(30, 57);
            this.zalverioLabel3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel3.Name = "zalverioLabel3";
            this.zalverioLabel3.Size = new System.Drawing.Size(128, 20);
            this.zalverioLabel3.TabIndex = 216;
            this.zalverioLabel3.Text = "Policy Name :";
            // 
            // zalverioLabel4
            // 
            this.zalverioLabel4.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.zalverioLabel4.AutoSize = true;
            this.zalverioLabel4.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel4.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel4.Location = new System.Drawing.Point(392, 55);
            this.zalverioLabel4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel4.Name = "zalverioLabel4";
            this.zalverioLabel4.Size = new System.Drawing.Size(95, 20);
            this.zalverioLabel4.TabIndex = 218;
            this.zalverioLabel4.Text = "PolicyNo :";
            // 
            // txtPolicyName
            // 
            this.txtPolicyName.BackColor = System.Drawing.Color.White;
            this.txtPolicyName.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPolicyName.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPolicyName.DataType = enumDataType.Normal;
            this.txtPolicyName.DisplayFormat = "";
            this.txtPolicyName.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPolicyName.Location = new System.Drawing.Point(169, 56);
            this.txtPolicyName.Margin = new System.Windows.Forms.Padding(4);
            this.txtPolicyName.Name = "txtPolicyName";
            this.txtPolicyName.Size = new System.Drawing.Size(214, 27);
            this.txtPolicyName.TabIndex = 2;
            this.txtPolicyName.ToolTip = "";
            // 
            // txtPolicyNo
            // 
            this.txtPolicyNo.BackColor = System.Drawing.Color.White;
            this.txtPolicyNo.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPolicyNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPolicyNo.DataType = enumDataType.Normal;
            this.txtPolicyNo.DisplayFormat = "";
            this.txtPolicyNo.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPolicyNo.Location = new System.Drawing.Point(487, 55);
            this.txtPolicyNo.Margin = new System.Windows.Forms.Padding(4);
            this.txtPolicyNo.Name = "txtPolicyNo";
            this.txtPolicyNo.Size = new System.Drawing.Size(214, 27);
            this.txtPolicyNo.TabIndex = 3;
            this.txtPolicyNo.ToolTip = "";
            // 
            // txtDeductionPer
            // 
            this.txtDeductionPer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDeductionPer.BackColor = System.Drawing.Color.White;
            this.txtDeductionPer.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDeductionPer.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDeductionPer.DataType = enumDataType.NumericOnly;
            this.txtDeductionPer.DisplayFormat = "N3";
            this.txtDeductionPer.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDeductionPer.Location = new System.Drawing.Point(487, 125);
            this.txtDeductionPer.Margin = new System.Windows.Forms.Padding(4);
            this.txtDeductionPer.MaxLength = 6;
            this.txtDeductionPer.Name = "txtDeductionPer";
            this.txtDeductionPer.Size = new System.Drawing.Size(72, 29);
            this.txtDeductionPer.TabIndex = 7;
            this.txtDeductionPer.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDeductionPer.ToolTip = "";
            // 
            // zalverioLabel22
            // 
            this.zalverioLabel22.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel22.AutoSize = true;
            this.zalverioLabel22.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel22.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel22.Location = new System.Drawing.Point(380, 125);
            this.zalverioLabel22.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel22.Name = "zalverioLabel22";
            this.zalverioLabel22.Size = new System.Drawing.Size(104, 20);
            this.zalverioLabel22.TabIndex = 236;
            this.zalverioLabel22.Text = "Deduction:";
            // 
            // cboAccId
            // 
            this.cboAccId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboAccId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboAccId.BackColor = System.Drawing.Color.White;
            this.cboAccId.ColsToDisp = 4;
            this.cboAccId.Database = enumDatabase.Current;
            this.cboAccId.DisplayMember = "AccName";
            this.cboAccId.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboAccId.Enabled = false;
            this.cboAccId.EntityName = "AccMst";
            this.cboAccId.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboAccId.FormattingEnabled = true;
            this.cboAccId.FormName_WithDll = "Liabrary.frmAccount";
            this.cboAccId.Location = new System.Drawing.Point(169, 162);
            this.cboAccId.Margin = new System.Windows.Forms.Padding(4);
            this.cboAccId.Name = "cboAccId";
            this.cboAccId.Size = new System.Drawing.Size(390, 30);
            this.cboAccId.SQLQuery.Add("select  AM.AccName, AM.AccCode, AM.BlockNo,AM.Street,AM.LandMark,isnull(AreaMst.AreaName,\'\'"+
        ") AreaName,CM.CityName,AM.AgentId,");
            this.cboAccId.SQLQuery.Add("isnull(AM.AdharNo,\'\') AdharNo,AM.PAN as PAN,isnull(AM.AccType,\'\') AccType,isnull(AM.A" +
        "pplyTcs,\'\') ApplyTcs,");
            this.cboAccId.SQLQuery.Add("isnull(AgentMst.AccName,\'\') AgentName,isnull(CategoryMst.CategoryName,\'\') Categor" +
        "y,");
            this.cboAccId.SQLQuery.Add("isnull(TransportMst.TransportName,\'\') TransportName,isnull(StationMst.CityName,\'\') " +
        "Station,");
            this.cboAccId.SQLQuery.Add("isnull(AcGrpMst.AcGrpName,\'\') AcGrpName,AM.AccId,isnull(AM.CategoryId,0) CategoryId" +
        ",isnull(AM.GstNo,\'\') GstNo,isnull(AM.DueDays,0) DueDays,");
            this.cboAccId.SQLQuery.Add("isnull(AM.NewGstNo,\'\') NewGstNo, isnull(AM.AcGrpId,0) AcGrpId,isnull(AM.DiscPer,0) D" +
        "iscPer,isnull(AM.DiscPer1,0) DiscPer1,");
            this.cboAccId.SQLQuery.Add("isnull(AM.CurBal,0) CurBal, isnull(Am.CurCrDr,\'\') CurCrDr,isnull(AM.MobNo,\'\') MobNo,");
            this.cboAccId.SQLQuery.Add("isnull(AM.IsDnd,\'\') IsDnd,isnull(AM.TransportId,0) TransportId,isnull(AM.StationId" +
        ",0) StationId,");
            this.cboAccId.SQLQuery.Add("isnull(AM.DrLimit,0) DrLimit,isnull(AM.DrLimitDays,0) DrLimitDays,isnull(AM.CrLimit" +
        ",0) CrLimit,isnull(AM.BlackList,\'\') BlackList,");
            this.cboAccId.SQLQuery.Add("isnull(AM.AccType,\'\') AccType,isnull(AM.CategoryType,\'\') CategoryType,");
            this.cboAccId.SQLQuery.Add("isnull(StateMst.StateName,\'\') StateName,isnull(AM.Range,\'\') Range,isnull(StateMst.Stat" +
        "eName,\'\') StateName,isnull(AM.NewGstNo,\'\') NewGstNo");
            this.cboAccId.SQLQuery.Add("from CurrDb.AccMst AM");
            this.cboAccId.SQLQuery.Add("left join CurrDb.AcGrpMst on AcGrpMst.AcGrpId = AM.AcGrpId");
            this.cboAccId.SQLQuery.Add("left join CurrDb.CityMst CM on AM.CityId = CM.CityId");
            this.cboAccId.SQLQuery.Add("left join CurrDb.AccMst AgentMst on AgentMst.AccId = AM.AgentId");
            this.cboAccId.SQLQuery.Add("left join CurrDb.CategoryMst on CategoryMst.CategoryId = AM.CategoryId");
            this.cboAccId.SQLQuery.Add("left join CurrDb.TransportMst on TransportMst.TransportId = AM.TransportId");
            this.cboAccId.SQLQuery.Add("left join CurrDb.CityMst StationMst on StationMst.CityId = AM.StationId");
            this.cboAccId.SQLQuery.Add("left join CurrDb.StateMst StateMst on StateMst.StateId = AM.StateId");
            this.cboAccId.SQLQuery.Add("left join CurrDb.AreaMst on AreaMst.AreaId = AM.AreaId");
            this.cboAccId.SQLQuery.Add("where AM.AccType  In (\'COMMON\',\'SALES\',\'PURCHASE\',\'CASH\')");
            this.cboAccId.SQLQuery.Add("And isnull(AM.IsActive,\'\') <> \'N\'");
            this.cboAccId.SQLQuery.Add("order by AM.AccName");
            this.cboAccId.TabIndex = 8;
            this.cboAccId.Tag = "CUSTOMER";
            this.cboAccId.ValueMember = "AccId";
            // 
            // zalverioLabel5
            // 
            this.zalverioLabel5.AutoSize = true;
            this.zalverioLabel5.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel5.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.zalverioLabel5.Location = new System.Drawing.Point(52, 167);
            this.zalverioLabel5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel5.Name = "zalverioLabel5";
            this.zalverioLabel5.Size = new System.Drawing.Size(106, 20);
            this.zalverioLabel5.TabIndex = 238;
            this.zalverioLabel5.Text = "Customer :";
            // 
            // txtMobNo
            // 
            this.txtMobNo.BackColor = System.Drawing.Color.White;
            this.txtMobNo.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMobNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMobNo.DataType = enumDataType.Normal;
            this.txtMobNo.DisplayFormat = "";
            this.txtMobNo.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMobNo.Location = new System.Drawing.Point(169, 200);
            this.txtMobNo.Margin = new System.Windows.Forms.Padding(4);
            this.txtMobNo.Name = "txtMobNo";
            this.txtMobNo.Size = new System.Drawing.Size(214, 27);
            this.txtMobNo.TabIndex = 9;
            this.txtMobNo.ToolTip = "";
            // 
            // zalverioLabel6
            // 
            this.zalverioLabel6.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.zalverioLabel6.AutoSize = true;
            this.zalverioLabel6.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel6.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel6.Location = new System.Drawing.Point(80, 200);
            this.zalverioLabel6.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel6.Name = "zalverioLabel6";
            this.zalverioLabel6.Size = new System.Drawing.Size(78, 20);
            this.zalverioLabel6.TabIndex = 240;
            this.zalverioLabel6.Text = "Mobile :";
            // 
            // zalverioLabel44
            // 
            this.zalverioLabel44.AutoSize = true;
            this.zalverioLabel44.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel44.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.zalverioLabel44.Location = new System.Drawing.Point(74, 240);
            this.zalverioLabel44.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel44.Name = "zalverioLabel44";
            this.zalverioLabel44.Size = new System.Drawing.Size(84, 20);
            this.zalverioLabel44.TabIndex = 242;
            this.zalverioLabel44.Text = "Vehicle :";
            // 
            // cboVehicleId
            // 
            this.cboVehicleId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboVehicleId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboVehicleId.BackColor = System.Drawing.Color.White;
            this.cboVehicleId.ColsToDisp = 1;
            this.cboVehicleId.Database = enumDatabase.Current;
            this.cboVehicleId.DisplayMember = "VehicleNumber";
            this.cboVehicleId.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboVehicleId.Enabled = false;
            this.cboVehicleId.EntityName = "VehicleMst";
            this.cboVehicleId.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboVehicleId.FormattingEnabled = true;
            this.cboVehicleId.FormName_WithDll = "Liabrary.frmVehicleMst";
            this.cboVehicleId.Location = new System.Drawing.Point(169, 235);
            this.cboVehicleId.Margin = new System.Windows.Forms.Padding(4);
            this.cboVehicleId.Name = "cboVehicleId";
            this.cboVehicleId.Size = new System.Drawing.Size(390, 30);
            this.cboVehicleId.SQLQuery.Add("select  isnull(VehicleNumber,\'\') VehicleNumber, isnull(VehicleName,\'\') VehicleName, i" +
        "snull(VehicleMst.DriverId,0) DriverId, VehicleId ");
            this.cboVehicleId.SQLQuery.Add("from CurrDb.VehicleMst");
            this.cboVehicleId.SQLQuery.Add("order by VehicleNumber");
            this.cboVehicleId.TabIndex = 10;
            this.cboVehicleId.ValueMember = "VehicleId";
            this.cboVehicleId.Validated += new System.EventHandler(this.cboVehicleId_Validated);
            // 
            // TextVehicleName
            // 
            this.TextVehicleName.BackColor = System.Drawing.Color.White;
            this.TextVehicleName.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextVehicleName.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextVehicleName.DataType = enumDataType.Normal;
            this.TextVehicleName.DisplayFormat = "";
            this.TextVehicleName.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextVehicleName.Location = new System.Drawing.Point(169, 273);
            this.TextVehicleName.Margin = new System.Windows.Forms.Padding(4);
            this.TextVehicleName.Name = "TextVehicleName";
            this.TextVehicleName.ReadOnly = true;
            this.TextVehicleName.Size = new System.Drawing.Size(214, 27);
            this.TextVehicleName.TabIndex = 243;
            this.TextVehicleName.TabStop = false;
            this.TextVehicleName.ToolTip = "";
            // 
            // zalverioLabel7
            // 
            this.zalverioLabel7.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.zalverioLabel7.AutoSize = true;
            this.zalverioLabel7.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel7.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel7.Location = new System.Drawing.Point(21, 273);
            this.zalverioLabel7.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel7.Name = "zalverioLabel7";
            this.zalverioLabel7.Size = new System.Drawing.Size(140, 20);
            this.zalverioLabel7.TabIndex = 244;
            this.zalverioLabel7.Text = "Vehicle Name :";
            // 
            // frmInsCompMst
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(863, 387);
            this.Controls.Add(this.zalverioLabel7);
            this.Controls.Add(this.TextVehicleName);
            this.Controls.Add(this.zalverioLabel44);
            this.Controls.Add(this.cboVehicleId);
            this.Controls.Add(this.txtMobNo);
            this.Controls.Add(this.zalverioLabel6);
            this.Controls.Add(this.cboAccId);
            this.Controls.Add(this.zalverioLabel5);
            this.Controls.Add(this.txtDeductionPer);
            this.Controls.Add(this.zalverioLabel22);
            this.Controls.Add(this.txtPolicyNo);
            this.Controls.Add(this.txtPolicyName);
            this.Controls.Add(this.zalverioLabel4);
            this.Controls.Add(this.zalverioLabel3);
            this.Controls.Add(this.zalverioLabel2);
            this.Controls.Add(this.txtRemarks);
            this.Controls.Add(this.txtEndDate);
            this.Controls.Add(this.zalverioLabel1);
            this.Controls.Add(this.txtDate);
            this.Controls.Add(this.zalverioLabel45);
            this.Controls.Add(this.txtAmount);
            this.Controls.Add(this.lblCurrencyAmt);
            this.Controls.Add(this.cboInsCompName);
            this.Controls.Add(this.lblCollName);
            this.EntityName = "DriverMst";
            this.Margin = new System.Windows.Forms.Padding(6, 4, 6, 4);
            this.MinimumSize = new System.Drawing.Size(881, 207);
            this.msgInsertAfterSave = false;
            this.Name = "frmInsCompMst";
            this.Text = "Insurance Master";
            this.InsertAfter_Click += new Liabrary.frmNavigation.eventDelegate(this.frmSalesManMst_InsertAfter_Click);
            this.DeleteAfter_Click += new Liabrary.frmNavigation.eventDelegate(this.FrmInsCompMst_DeleteAfter_Click);
            this.SaveAfter_Click += new Liabrary.frmNavigation.eventDelegate(this.frmSalesManMst_SaveAfter_Click);
            this.View_Click += new Liabrary.frmNavigation.eventDelegate(this.frmSalesManMst_View_Click);
            this.OnLoadNav += new Liabrary.frmNavigation.LoadDelegate(this.CollByMst_OnLoadNav);
            this.Load += new System.EventHandler(this.CollByMst_Load);
            this.Controls.SetChildIndex(this.lblCollName, 0);
            this.Controls.SetChildIndex(this.cboInsCompName, 0);
            this.Controls.SetChildIndex(this.lblCurrencyAmt, 0);
            this.Controls.SetChildIndex(this.txtAmount, 0);
            this.Controls.SetChildIndex(this.zalverioLabel45, 0);
            this.Controls.SetChildIndex(this.txtDate, 0);
            this.Controls.SetChildIndex(this.zalverioLabel1, 0);
            this.Controls.SetChildIndex(this.txtEndDate, 0);
            this.Controls.SetChildIndex(this.txtRemarks, 0);
            this.Controls.SetChildIndex(this.zalverioLabel2, 0);
            this.Controls.SetChildIndex(this.zalverioLabel3, 0);
            this.Controls.SetChildIndex(this.zalverioLabel4, 0);
            this.Controls.SetChildIndex(this.txtPolicyName, 0);
            this.Controls.SetChildIndex(this.txtPolicyNo, 0);
            this.Controls.SetChildIndex(this.zalverioLabel22, 0);
            this.Controls.SetChildIndex(this.txtDeductionPer, 0);
            this.Controls.SetChildIndex(this.zalverioLabel5, 0);
            this.Controls.SetChildIndex(this.cboAccId, 0);
            this.Controls.SetChildIndex(this.zalverioLabel6, 0);
            this.Controls.SetChildIndex(this.txtMobNo, 0);
            this.Controls.SetChildIndex(this.cboVehicleId, 0);
            this.Controls.SetChildIndex(this.zalverioLabel44, 0);
            this.Controls.SetChildIndex(this.TextVehicleName, 0);
            this.Controls.SetChildIndex(this.zalverioLabel7, 0);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
