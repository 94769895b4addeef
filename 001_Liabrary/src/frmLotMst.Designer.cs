namespace Liabrary
{
    partial class frmLotMst
    {
        private System.ComponentModel.IContainer components = null;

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
            this.lblUnitName = new ZalverioLabel(this.components);
            this.cboLotNo = new ZalverioMultiCombo(this.components);
            this.zalverioLabel1 = new ZalverioLabel(this.components);
            this.TextRemarks = new ZalverioTextBox(this.components);
            this.zalverioLabel32 = new ZalverioLabel(this.components);
            this.txtComplitionTime1 = new ZalverioMaskTextBox(this.components);
            this.zalverioLabel34 = new ZalverioLabel(this.components);
            this.txtComplitionDate1 = new ZalverioMaskTextBox(this.components);
            this.zalverioLabel12 = new ZalverioLabel(this.components);
            this.txtPlanningTime3 = new ZalverioMaskTextBox(this.components);
            this.txtPlanningDate3 = new ZalverioMaskTextBox(this.components);
            this.txtPlanningTime2 = new ZalverioMaskTextBox(this.components);
            this.txtPlanningDate2 = new ZalverioMaskTextBox(this.components);
            this.zalverioLabel24 = new ZalverioLabel(this.components);
            this.txtPlanningTime1 = new ZalverioMaskTextBox(this.components);
            this.zalverioLabel2 = new ZalverioLabel(this.components);
            this.txtPlanningDate1 = new ZalverioMaskTextBox(this.components);
            this.zalverioLabel8 = new ZalverioLabel(this.components);
            this.zalverioLabel62 = new ZalverioLabel(this.components);
            this.zalverioLabel63 = new ZalverioLabel(this.components);
            this.cboPlanning1 = new ZalverioMultiCombo(this.components);
            this.zalverioLabel3 = new ZalverioLabel(this.components);
            this.zalverioLabel4 = new ZalverioLabel(this.components);
            this.cboPlanning2 = new ZalverioMultiCombo(this.components);
            this.zalverioLabel64 = new ZalverioLabel(this.components);
            this.zalverioLabel65 = new ZalverioLabel(this.components);
            this.cboPlanning3 = new ZalverioMultiCombo(this.components);
            this.zalverioLabel66 = new ZalverioLabel(this.components);
            this.zalverioLabel67 = new ZalverioLabel(this.components);
            this.cboPlanning4 = new ZalverioMultiCombo(this.components);
            this.zalverioLabel10 = new ZalverioLabel(this.components);
            this.zalverioLabel19 = new ZalverioLabel(this.components);
            this.txtPlanningDate4 = new ZalverioMaskTextBox(this.components);
            this.txtPlanningTime4 = new ZalverioMaskTextBox(this.components);
            this.zalverioLabel22 = new ZalverioLabel(this.components);
            this.cboPlanning5 = new ZalverioMultiCombo(this.components);
            this.zalverioLabel68 = new ZalverioLabel(this.components);
            this.zalverioLabel69 = new ZalverioLabel(this.components);
            this.txtPlanningDate5 = new ZalverioMaskTextBox(this.components);
            this.txtPlanningTime5 = new ZalverioMaskTextBox(this.components);
            this.zalverioLabel70 = new ZalverioLabel(this.components);
            this.cboPlanning6 = new ZalverioMultiCombo(this.components);
            this.zalverioLabel71 = new ZalverioLabel(this.components);
            this.zalverioLabel72 = new ZalverioLabel(this.components);
            this.txtPlanningDate6 = new ZalverioMaskTextBox(this.components);
            this.txtPlanningTime6 = new ZalverioMaskTextBox(this.components);
            this.zalverioLabel73 = new ZalverioLabel(this.components);
            this.cboPlanning7 = new ZalverioMultiCombo(this.components);
            this.zalverioLabel74 = new ZalverioLabel(this.components);
            this.zalverioLabel75 = new ZalverioLabel(this.components);
            this.txtPlanningDate7 = new ZalverioMaskTextBox(this.components);
            this.txtPlanningTime7 = new ZalverioMaskTextBox(this.components);
            this.zalverioLabel76 = new ZalverioLabel(this.components);
            this.cboPlanning8 = new ZalverioMultiCombo(this.components);
            this.zalverioLabel77 = new ZalverioLabel(this.components);
            this.zalverioLabel78 = new ZalverioLabel(this.components);
            this.txtPlanningDate8 = new ZalverioMaskTextBox(this.components);
            this.txtPlanningTime8 = new ZalverioMaskTextBox(this.components);
            this.zalverioLabel79 = new ZalverioLabel(this.components);
            this.cboPlanning9 = new ZalverioMultiCombo(this.components);
            this.zalverioLabel80 = new ZalverioLabel(this.components);
            this.zalverioLabel81 = new ZalverioLabel(this.components);
            this.txtPlanningDate9 = new ZalverioMaskTextBox(this.components);
            this.txtPlanningTime9 = new ZalverioMaskTextBox(this.components);
            this.zalverioLabel82 = new ZalverioLabel(this.components);
            this.cboPlanning10 = new ZalverioMultiCombo(this.components);
            this.zalverioLabel83 = new ZalverioLabel(this.components);
            this.zalverioLabel84 = new ZalverioLabel(this.components);
            this.txtPlanningDate10 = new ZalverioMaskTextBox(this.components);
            this.txtPlanningTime10 = new ZalverioMaskTextBox(this.components);
            this.txtComplitionTime2 = new ZalverioMaskTextBox(this.components);
            this.txtComplitionDate2 = new ZalverioMaskTextBox(this.components);
            this.zalverioLabel5 = new ZalverioLabel(this.components);
            this.zalverioLabel6 = new ZalverioLabel(this.components);
            this.txtComplitionTime3 = new ZalverioMaskTextBox(this.components);
            this.txtComplitionDate3 = new ZalverioMaskTextBox(this.components);
            this.zalverioLabel7 = new ZalverioLabel(this.components);
            this.zalverioLabel9 = new ZalverioLabel(this.components);
            this.txtComplitionTime4 = new ZalverioMaskTextBox(this.components);
            this.txtComplitionDate4 = new ZalverioMaskTextBox(this.components);
            this.zalverioLabel11 = new ZalverioLabel(this.components);
            this.zalverioLabel13 = new ZalverioLabel(this.components);
            this.txtComplitionTime5 = new ZalverioMaskTextBox(this.components);
            this.txtComplitionDate5 = new ZalverioMaskTextBox(this.components);
            this.zalverioLabel14 = new ZalverioLabel(this.components);
            this.zalverioLabel15 = new ZalverioLabel(this.components);
            this.txtComplitionTime6 = new ZalverioMaskTextBox(this.components);
            this.txtComplitionDate6 = new ZalverioMaskTextBox(this.components);
            this.zalverioLabel16 = new ZalverioLabel(this.components);
            this.zalverioLabel17 = new ZalverioLabel(this.components);
            this.txtComplitionTime7 = new ZalverioMaskTextBox(this.components);
            this.txtComplitionDate7 = new ZalverioMaskTextBox(this.components);
            this.zalverioLabel18 = new ZalverioLabel(this.components);
            this.zalverioLabel20 = new ZalverioLabel(this.components);
            this.txtComplitionTime8 = new ZalverioMaskTextBox(this.components);
            this.txtComplitionDate8 = new ZalverioMaskTextBox(this.components);
            this.zalverioLabel21 = new ZalverioLabel(this.components);
            this.zalverioLabel23 = new ZalverioLabel(this.components);
            this.txtComplitionTime9 = new ZalverioMaskTextBox(this.components);
            this.txtComplitionDate9 = new ZalverioMaskTextBox(this.components);
            this.zalverioLabel25 = new ZalverioLabel(this.components);
            this.zalverioLabel26 = new ZalverioLabel(this.components);
            this.txtComplitionTime10 = new ZalverioMaskTextBox(this.components);
            this.txtComplitionDate10 = new ZalverioMaskTextBox(this.components);
            this.zalverioLabel27 = new ZalverioLabel(this.components);
            this.zalverioLabel28 = new ZalverioLabel(this.components);
            this.txtExpDt = new ZalverioTextBox(this.components);
            this.zalverioLabel29 = new ZalverioLabel(this.components);
            this.zalverioLabel30 = new ZalverioLabel(this.components);
            this.txtPkgDt = new ZalverioTextBox(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // lblUnitName
            // 
            this.lblUnitName.AutoSize = true;
            this.lblUnitName.BackColor = System.Drawing.Color.Transparent;
            this.lblUnitName.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUnitName.Location = new System.Drawing.Point(12, 18);
            this.lblUnitName.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblUnitName.Name = "lblUnitName";
            this.lblUnitName.Size = new System.Drawing.Size(66, 17);
            this.lblUnitName.TabIndex = 4;
            this.lblUnitName.Text = "LotNo. :";
            // 
            // cboLotNo
            // 
            this.cboLotNo.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboLotNo.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboLotNo.BackColor = System.Drawing.Color.White;
            this.cboLotNo.ColsToDisp = 1;
            this.cboLotNo.Database = enumDatabase.Current;
            this.cboLotNo.DisplayMember = "LotNo";
            this.cboLotNo.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboLotNo.EntityName = "LotMst";
            this.cboLotNo.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboLotNo.FormattingEnabled = true;
            this.cboLotNo.Location = new System.Drawing.Point(86, 12);
            this.cboLotNo.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cboLotNo.Name = "cboLotNo";
            this.cboLotNo.Size = new System.Drawing.Size(374, 28);
            this.cboLotNo.TabIndex = 1;
            this.cboLotNo.ValueMember = "LotNo";
            this.cboLotNo.Validating += new System.ComponentModel.CancelEventHandler(this.cboLotName_Validating);
            this.cboLotNo.Validated += new System.EventHandler(this.cboLotNo_Validated);
            // 
            // zalverioLabel1
            // 
            this.zalverioLabel1.AutoSize = true;
            this.zalverioLabel1.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel1.Location = new System.Drawing.Point(478, 501);
            this.zalverioLabel1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel1.Name = "zalverioLabel1";
            this.zalverioLabel1.Size = new System.Drawing.Size(80, 17);
            this.zalverioLabel1.TabIndex = 48;
            this.zalverioLabel1.Text = "Remarks :";
            // 
            // TextRemarks
            // 
            this.TextRemarks.BackColor = System.Drawing.Color.White;
            this.TextRemarks.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextRemarks.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextRemarks.DataType = enumDataType.Normal;
            this.TextRemarks.DisplayFormat = "";
            this.TextRemarks.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextRemarks.Location = new System.Drawing.Point(571, 494);
            this.TextRemarks.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.TextRemarks.Name = "txtRemarks";
            this.TextRemarks.Size = new System.Drawing.Size(376, 27);
            this.TextRemarks.TabIndex = 52;
            this.TextRemarks.ToolTip = "";
            // 
            // zalverioLabel32
            // 
            this.zalverioLabel32.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.zalverioLabel32.AutoSize = true;
            this.zalverioLabel32.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel32.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel32.Location = new System.Drawing.Point(804, 93);
            this.zalverioLabel32.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel32.Name = "zalverioLabel32";
            this.zalverioLabel32.Size = new System.Drawing.Size(51, 20);
            this.zalverioLabel32.TabIndex = 392;
            this.zalverioLabel32.Text = "Time";
            // 
            // txtComplitionTime1
            // 
            this.txtComplitionTime1.BackColor = System.Drawing.Color.White;
            this.txtComplitionTime1.DataType = enumDataType.Time;
            this.txtComplitionTime1.DisplayFormat = "hh:mm tt";
            this.txtComplitionTime1.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtComplitionTime1.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtComplitionTime1.Location = new System.Drawing.Point(854, 88);
            this.txtComplitionTime1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtComplitionTime1.Mask = "00:00 AM";
            this.txtComplitionTime1.Name = "txtComplitionTime1";
            this.txtComplitionTime1.Size = new System.Drawing.Size(93, 29);
            this.txtComplitionTime1.TabIndex = 6;
            this.txtComplitionTime1.TabStop = false;
            // 
            // zalverioLabel34
            // 
            this.zalverioLabel34.AutoSize = true;
            this.zalverioLabel34.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel34.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel34.Location = new System.Drawing.Point(636, 95);
            this.zalverioLabel34.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel34.Name = "zalverioLabel34";
            this.zalverioLabel34.Size = new System.Drawing.Size(41, 17);
            this.zalverioLabel34.TabIndex = 390;
            this.zalverioLabel34.Text = "Date";
            // 
            // txtComplitionDate1
            // 
            this.txtComplitionDate1.BackColor = System.Drawing.Color.White;
            this.txtComplitionDate1.DataType = enumDataType.Date;
            this.txtComplitionDate1.DisplayFormat = "dd/MM/yyyy";
            this.txtComplitionDate1.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtComplitionDate1.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtComplitionDate1.Location = new System.Drawing.Point(680, 89);
            this.txtComplitionDate1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtComplitionDate1.Mask = "00/00/0000";
            this.txtComplitionDate1.Name = "txtComplitionDate1";
            this.txtComplitionDate1.Size = new System.Drawing.Size(117, 27);
            this.txtComplitionDate1.TabIndex = 5;
            this.txtComplitionDate1.TabStop = false;
            // 
            // zalverioLabel12
            // 
            this.zalverioLabel12.AutoSize = true;
            this.zalverioLabel12.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel12.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel12.Location = new System.Drawing.Point(8, 213);
            this.zalverioLabel12.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel12.Name = "zalverioLabel12";
            this.zalverioLabel12.Size = new System.Drawing.Size(71, 17);
            this.zalverioLabel12.TabIndex = 401;
            this.zalverioLabel12.Text = "Process4";
            // 
            // txtPlanningTime3
            // 
            this.txtPlanningTime3.BackColor = System.Drawing.Color.White;
            this.txtPlanningTime3.DataType = enumDataType.Time;
            this.txtPlanningTime3.DisplayFormat = "hh:mm tt";
            this.txtPlanningTime3.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPlanningTime3.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtPlanningTime3.Location = new System.Drawing.Point(530, 169);
            this.txtPlanningTime3.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtPlanningTime3.Mask = "00:00 AM";
            this.txtPlanningTime3.Name = "txtPlanningTime3";
            this.txtPlanningTime3.Size = new System.Drawing.Size(99, 29);
            this.txtPlanningTime3.TabIndex = 14;
            this.txtPlanningTime3.TabStop = false;
            this.txtPlanningTime3.MaskInputRejected += new System.Windows.Forms.MaskInputRejectedEventHandler(this.zalverioMaskTextBox3_MaskInputRejected);
            // 
            // txtPlanningDate3
            // 
            this.txtPlanningDate3.BackColor = System.Drawing.Color.White;
            this.txtPlanningDate3.DataType = enumDataType.Date;
            this.txtPlanningDate3.DisplayFormat = "dd/MM/yyyy";
            this.txtPlanningDate3.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPlanningDate3.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtPlanningDate3.Location = new System.Drawing.Point(356, 166);
            this.txtPlanningDate3.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtPlanningDate3.Mask = "00/00/0000";
            this.txtPlanningDate3.Name = "txtPlanningDate3";
            this.txtPlanningDate3.Size = new System.Drawing.Size(117, 27);
            this.txtPlanningDate3.TabIndex = 13;
            this.txtPlanningDate3.TabStop = false;
            // 
            // txtPlanningTime2
            // 
            this.txtPlanningTime2.BackColor = System.Drawing.Color.White;
            this.txtPlanningTime2.DataType = enumDataType.Time;
            this.txtPlanningTime2.DisplayFormat = "hh:mm tt";
            this.txtPlanningTime2.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPlanningTime2.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtPlanningTime2.Location = new System.Drawing.Point(530, 128);
            this.txtPlanningTime2.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtPlanningTime2.Mask = "00:00 AM";
            this.txtPlanningTime2.Name = "txtPlanningTime2";
            this.txtPlanningTime2.Size = new System.Drawing.Size(99, 29);
            this.txtPlanningTime2.TabIndex = 9;
            this.txtPlanningTime2.TabStop = false;
            this.txtPlanningTime2.MaskInputRejected += new System.Windows.Forms.MaskInputRejectedEventHandler(this.zalverioMaskTextBox1_MaskInputRejected);
            // 
            // txtPlanningDate2
            // 
            this.txtPlanningDate2.BackColor = System.Drawing.Color.White;
            this.txtPlanningDate2.DataType = enumDataType.Date;
            this.txtPlanningDate2.DisplayFormat = "dd/MM/yyyy";
            this.txtPlanningDate2.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPlanningDate2.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtPlanningDate2.Location = new System.Drawing.Point(356, 127);
            this.txtPlanningDate2.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtPlanningDate2.Mask = "00/00/0000";
            this.txtPlanningDate2.Name = "txtPlanningDate2";
            this.txtPlanningDate2.Size = new System.Drawing.Size(117, 27);
            this.txtPlanningDate2.TabIndex = 8;
            this.txtPlanningDate2.TabStop = false;
            // 
            // zalverioLabel24
            // 
            this.zalverioLabel24.AutoSize = true;
            this.zalverioLabel24.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel24.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel24.Location = new System.Drawing.Point(478, 93);
            this.zalverioLabel24.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel24.Name = "zalverioLabel24";
            this.zalverioLabel24.Size = new System.Drawing.Size(51, 20);
            this.zalverioLabel24.TabIndex = 388;
            this.zalverioLabel24.Text = "Time";
            this.zalverioLabel24.Click += new System.EventHandler(this.zalverioLabel24_Click);
            // 
            // txtPlanningTime1
            // 
            this.txtPlanningTime1.BackColor = System.Drawing.Color.White;
            this.txtPlanningTime1.DataType = enumDataType.Time;
            this.txtPlanningTime1.DisplayFormat = "hh:mm tt";
            this.txtPlanningTime1.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPlanningTime1.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtPlanningTime1.Location = new System.Drawing.Point(530, 88);
            this.txtPlanningTime1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtPlanningTime1.Mask = "00:00 AM";
            this.txtPlanningTime1.Name = "txtPlanningTime1";
            this.txtPlanningTime1.Size = new System.Drawing.Size(99, 29);
            this.txtPlanningTime1.TabIndex = 4;
            this.txtPlanningTime1.TabStop = false;
            // 
            // zalverioLabel2
            // 
            this.zalverioLabel2.AutoSize = true;
            this.zalverioLabel2.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel2.Location = new System.Drawing.Point(309, 95);
            this.zalverioLabel2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel2.Name = "zalverioLabel2";
            this.zalverioLabel2.Size = new System.Drawing.Size(41, 17);
            this.zalverioLabel2.TabIndex = 386;
            this.zalverioLabel2.Text = "Date";
            // 
            // txtPlanningDate1
            // 
            this.txtPlanningDate1.BackColor = System.Drawing.Color.White;
            this.txtPlanningDate1.DataType = enumDataType.Date;
            this.txtPlanningDate1.DisplayFormat = "dd/MM/yyyy";
            this.txtPlanningDate1.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPlanningDate1.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtPlanningDate1.Location = new System.Drawing.Point(356, 89);
            this.txtPlanningDate1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtPlanningDate1.Mask = "00/00/0000";
            this.txtPlanningDate1.Name = "txtPlanningDate1";
            this.txtPlanningDate1.Size = new System.Drawing.Size(117, 27);
            this.txtPlanningDate1.TabIndex = 3;
            this.txtPlanningDate1.TabStop = false;
            // 
            // zalverioLabel8
            // 
            this.zalverioLabel8.AutoSize = true;
            this.zalverioLabel8.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel8.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel8.Location = new System.Drawing.Point(12, 95);
            this.zalverioLabel8.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel8.Name = "zalverioLabel8";
            this.zalverioLabel8.Size = new System.Drawing.Size(71, 17);
            this.zalverioLabel8.TabIndex = 383;
            this.zalverioLabel8.Text = "Process1";
            // 
            // zalverioLabel62
            // 
            this.zalverioLabel62.AutoSize = true;
            this.zalverioLabel62.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel62.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel62.Location = new System.Drawing.Point(381, 56);
            this.zalverioLabel62.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel62.Name = "zalverioLabel62";
            this.zalverioLabel62.Size = new System.Drawing.Size(191, 17);
            this.zalverioLabel62.TabIndex = 473;
            this.zalverioLabel62.Text = "Planning Date and Time";
            // 
            // zalverioLabel63
            // 
            this.zalverioLabel63.AutoSize = true;
            this.zalverioLabel63.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel63.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel63.Location = new System.Drawing.Point(696, 56);
            this.zalverioLabel63.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel63.Name = "zalverioLabel63";
            this.zalverioLabel63.Size = new System.Drawing.Size(207, 17);
            this.zalverioLabel63.TabIndex = 474;
            this.zalverioLabel63.Text = "Complition Date and Time";
            // 
            // cboPlanning1
            // 
            this.cboPlanning1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboPlanning1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboPlanning1.BackColor = System.Drawing.Color.Turquoise;
            this.cboPlanning1.ColsToDisp = 1;
            this.cboPlanning1.Database = enumDatabase.Current;
            this.cboPlanning1.DisplayMember = "BookName";
            this.cboPlanning1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboPlanning1.EntityName = "AccMst";
            this.cboPlanning1.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboPlanning1.FormattingEnabled = true;
            this.cboPlanning1.FormName_WithDll = "Liabrary.frmAccount";
            this.cboPlanning1.Items.AddRange(new object[] {
            "-"});
            this.cboPlanning1.Location = new System.Drawing.Point(90, 88);
            this.cboPlanning1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cboPlanning1.Name = "cboPlanning1";
            this.cboPlanning1.Size = new System.Drawing.Size(210, 30);
            this.cboPlanning1.SQLQuery.Add("select  AM.AccName as BookName,AM.AccId as BookId,");
            this.cboPlanning1.SQLQuery.Add("isnull(AM.CurBal,0) CurBal, isnull(Am.CurCrDr,'') CurCrDr,isnull(AM.MobNo,'') MobNo,");
            this.cboPlanning1.SQLQuery.Add("isnull(AM.IsDnd,'') IsDnd,isnull(AM.BookChr,'') BookChr,");
            this.cboPlanning1.SQLQuery.Add("isnull(AM.DrLimit,0) DrLimit,isnull(AM.CrLimit,0) CrLimit,isnull(AM.BlackList,'') BlackList");
            this.cboPlanning1.SQLQuery.Add("from CurrDb.AccMst AM");
            this.cboPlanning1.SQLQuery.Add("where AM.AccType In( 'Process')");
            this.cboPlanning1.SQLQuery.Add("order by AM.AccName");
            this.cboPlanning1.TabIndex = 2;
            this.cboPlanning1.TabStop = false;
            this.cboPlanning1.Tag = "PROCESS";
            this.cboPlanning1.ValueMember = "BookId";
            // 
            // zalverioLabel3
            // 
            this.zalverioLabel3.AutoSize = true;
            this.zalverioLabel3.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel3.Location = new System.Drawing.Point(309, 133);
            this.zalverioLabel3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel3.Name = "zalverioLabel3";
            this.zalverioLabel3.Size = new System.Drawing.Size(41, 17);
            this.zalverioLabel3.TabIndex = 476;
            this.zalverioLabel3.Text = "Date";
            // 
            // zalverioLabel4
            // 
            this.zalverioLabel4.AutoSize = true;
            this.zalverioLabel4.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel4.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel4.Location = new System.Drawing.Point(480, 132);
            this.zalverioLabel4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel4.Name = "zalverioLabel4";
            this.zalverioLabel4.Size = new System.Drawing.Size(51, 20);
            this.zalverioLabel4.TabIndex = 477;
            this.zalverioLabel4.Text = "Time";
            // 
            // cboPlanning2
            // 
            this.cboPlanning2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboPlanning2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboPlanning2.BackColor = System.Drawing.Color.Turquoise;
            this.cboPlanning2.ColsToDisp = 1;
            this.cboPlanning2.Database = enumDatabase.Current;
            this.cboPlanning2.DisplayMember = "BookName";
            this.cboPlanning2.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboPlanning2.EntityName = "AccMst";
            this.cboPlanning2.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboPlanning2.FormattingEnabled = true;
            this.cboPlanning2.FormName_WithDll = "Liabrary.frmAccount";
            this.cboPlanning2.Items.AddRange(new object[] {
            "-"});
            this.cboPlanning2.Location = new System.Drawing.Point(90, 128);
            this.cboPlanning2.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cboPlanning2.Name = "cboPlanning2";
            this.cboPlanning2.Size = new System.Drawing.Size(210, 30);
            this.cboPlanning2.SQLQuery.Add("select  AM.AccName as BookName,AM.AccId as BookId,");
            this.cboPlanning2.SQLQuery.Add("isnull(AM.CurBal,0) CurBal, isnull(Am.CurCrDr,'') CurCrDr,isnull(AM.MobNo,'') MobNo,");
            this.cboPlanning2.SQLQuery.Add("isnull(AM.IsDnd,'') IsDnd,isnull(AM.BookChr,'') BookChr,");
            this.cboPlanning2.SQLQuery.Add("isnull(AM.DrLimit,0) DrLimit,isnull(AM.CrLimit,0) CrLimit,isnull(AM.BlackList,'') BlackList");
            this.cboPlanning2.SQLQuery.Add("from CurrDb.AccMst AM");
            this.cboPlanning2.SQLQuery.Add("where AM.AccType In( 'Process')");
            this.cboPlanning2.SQLQuery.Add("order by AM.AccName");
            this.cboPlanning2.TabIndex = 7;
            this.cboPlanning2.TabStop = false;
            this.cboPlanning2.Tag = "PROCESS";
            this.cboPlanning2.ValueMember = "BookId";
            // 
            // zalverioLabel64
            // 
            this.zalverioLabel64.AutoSize = true;
            this.zalverioLabel64.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel64.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel64.Location = new System.Drawing.Point(8, 132);
            this.zalverioLabel64.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel64.Name = "zalverioLabel64";
            this.zalverioLabel64.Size = new System.Drawing.Size(71, 17);
            this.zalverioLabel64.TabIndex = 479;
            this.zalverioLabel64.Text = "Process2";
            // 
            // zalverioLabel65
            // 
            this.zalverioLabel65.AutoSize = true;
            this.zalverioLabel65.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel65.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel65.Location = new System.Drawing.Point(8, 171);
            this.zalverioLabel65.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel65.Name = "zalverioLabel65";
            this.zalverioLabel65.Size = new System.Drawing.Size(71, 17);
            this.zalverioLabel65.TabIndex = 485;
            this.zalverioLabel65.Text = "Process3";
            // 
            // cboPlanning3
            // 
            this.cboPlanning3.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboPlanning3.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboPlanning3.BackColor = System.Drawing.Color.Turquoise;
            this.cboPlanning3.ColsToDisp = 1;
            this.cboPlanning3.Database = enumDatabase.Current;
            this.cboPlanning3.DisplayMember = "BookName";
            this.cboPlanning3.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboPlanning3.EntityName = "AccMst";
            this.cboPlanning3.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboPlanning3.FormattingEnabled = true;
            this.cboPlanning3.FormName_WithDll = "Liabrary.frmAccount";
            this.cboPlanning3.Items.AddRange(new object[] {
            "-"});
            this.cboPlanning3.Location = new System.Drawing.Point(90, 167);
            this.cboPlanning3.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cboPlanning3.Name = "cboPlanning3";
            this.cboPlanning3.Size = new System.Drawing.Size(210, 30);
            this.cboPlanning3.SQLQuery.Add("select  AM.AccName as BookName,AM.AccId as BookId,");
            this.cboPlanning3.SQLQuery.Add("isnull(AM.CurBal,0) CurBal, isnull(Am.CurCrDr,'') CurCrDr,isnull(AM.MobNo,'') MobNo,");
            this.cboPlanning3.SQLQuery.Add("isnull(AM.IsDnd,'') IsDnd,isnull(AM.BookChr,'') BookChr,");
            this.cboPlanning3.SQLQuery.Add("isnull(AM.DrLimit,0) DrLimit,isnull(AM.CrLimit,0) CrLimit,isnull(AM.BlackList,'') BlackList");
            this.cboPlanning3.SQLQuery.Add("from CurrDb.AccMst AM");
            this.cboPlanning3.SQLQuery.Add("where AM.AccType In( 'Process')");
            this.cboPlanning3.SQLQuery.Add("order by AM.AccName");
            this.cboPlanning3.TabIndex = 12;
            this.cboPlanning3.TabStop = false;
            this.cboPlanning3.Tag = "PROCESS";
            this.cboPlanning3.ValueMember = "BookId";
            // 
            // zalverioLabel66
            // 
            this.zalverioLabel66.AutoSize = true;
            this.zalverioLabel66.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel66.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel66.Location = new System.Drawing.Point(480, 171);
            this.zalverioLabel66.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel66.Name = "zalverioLabel66";
            this.zalverioLabel66.Size = new System.Drawing.Size(51, 20);
            this.zalverioLabel66.TabIndex = 483;
            this.zalverioLabel66.Text = "Time";
            // 
            // zalverioLabel67
            // 
            this.zalverioLabel67.AutoSize = true;
            this.zalverioLabel67.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel67.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel67.Location = new System.Drawing.Point(309, 173);
            this.zalverioLabel67.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel67.Name = "zalverioLabel67";
            this.zalverioLabel67.Size = new System.Drawing.Size(41, 17);
            this.zalverioLabel67.TabIndex = 482;
            this.zalverioLabel67.Text = "Date";
            // 
            // cboPlanning4
            // 
            this.cboPlanning4.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboPlanning4.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboPlanning4.BackColor = System.Drawing.Color.Turquoise;
            this.cboPlanning4.ColsToDisp = 1;
            this.cboPlanning4.Database = enumDatabase.Current;
            this.cboPlanning4.DisplayMember = "BookName";
            this.cboPlanning4.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboPlanning4.EntityName = "AccMst";
            this.cboPlanning4.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboPlanning4.FormattingEnabled = true;
            this.cboPlanning4.FormName_WithDll = "Liabrary.frmAccount";
            this.cboPlanning4.Items.AddRange(new object[] {
            "-"});
            this.cboPlanning4.Location = new System.Drawing.Point(90, 208);
            this.cboPlanning4.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cboPlanning4.Name = "cboPlanning4";
            this.cboPlanning4.Size = new System.Drawing.Size(210, 30);
            this.cboPlanning4.SQLQuery.Add("select  AM.AccName as BookName,AM.AccId as BookId,");
            this.cboPlanning4.SQLQuery.Add("isnull(AM.CurBal,0) CurBal, isnull(Am.CurCrDr,'') CurCrDr,isnull(AM.MobNo,'') MobNo,");
            this.cboPlanning4.SQLQuery.Add("isnull(AM.IsDnd,'') IsDnd,isnull(AM.BookChr,'') BookChr,");
            this.cboPlanning4.SQLQuery.Add("isnull(AM.DrLimit,0) DrLimit,isnull(AM.CrLimit,0) CrLimit,isnull(AM.BlackList,'') BlackList");
            this.cboPlanning4.SQLQuery.Add("from CurrDb.AccMst AM");
            this.cboPlanning4.SQLQuery.Add("where AM.AccType In( 'Process')");
            this.cboPlanning4.SQLQuery.Add("order by AM.AccName");
            this.cboPlanning4.TabIndex = 17;
            this.cboPlanning4.TabStop = false;
            this.cboPlanning4.Tag = "PROCESS";
            this.cboPlanning4.ValueMember = "BookId";
            // 
            // zalverioLabel10
            // 
            this.zalverioLabel10.AutoSize = true;
            this.zalverioLabel10.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel10.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel10.Location = new System.Drawing.Point(480, 212);
            this.zalverioLabel10.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel10.Name = "zalverioLabel10";
            this.zalverioLabel10.Size = new System.Drawing.Size(51, 20);
            this.zalverioLabel10.TabIndex = 489;
            this.zalverioLabel10.Text = "Time";
            // 
            // zalverioLabel19
            // 
            this.zalverioLabel19.AutoSize = true;
            this.zalverioLabel19.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel19.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel19.Location = new System.Drawing.Point(309, 213);
            this.zalverioLabel19.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel19.Name = "zalverioLabel19";
            this.zalverioLabel19.Size = new System.Drawing.Size(41, 17);
            this.zalverioLabel19.TabIndex = 488;
            this.zalverioLabel19.Text = "Date";
            // 
            // txtPlanningDate4
            // 
            this.txtPlanningDate4.BackColor = System.Drawing.Color.White;
            this.txtPlanningDate4.DataType = enumDataType.Date;
            this.txtPlanningDate4.DisplayFormat = "dd/MM/yyyy";
            this.txtPlanningDate4.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPlanningDate4.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtPlanningDate4.Location = new System.Drawing.Point(356, 207);
            this.txtPlanningDate4.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtPlanningDate4.Mask = "00/00/0000";
            this.txtPlanningDate4.Name = "txtPlanningDate4";
            this.txtPlanningDate4.Size = new System.Drawing.Size(117, 27);
            this.txtPlanningDate4.TabIndex = 18;
            this.txtPlanningDate4.TabStop = false;
            // 
            // txtPlanningTime4
            // 
            this.txtPlanningTime4.BackColor = System.Drawing.Color.White;
            this.txtPlanningTime4.DataType = enumDataType.Time;
            this.txtPlanningTime4.DisplayFormat = "hh:mm tt";
            this.txtPlanningTime4.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPlanningTime4.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtPlanningTime4.Location = new System.Drawing.Point(530, 209);
            this.txtPlanningTime4.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtPlanningTime4.Mask = "00:00 AM";
            this.txtPlanningTime4.Name = "txtPlanningTime4";
            this.txtPlanningTime4.Size = new System.Drawing.Size(99, 29);
            this.txtPlanningTime4.TabIndex = 19;
            this.txtPlanningTime4.TabStop = false;
            // 
            // zalverioLabel22
            // 
            this.zalverioLabel22.AutoSize = true;
            this.zalverioLabel22.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel22.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel22.Location = new System.Drawing.Point(8, 250);
            this.zalverioLabel22.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel22.Name = "zalverioLabel22";
            this.zalverioLabel22.Size = new System.Drawing.Size(71, 17);
            this.zalverioLabel22.TabIndex = 497;
            this.zalverioLabel22.Text = "Process5";
            // 
            // cboPlanning5
            // 
            this.cboPlanning5.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboPlanning5.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboPlanning5.BackColor = System.Drawing.Color.Turquoise;
            this.cboPlanning5.ColsToDisp = 1;
            this.cboPlanning5.Database = enumDatabase.Current;
            this.cboPlanning5.DisplayMember = "BookName";
            this.cboPlanning5.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboPlanning5.EntityName = "AccMst";
            this.cboPlanning5.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboPlanning5.FormattingEnabled = true;
            this.cboPlanning5.FormName_WithDll = "Liabrary.frmAccount";
            this.cboPlanning5.Items.AddRange(new object[] {
            "-"});
            this.cboPlanning5.Location = new System.Drawing.Point(90, 246);
            this.cboPlanning5.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cboPlanning5.Name = "cboPlanning5";
            this.cboPlanning5.Size = new System.Drawing.Size(210, 30);
            this.cboPlanning5.SQLQuery.Add("select  AM.AccName as BookName,AM.AccId as BookId,");
            this.cboPlanning5.SQLQuery.Add("isnull(AM.CurBal,0) CurBal, isnull(Am.CurCrDr,'') CurCrDr,isnull(AM.MobNo,'') MobNo,");
            this.cboPlanning5.SQLQuery.Add("isnull(AM.IsDnd,'') IsDnd,isnull(AM.BookChr,'') BookChr,");
            this.cboPlanning5.SQLQuery.Add("isnull(AM.DrLimit,0) DrLimit,isnull(AM.CrLimit,0) CrLimit,isnull(AM.BlackList,'') BlackList");
            this.cboPlanning5.SQLQuery.Add("from CurrDb.AccMst AM");
            this.cboPlanning5.SQLQuery.Add("where AM.AccType In( 'Process')");
            this.cboPlanning5.SQLQuery.Add("order by AM.AccName");
            this.cboPlanning5.TabIndex = 22;
            this.cboPlanning5.TabStop = false;
            this.cboPlanning5.Tag = "PROCESS";
            this.cboPlanning5.ValueMember = "BookId";
            // 
            // zalverioLabel68
            // 
            this.zalverioLabel68.AutoSize = true;
            this.zalverioLabel68.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel68.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel68.Location = new System.Drawing.Point(480, 250);
            this.zalverioLabel68.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel68.Name = "zalverioLabel68";
            this.zalverioLabel68.Size = new System.Drawing.Size(51, 20);
            this.zalverioLabel68.TabIndex = 495;
            this.zalverioLabel68.Text = "Time";
            // 
            // zalverioLabel69
            // 
            this.zalverioLabel69.AutoSize = true;
            this.zalverioLabel69.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel69.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel69.Location = new System.Drawing.Point(309, 251);
            this.zalverioLabel69.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel69.Name = "zalverioLabel69";
            this.zalverioLabel69.Size = new System.Drawing.Size(41, 17);
            this.zalverioLabel69.TabIndex = 494;
            this.zalverioLabel69.Text = "Date";
            // 
            // txtPlanningDate5
            // 
            this.txtPlanningDate5.BackColor = System.Drawing.Color.White;
            this.txtPlanningDate5.DataType = enumDataType.Date;
            this.txtPlanningDate5.DisplayFormat = "dd/MM/yyyy";
            this.txtPlanningDate5.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPlanningDate5.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtPlanningDate5.Location = new System.Drawing.Point(356, 245);
            this.txtPlanningDate5.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtPlanningDate5.Mask = "00/00/0000";
            this.txtPlanningDate5.Name = "txtPlanningDate5";
            this.txtPlanningDate5.Size = new System.Drawing.Size(117, 27);
            this.txtPlanningDate5.TabIndex = 23;
            this.txtPlanningDate5.TabStop = false;
            // 
            // txtPlanningTime5
            // 
            this.txtPlanningTime5.BackColor = System.Drawing.Color.White;
            this.txtPlanningTime5.DataType = enumDataType.Time;
            this.txtPlanningTime5.DisplayFormat = "hh:mm tt";
            this.txtPlanningTime5.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPlanningTime5.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtPlanningTime5.Location = new System.Drawing.Point(530, 247);
            this.txtPlanningTime5.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtPlanningTime5.Mask = "00:00 AM";
            this.txtPlanningTime5.Name = "txtPlanningTime5";
            this.txtPlanningTime5.Size = new System.Drawing.Size(99, 29);
            this.txtPlanningTime5.TabIndex = 24;
            this.txtPlanningTime5.TabStop = false;
            // 
            // zalverioLabel70
            // 
            this.zalverioLabel70.AutoSize = true;
            this.zalverioLabel70.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel70.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel70.Location = new System.Drawing.Point(8, 290);
            this.zalverioLabel70.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel70.Name = "zalverioLabel70";
            this.zalverioLabel70.Size = new System.Drawing.Size(71, 17);
            this.zalverioLabel70.TabIndex = 503;
            this.zalverioLabel70.Text = "Process6";
            // 
            // cboPlanning6
            // 
            this.cboPlanning6.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboPlanning6.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboPlanning6.BackColor = System.Drawing.Color.Turquoise;
            this.cboPlanning6.ColsToDisp = 1;
            this.cboPlanning6.Database = enumDatabase.Current;
            this.cboPlanning6.DisplayMember = "BookName";
            this.cboPlanning6.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboPlanning6.EntityName = "AccMst";
            this.cboPlanning6.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboPlanning6.FormattingEnabled = true;
            this.cboPlanning6.FormName_WithDll = "Liabrary.frmAccount";
            this.cboPlanning6.Location = new System.Drawing.Point(90, 286);
            this.cboPlanning6.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cboPlanning6.Name = "cboPlanning6";
            this.cboPlanning6.Size = new System.Drawing.Size(210, 30);
            this.cboPlanning6.SQLQuery.Add("select  AM.AccName as BookName,AM.AccId as BookId,");
            this.cboPlanning6.SQLQuery.Add("isnull(AM.CurBal,0) CurBal, isnull(Am.CurCrDr,'') CurCrDr,isnull(AM.MobNo,'') MobNo,");
            this.cboPlanning6.SQLQuery.Add("isnull(AM.IsDnd,'') IsDnd,isnull(AM.BookChr,'') BookChr,");
            this.cboPlanning6.SQLQuery.Add("isnull(AM.DrLimit,0) DrLimit,isnull(AM.CrLimit,0) CrLimit,isnull(AM.BlackList,'') BlackList");
            this.cboPlanning6.SQLQuery.Add("from CurrDb.AccMst AM");
            this.cboPlanning6.SQLQuery.Add("where AM.AccType In( 'Process')");
            this.cboPlanning6.SQLQuery.Add("order by AM.AccName");
            this.cboPlanning6.TabIndex = 27;
            this.cboPlanning6.TabStop = false;
            this.cboPlanning6.Tag = "PROCESS";
            this.cboPlanning6.ValueMember = "BookId";
            // 
            // zalverioLabel71
            // 
            this.zalverioLabel71.AutoSize = true;
            this.zalverioLabel71.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel71.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel71.Location = new System.Drawing.Point(480, 290);
            this.zalverioLabel71.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel71.Name = "zalverioLabel71";
            this.zalverioLabel71.Size = new System.Drawing.Size(51, 20);
            this.zalverioLabel71.TabIndex = 501;
            this.zalverioLabel71.Text = "Time";
            // 
            // zalverioLabel72
            // 
            this.zalverioLabel72.AutoSize = true;
            this.zalverioLabel72.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel72.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel72.Location = new System.Drawing.Point(309, 292);
            this.zalverioLabel72.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel72.Name = "zalverioLabel72";
            this.zalverioLabel72.Size = new System.Drawing.Size(41, 17);
            this.zalverioLabel72.TabIndex = 500;
            this.zalverioLabel72.Text = "Date";
            // 
            // txtPlanningDate6
            // 
            this.txtPlanningDate6.BackColor = System.Drawing.Color.White;
            this.txtPlanningDate6.DataType = enumDataType.Date;
            this.txtPlanningDate6.DisplayFormat = "dd/MM/yyyy";
            this.txtPlanningDate6.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPlanningDate6.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtPlanningDate6.Location = new System.Drawing.Point(356, 285);
            this.txtPlanningDate6.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtPlanningDate6.Mask = "00/00/0000";
            this.txtPlanningDate6.Name = "txtPlanningDate6";
            this.txtPlanningDate6.Size = new System.Drawing.Size(117, 27);
            this.txtPlanningDate6.TabIndex = 28;
            this.txtPlanningDate6.TabStop = false;
            // 
            // txtPlanningTime6
            // 
            this.txtPlanningTime6.BackColor = System.Drawing.Color.White;
            this.txtPlanningTime6.DataType = enumDataType.Time;
            this.txtPlanningTime6.DisplayFormat = "hh:mm tt";
            this.txtPlanningTime6.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPlanningTime6.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtPlanningTime6.Location = new System.Drawing.Point(530, 288);
            this.txtPlanningTime6.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtPlanningTime6.Mask = "00:00 AM";
            this.txtPlanningTime6.Name = "txtPlanningTime6";
            this.txtPlanningTime6.Size = new System.Drawing.Size(99, 29);
            this.txtPlanningTime6.TabIndex = 29;
            this.txtPlanningTime6.TabStop = false;
            // 
            // zalverioLabel73
            // 
            this.zalverioLabel73.AutoSize = true;
            this.zalverioLabel73.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel73.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel73.Location = new System.Drawing.Point(8, 331);
            this.zalverioLabel73.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel73.Name = "zalverioLabel73";
            this.zalverioLabel73.Size = new System.Drawing.Size(71, 17);
            this.zalverioLabel73.TabIndex = 509;
            this.zalverioLabel73.Text = "Process7";
            // 
            // cboPlanning7
            // 
            this.cboPlanning7.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboPlanning7.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboPlanning7.BackColor = System.Drawing.Color.Turquoise;
            this.cboPlanning7.ColsToDisp = 1;
            this.cboPlanning7.Database = enumDatabase.Current;
            this.cboPlanning7.DisplayMember = "BookName";
            this.cboPlanning7.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboPlanning7.EntityName = "AccMst";
            this.cboPlanning7.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboPlanning7.FormattingEnabled = true;
            this.cboPlanning7.FormName_WithDll = "Liabrary.frmAccount";
            this.cboPlanning7.Location = new System.Drawing.Point(90, 327);
            this.cboPlanning7.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cboPlanning7.Name = "cboPlanning7";
            this.cboPlanning7.Size = new System.Drawing.Size(210, 30);
            this.cboPlanning7.SQLQuery.Add("select  AM.AccName as BookName,AM.AccId as BookId,");
            this.cboPlanning7.SQLQuery.Add("isnull(AM.CurBal,0) CurBal, isnull(Am.CurCrDr,'') CurCrDr,isnull(AM.MobNo,'') MobNo,");
            this.cboPlanning7.SQLQuery.Add("isnull(AM.IsDnd,'') IsDnd,isnull(AM.BookChr,'') BookChr,");
            this.cboPlanning7.SQLQuery.Add("isnull(AM.DrLimit,0) DrLimit,isnull(AM.CrLimit,0) CrLimit,isnull(AM.BlackList,'') BlackList");
            this.cboPlanning7.SQLQuery.Add("from CurrDb.AccMst AM");
            this.cboPlanning7.SQLQuery.Add("where AM.AccType In( 'Process')");
            this.cboPlanning7.SQLQuery.Add("order by AM.AccName");
            this.cboPlanning7.TabIndex = 32;
            this.cboPlanning7.TabStop = false;
            this.cboPlanning7.Tag = "PROCESS";
            this.cboPlanning7.ValueMember = "BookId";
            // 
            // zalverioLabel74
            // 
            this.zalverioLabel74.AutoSize = true;
            this.zalverioLabel74.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel74.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel74.Location = new System.Drawing.Point(480, 331);
            this.zalverioLabel74.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel74.Name = "zalverioLabel74";
            this.zalverioLabel74.Size = new System.Drawing.Size(51, 20);
            this.zalverioLabel74.TabIndex = 507;
            this.zalverioLabel74.Text = "Time";
            // 
            // zalverioLabel75
            // 
            this.zalverioLabel75.AutoSize = true;
            this.zalverioLabel75.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel75.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel75.Location = new System.Drawing.Point(309, 332);
            this.zalverioLabel75.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel75.Name = "zalverioLabel75";
            this.zalverioLabel75.Size = new System.Drawing.Size(41, 17);
            this.zalverioLabel75.TabIndex = 506;
            this.zalverioLabel75.Text = "Date";
            // 
            // txtPlanningDate7
            // 
            this.txtPlanningDate7.BackColor = System.Drawing.Color.White;
            this.txtPlanningDate7.DataType = enumDataType.Date;
            this.txtPlanningDate7.DisplayFormat = "dd/MM/yyyy";
            this.txtPlanningDate7.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPlanningDate7.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtPlanningDate7.Location = new System.Drawing.Point(356, 326);
            this.txtPlanningDate7.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtPlanningDate7.Mask = "00/00/0000";
            this.txtPlanningDate7.Name = "txtPlanningDate7";
            this.txtPlanningDate7.Size = new System.Drawing.Size(117, 27);
            this.txtPlanningDate7.TabIndex = 33;
            this.txtPlanningDate7.TabStop = false;
            // 
            // txtPlanningTime7
            // 
            this.txtPlanningTime7.BackColor = System.Drawing.Color.White;
            this.txtPlanningTime7.DataType = enumDataType.Time;
            this.txtPlanningTime7.DisplayFormat = "hh:mm tt";
            this.txtPlanningTime7.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPlanningTime7.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtPlanningTime7.Location = new System.Drawing.Point(530, 328);
            this.txtPlanningTime7.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtPlanningTime7.Mask = "00:00 AM";
            this.txtPlanningTime7.Name = "txtPlanningTime7";
            this.txtPlanningTime7.Size = new System.Drawing.Size(99, 29);
            this.txtPlanningTime7.TabIndex = 34;
            this.txtPlanningTime7.TabStop = false;
            // 
            // zalverioLabel76
            // 
            this.zalverioLabel76.AutoSize = true;
            this.zalverioLabel76.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel76.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel76.Location = new System.Drawing.Point(8, 371);
            this.zalverioLabel76.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel76.Name = "zalverioLabel76";
            this.zalverioLabel76.Size = new System.Drawing.Size(71, 17);
            this.zalverioLabel76.TabIndex = 515;
            this.zalverioLabel76.Text = "Process8";
            // 
            // cboPlanning8
            // 
            this.cboPlanning8.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboPlanning8.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboPlanning8.BackColor = System.Drawing.Color.Turquoise;
            this.cboPlanning8.ColsToDisp = 1;
            this.cboPlanning8.Database = enumDatabase.Current;
            this.cboPlanning8.DisplayMember = "BookName";
            this.cboPlanning8.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboPlanning8.EntityName = "AccMst";
            this.cboPlanning8.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboPlanning8.FormattingEnabled = true;
            this.cboPlanning8.FormName_WithDll = "Liabrary.frmAccount";
            this.cboPlanning8.Location = new System.Drawing.Point(90, 367);
            this.cboPlanning8.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cboPlanning8.Name = "cboPlanning8";
            this.cboPlanning8.Size = new System.Drawing.Size(210, 30);
            this.cboPlanning8.SQLQuery.Add("select  AM.AccName as BookName,AM.AccId as BookId,");
            this.cboPlanning8.SQLQuery.Add("isnull(AM.CurBal,0) CurBal, isnull(Am.CurCrDr,'') CurCrDr,isnull(AM.MobNo,'') MobNo,");
            this.cboPlanning8.SQLQuery.Add("isnull(AM.IsDnd,'') IsDnd,isnull(AM.BookChr,'') BookChr,");
            this.cboPlanning8.SQLQuery.Add("isnull(AM.DrLimit,0) DrLimit,isnull(AM.CrLimit,0) CrLimit,isnull(AM.BlackList,'') BlackList");
            this.cboPlanning8.SQLQuery.Add("from CurrDb.AccMst AM");
            this.cboPlanning8.SQLQuery.Add("where AM.AccType In( 'Process')");
            this.cboPlanning8.SQLQuery.Add("order by AM.AccName");
            this.cboPlanning8.TabIndex = 37;
            this.cboPlanning8.TabStop = false;
            this.cboPlanning8.Tag = "PROCESS";
            this.cboPlanning8.ValueMember = "BookId";
            // 
            // zalverioLabel77
            // 
            this.zalverioLabel77.AutoSize = true;
            this.zalverioLabel77.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel77.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel77.Location = new System.Drawing.Point(480, 371);
            this.zalverioLabel77.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel77.Name = "zalverioLabel77";
            this.zalverioLabel77.Size = new System.Drawing.Size(51, 20);
            this.zalverioLabel77.TabIndex = 513;
            this.zalverioLabel77.Text = "Time";
            // 
            // zalverioLabel78
            // 
            this.zalverioLabel78.AutoSize = true;
            this.zalverioLabel78.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel78.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel78.Location = new System.Drawing.Point(309, 373);
            this.zalverioLabel78.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel78.Name = "zalverioLabel78";
            this.zalverioLabel78.Size = new System.Drawing.Size(41, 17);
            this.zalverioLabel78.TabIndex = 512;
            this.zalverioLabel78.Text = "Date";
            // 
            // txtPlanningDate8
            // 
            this.txtPlanningDate8.BackColor = System.Drawing.Color.White;
            this.txtPlanningDate8.DataType = enumDataType.Date;
            this.txtPlanningDate8.DisplayFormat = "dd/MM/yyyy";
            this.txtPlanningDate8.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPlanningDate8.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtPlanningDate8.Location = new System.Drawing.Point(356, 366);
            this.txtPlanningDate8.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtPlanningDate8.Mask = "00/00/0000";
            this.txtPlanningDate8.Name = "txtPlanningDate8";
            this.txtPlanningDate8.Size = new System.Drawing.Size(117, 27);
            this.txtPlanningDate8.TabIndex = 38;
            this.txtPlanningDate8.TabStop = false;
            // 
            // txtPlanningTime8
            // 
            this.txtPlanningTime8.BackColor = System.Drawing.Color.White;
            this.txtPlanningTime8.DataType = enumDataType.Time;
            this.txtPlanningTime8.DisplayFormat = "hh:mm tt";
            this.txtPlanningTime8.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPlanningTime8.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtPlanningTime8.Location = new System.Drawing.Point(530, 369);
            this.txtPlanningTime8.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtPlanningTime8.Mask = "00:00 AM";
            this.txtPlanningTime8.Name = "txtPlanningTime8";
            this.txtPlanningTime8.Size = new System.Drawing.Size(99, 29);
            this.txtPlanningTime8.TabIndex = 39;
            this.txtPlanningTime8.TabStop = false;
            // 
            // zalverioLabel79
            // 
            this.zalverioLabel79.AutoSize = true;
            this.zalverioLabel79.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel79.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel79.Location = new System.Drawing.Point(8, 412);
            this.zalverioLabel79.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel79.Name = "zalverioLabel79";
            this.zalverioLabel79.Size = new System.Drawing.Size(71, 17);
            this.zalverioLabel79.TabIndex = 521;
            this.zalverioLabel79.Text = "Process9";
            // 
            // cboPlanning9
            // 
            this.cboPlanning9.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboPlanning9.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboPlanning9.BackColor = System.Drawing.Color.Turquoise;
            this.cboPlanning9.ColsToDisp = 1;
            this.cboPlanning9.Database = enumDatabase.Current;
            this.cboPlanning9.DisplayMember = "BookName";
            this.cboPlanning9.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboPlanning9.EntityName = "AccMst";
            this.cboPlanning9.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboPlanning9.FormattingEnabled = true;
            this.cboPlanning9.FormName_WithDll = "Liabrary.frmAccount";
            this.cboPlanning9.Location = new System.Drawing.Point(90, 408);
            this.cboPlanning9.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cboPlanning9.Name = "cboPlanning9";
            this.cboPlanning9.Size = new System.Drawing.Size(210, 30);
            this.cboPlanning9.SQLQuery.Add("select  AM.AccName as BookName,AM.AccId as BookId,");
            this.cboPlanning9.SQLQuery.Add("isnull(AM.CurBal,0) CurBal, isnull(Am.CurCrDr,'') CurCrDr,isnull(AM.MobNo,'') MobNo,");
            this.cboPlanning9.SQLQuery.Add("isnull(AM.IsDnd,'') IsDnd,isnull(AM.BookChr,'') BookChr,");
            this.cboPlanning9.SQLQuery.Add("isnull(AM.DrLimit,0) DrLimit,isnull(AM.CrLimit,0) CrLimit,isnull(AM.BlackList,'') BlackList");
            this.cboPlanning9.SQLQuery.Add("from CurrDb.AccMst AM");
            this.cboPlanning9.SQLQuery.Add("where AM.AccType In( 'Process')");
            this.cboPlanning9.SQLQuery.Add("order by AM.AccName");
            this.cboPlanning9.TabIndex = 42;
            this.cboPlanning9.TabStop = false;
            this.cboPlanning9.Tag = "PROCESS";
            this.cboPlanning9.ValueMember = "BookId";
            // 
            // zalverioLabel80
            // 
            this.zalverioLabel80.AutoSize = true;
            this.zalverioLabel80.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel80.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel80.Location = new System.Drawing.Point(480, 412);
            this.zalverioLabel80.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel80.Name = "zalverioLabel80";
            this.zalverioLabel80.Size = new System.Drawing.Size(51, 20);
            this.zalverioLabel80.TabIndex = 519;
            this.zalverioLabel80.Text = "Time";
            // 
            // zalverioLabel81
            // 
            this.zalverioLabel81.AutoSize = true;
            this.zalverioLabel81.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel81.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel81.Location = new System.Drawing.Point(309, 413);
            this.zalverioLabel81.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel81.Name = "zalverioLabel81";
            this.zalverioLabel81.Size = new System.Drawing.Size(41, 17);
            this.zalverioLabel81.TabIndex = 518;
            this.zalverioLabel81.Text = "Date";
            // 
            // txtPlanningDate9
            // 
            this.txtPlanningDate9.BackColor = System.Drawing.Color.White;
            this.txtPlanningDate9.DataType = enumDataType.Date;
            this.txtPlanningDate9.DisplayFormat = "dd/MM/yyyy";
            this.txtPlanningDate9.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPlanningDate9.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtPlanningDate9.Location = new System.Drawing.Point(356, 407);
            this.txtPlanningDate9.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtPlanningDate9.Mask = "00/00/0000";
            this.txtPlanningDate9.Name = "txtPlanningDate9";
            this.txtPlanningDate9.Size = new System.Drawing.Size(117, 27);
            this.txtPlanningDate9.TabIndex = 43;
            this.txtPlanningDate9.TabStop = false;
            // 
            // txtPlanningTime9
            // 
            this.txtPlanningTime9.BackColor = System.Drawing.Color.White;
            this.txtPlanningTime9.DataType = enumDataType.Time;
            this.txtPlanningTime9.DisplayFormat = "hh:mm tt";
            this.txtPlanningTime9.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPlanningTime9.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtPlanningTime9.Location = new System.Drawing.Point(530, 409);
            this.txtPlanningTime9.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtPlanningTime9.Mask = "00:00 AM";
            this.txtPlanningTime9.Name = "txtPlanningTime9";
            this.txtPlanningTime9.Size = new System.Drawing.Size(99, 29);
            this.txtPlanningTime9.TabIndex = 44;
            this.txtPlanningTime9.TabStop = false;
            // 
            // zalverioLabel82
            // 
            this.zalverioLabel82.AutoSize = true;
            this.zalverioLabel82.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel82.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel82.Location = new System.Drawing.Point(4, 454);
            this.zalverioLabel82.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel82.Name = "zalverioLabel82";
            this.zalverioLabel82.Size = new System.Drawing.Size(80, 17);
            this.zalverioLabel82.TabIndex = 527;
            this.zalverioLabel82.Text = "Process10";
            // 
            // cboPlanning10
            // 
            this.cboPlanning10.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboPlanning10.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboPlanning10.BackColor = System.Drawing.Color.Turquoise;
            this.cboPlanning10.ColsToDisp = 1;
            this.cboPlanning10.Database = enumDatabase.Current;
            this.cboPlanning10.DisplayMember = "BookName";
            this.cboPlanning10.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboPlanning10.EntityName = "AccMst";
            this.cboPlanning10.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboPlanning10.FormattingEnabled = true;
            this.cboPlanning10.FormName_WithDll = "Liabrary.frmAccount";
            this.cboPlanning10.Location = new System.Drawing.Point(90, 450);
            this.cboPlanning10.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cboPlanning10.Name = "cboPlanning10";
            this.cboPlanning10.Size = new System.Drawing.Size(210, 30);
            this.cboPlanning10.SQLQuery.Add("select  AM.AccName as BookName,AM.AccId as BookId,");
            this.cboPlanning10.SQLQuery.Add("isnull(AM.CurBal,0) CurBal, isnull(Am.CurCrDr,'') CurCrDr,isnull(AM.MobNo,'') MobNo,");
            this.cboPlanning10.SQLQuery.Add("isnull(AM.IsDnd,'') IsDnd,isnull(AM.BookChr,'') BookChr,");
            this.cboPlanning10.SQLQuery.Add("isnull(AM.DrLimit,0) DrLimit,isnull(AM.CrLimit,0) CrLimit,isnull(AM.BlackList,'') BlackList");
            this.cboPlanning10.SQLQuery.Add("from CurrDb.AccMst AM");
            this.cboPlanning10.SQLQuery.Add("where AM.AccType In( 'Process')");
            this.cboPlanning10.SQLQuery.Add("order by AM.AccName");
            this.cboPlanning10.TabIndex = 47;
            this.cboPlanning10.TabStop = false;
            this.cboPlanning10.Tag = "PROCESS";
            this.cboPlanning10.ValueMember = "BookId";
            // 
            // zalverioLabel83
            // 
            this.zalverioLabel83.AutoSize = true;
            this.zalverioLabel83.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel83.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel83.Location = new System.Drawing.Point(480, 454);
            this.zalverioLabel83.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel83.Name = "zalverioLabel83";
            this.zalverioLabel83.Size = new System.Drawing.Size(51, 20);
            this.zalverioLabel83.TabIndex = 525;
            this.zalverioLabel83.Text = "Time";
            // 
            // zalverioLabel84
            // 
            this.zalverioLabel84.AutoSize = true;
            this.zalverioLabel84.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel84.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel84.Location = new System.Drawing.Point(309, 455);
            this.zalverioLabel84.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel84.Name = "zalverioLabel84";
            this.zalverioLabel84.Size = new System.Drawing.Size(41, 17);
            this.zalverioLabel84.TabIndex = 524;
            this.zalverioLabel84.Text = "Date";
            // 
            // txtPlanningDate10
            // 
            this.txtPlanningDate10.BackColor = System.Drawing.Color.White;
            this.txtPlanningDate10.DataType = enumDataType.Date;
            this.txtPlanningDate10.DisplayFormat = "dd/MM/yyyy";
            this.txtPlanningDate10.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPlanningDate10.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtPlanningDate10.Location = new System.Drawing.Point(356, 449);
            this.txtPlanningDate10.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtPlanningDate10.Mask = "00/00/0000";
            this.txtPlanningDate10.Name = "txtPlanningDate10";
            this.txtPlanningDate10.Size = new System.Drawing.Size(117, 27);
            this.txtPlanningDate10.TabIndex = 48;
            this.txtPlanningDate10.TabStop = false;
            // 
            // txtPlanningTime10
            // 
            this.txtPlanningTime10.BackColor = System.Drawing.Color.White;
            this.txtPlanningTime10.DataType = enumDataType.Time;
            this.txtPlanningTime10.DisplayFormat = "hh:mm tt";
            this.txtPlanningTime10.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPlanningTime10.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtPlanningTime10.Location = new System.Drawing.Point(530, 451);
            this.txtPlanningTime10.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtPlanningTime10.Mask = "00:00 AM";
            this.txtPlanningTime10.Name = "txtPlanningTime10";
            this.txtPlanningTime10.Size = new System.Drawing.Size(99, 29);
            this.txtPlanningTime10.TabIndex = 49;
            this.txtPlanningTime10.TabStop = false;
            // 
            // txtComplitionTime2
            // 
            this.txtComplitionTime2.BackColor = System.Drawing.Color.White;
            this.txtComplitionTime2.DataType = enumDataType.Time;
            this.txtComplitionTime2.DisplayFormat = "hh:mm tt";
            this.txtComplitionTime2.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtComplitionTime2.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtComplitionTime2.Location = new System.Drawing.Point(854, 128);
            this.txtComplitionTime2.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtComplitionTime2.Mask = "00:00 AM";
            this.txtComplitionTime2.Name = "txtComplitionTime2";
            this.txtComplitionTime2.Size = new System.Drawing.Size(93, 29);
            this.txtComplitionTime2.TabIndex = 11;
            this.txtComplitionTime2.TabStop = false;
            // 
            // txtComplitionDate2
            // 
            this.txtComplitionDate2.BackColor = System.Drawing.Color.White;
            this.txtComplitionDate2.DataType = enumDataType.Date;
            this.txtComplitionDate2.DisplayFormat = "dd/MM/yyyy";
            this.txtComplitionDate2.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtComplitionDate2.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtComplitionDate2.Location = new System.Drawing.Point(680, 129);
            this.txtComplitionDate2.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtComplitionDate2.Mask = "00/00/0000";
            this.txtComplitionDate2.Name = "txtComplitionDate2";
            this.txtComplitionDate2.Size = new System.Drawing.Size(117, 27);
            this.txtComplitionDate2.TabIndex = 10;
            this.txtComplitionDate2.TabStop = false;
            // 
            // zalverioLabel5
            // 
            this.zalverioLabel5.AutoSize = true;
            this.zalverioLabel5.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel5.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel5.Location = new System.Drawing.Point(636, 136);
            this.zalverioLabel5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel5.Name = "zalverioLabel5";
            this.zalverioLabel5.Size = new System.Drawing.Size(41, 17);
            this.zalverioLabel5.TabIndex = 530;
            this.zalverioLabel5.Text = "Date";
            // 
            // zalverioLabel6
            // 
            this.zalverioLabel6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.zalverioLabel6.AutoSize = true;
            this.zalverioLabel6.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel6.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel6.Location = new System.Drawing.Point(804, 133);
            this.zalverioLabel6.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel6.Name = "zalverioLabel6";
            this.zalverioLabel6.Size = new System.Drawing.Size(51, 20);
            this.zalverioLabel6.TabIndex = 531;
            this.zalverioLabel6.Text = "Time";
            // 
            // txtComplitionTime3
            // 
            this.txtComplitionTime3.BackColor = System.Drawing.Color.White;
            this.txtComplitionTime3.DataType = enumDataType.Time;
            this.txtComplitionTime3.DisplayFormat = "hh:mm tt";
            this.txtComplitionTime3.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtComplitionTime3.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtComplitionTime3.Location = new System.Drawing.Point(854, 166);
            this.txtComplitionTime3.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtComplitionTime3.Mask = "00:00 AM";
            this.txtComplitionTime3.Name = "txtComplitionTime3";
            this.txtComplitionTime3.Size = new System.Drawing.Size(93, 29);
            this.txtComplitionTime3.TabIndex = 16;
            this.txtComplitionTime3.TabStop = false;
            // 
            // txtComplitionDate3
            // 
            this.txtComplitionDate3.BackColor = System.Drawing.Color.White;
            this.txtComplitionDate3.DataType = enumDataType.Date;
            this.txtComplitionDate3.DisplayFormat = "dd/MM/yyyy";
            this.txtComplitionDate3.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtComplitionDate3.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtComplitionDate3.Location = new System.Drawing.Point(680, 167);
            this.txtComplitionDate3.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtComplitionDate3.Mask = "00/00/0000";
            this.txtComplitionDate3.Name = "txtComplitionDate3";
            this.txtComplitionDate3.Size = new System.Drawing.Size(117, 27);
            this.txtComplitionDate3.TabIndex = 15;
            this.txtComplitionDate3.TabStop = false;
            // 
            // zalverioLabel7
            // 
            this.zalverioLabel7.AutoSize = true;
            this.zalverioLabel7.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel7.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel7.Location = new System.Drawing.Point(636, 174);
            this.zalverioLabel7.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel7.Name = "zalverioLabel7";
            this.zalverioLabel7.Size = new System.Drawing.Size(41, 17);
            this.zalverioLabel7.TabIndex = 534;
            this.zalverioLabel7.Text = "Date";
            // 
            // zalverioLabel9
            // 
            this.zalverioLabel9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.zalverioLabel9.AutoSize = true;
            this.zalverioLabel9.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel9.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel9.Location = new System.Drawing.Point(804, 171);
            this.zalverioLabel9.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel9.Name = "zalverioLabel9";
            this.zalverioLabel9.Size = new System.Drawing.Size(51, 20);
            this.zalverioLabel9.TabIndex = 535;
            this.zalverioLabel9.Text = "Time";
            // 
            // txtComplitionTime4
            // 
            this.txtComplitionTime4.BackColor = System.Drawing.Color.White;
            this.txtComplitionTime4.DataType = enumDataType.Time;
            this.txtComplitionTime4.DisplayFormat = "hh:mm tt";
            this.txtComplitionTime4.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtComplitionTime4.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtComplitionTime4.Location = new System.Drawing.Point(854, 205);
            this.txtComplitionTime4.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtComplitionTime4.Mask = "00:00 AM";
            this.txtComplitionTime4.Name = "txtComplitionTime4";
            this.txtComplitionTime4.Size = new System.Drawing.Size(93, 29);
            this.txtComplitionTime4.TabIndex = 21;
            this.txtComplitionTime4.TabStop = false;
            // 
            // txtComplitionDate4
            // 
            this.txtComplitionDate4.BackColor = System.Drawing.Color.White;
            this.txtComplitionDate4.DataType = enumDataType.Date;
            this.txtComplitionDate4.DisplayFormat = "dd/MM/yyyy";
            this.txtComplitionDate4.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtComplitionDate4.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtComplitionDate4.Location = new System.Drawing.Point(680, 207);
            this.txtComplitionDate4.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtComplitionDate4.Mask = "00/00/0000";
            this.txtComplitionDate4.Name = "txtComplitionDate4";
            this.txtComplitionDate4.Size = new System.Drawing.Size(117, 27);
            this.txtComplitionDate4.TabIndex = 20;
            this.txtComplitionDate4.TabStop = false;
            // 
            // zalverioLabel11
            // 
            this.zalverioLabel11.AutoSize = true;
            this.zalverioLabel11.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel11.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel11.Location = new System.Drawing.Point(636, 213);
            this.zalverioLabel11.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel11.Name = "zalverioLabel11";
            this.zalverioLabel11.Size = new System.Drawing.Size(41, 17);
            this.zalverioLabel11.TabIndex = 538;
            this.zalverioLabel11.Text = "Date";
            // 
            // zalverioLabel13
            // 
            this.zalverioLabel13.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.zalverioLabel13.AutoSize = true;
            this.zalverioLabel13.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel13.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel13.Location = new System.Drawing.Point(804, 211);
            this.zalverioLabel13.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel13.Name = "zalverioLabel13";
            this.zalverioLabel13.Size = new System.Drawing.Size(51, 20);
            this.zalverioLabel13.TabIndex = 539;
            this.zalverioLabel13.Text = "Time";
            // 
            // txtComplitionTime5
            // 
            this.txtComplitionTime5.BackColor = System.Drawing.Color.White;
            this.txtComplitionTime5.DataType = enumDataType.Time;
            this.txtComplitionTime5.DisplayFormat = "hh:mm tt";
            this.txtComplitionTime5.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtComplitionTime5.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtComplitionTime5.Location = new System.Drawing.Point(854, 245);
            this.txtComplitionTime5.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtComplitionTime5.Mask = "00:00 AM";
            this.txtComplitionTime5.Name = "txtComplitionTime5";
            this.txtComplitionTime5.Size = new System.Drawing.Size(93, 29);
            this.txtComplitionTime5.TabIndex = 26;
            this.txtComplitionTime5.TabStop = false;
            // 
            // txtComplitionDate5
            // 
            this.txtComplitionDate5.BackColor = System.Drawing.Color.White;
            this.txtComplitionDate5.DataType = enumDataType.Date;
            this.txtComplitionDate5.DisplayFormat = "dd/MM/yyyy";
            this.txtComplitionDate5.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtComplitionDate5.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtComplitionDate5.Location = new System.Drawing.Point(680, 246);
            this.txtComplitionDate5.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtComplitionDate5.Mask = "00/00/0000";
            this.txtComplitionDate5.Name = "txtComplitionDate5";
            this.txtComplitionDate5.Size = new System.Drawing.Size(117, 27);
            this.txtComplitionDate5.TabIndex = 25;
            this.txtComplitionDate5.TabStop = false;
            // 
            // zalverioLabel14
            // 
            this.zalverioLabel14.AutoSize = true;
            this.zalverioLabel14.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel14.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel14.Location = new System.Drawing.Point(636, 252);
            this.zalverioLabel14.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel14.Name = "zalverioLabel14";
            this.zalverioLabel14.Size = new System.Drawing.Size(41, 17);
            this.zalverioLabel14.TabIndex = 542;
            this.zalverioLabel14.Text = "Date";
            // 
            // zalverioLabel15
            // 
            this.zalverioLabel15.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.zalverioLabel15.AutoSize = true;
            this.zalverioLabel15.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel15.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel15.Location = new System.Drawing.Point(804, 250);
            this.zalverioLabel15.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel15.Name = "zalverioLabel15";
            this.zalverioLabel15.Size = new System.Drawing.Size(51, 20);
            this.zalverioLabel15.TabIndex = 543;
            this.zalverioLabel15.Text = "Time";
            // 
            // txtComplitionTime6
            // 
            this.txtComplitionTime6.BackColor = System.Drawing.Color.White;
            this.txtComplitionTime6.DataType = enumDataType.Time;
            this.txtComplitionTime6.DisplayFormat = "hh:mm tt";
            this.txtComplitionTime6.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtComplitionTime6.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtComplitionTime6.Location = new System.Drawing.Point(854, 284);
            this.txtComplitionTime6.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtComplitionTime6.Mask = "00:00 AM";
            this.txtComplitionTime6.Name = "txtComplitionTime6";
            this.txtComplitionTime6.Size = new System.Drawing.Size(93, 29);
            this.txtComplitionTime6.TabIndex = 31;
            this.txtComplitionTime6.TabStop = false;
            // 
            // txtComplitionDate6
            // 
            this.txtComplitionDate6.BackColor = System.Drawing.Color.White;
            this.txtComplitionDate6.DataType = enumDataType.Date;
            this.txtComplitionDate6.DisplayFormat = "dd/MM/yyyy";
            this.txtComplitionDate6.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtComplitionDate6.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtComplitionDate6.Location = new System.Drawing.Point(680, 285);
            this.txtComplitionDate6.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtComplitionDate6.Mask = "00/00/0000";
            this.txtComplitionDate6.Name = "txtComplitionDate6";
            this.txtComplitionDate6.Size = new System.Drawing.Size(117, 27);
            this.txtComplitionDate6.TabIndex = 30;
            this.txtComplitionDate6.TabStop = false;
            // 
            // zalverioLabel16
            // 
            this.zalverioLabel16.AutoSize = true;
            this.zalverioLabel16.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel16.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel16.Location = new System.Drawing.Point(636, 292);
            this.zalverioLabel16.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel16.Name = "zalverioLabel16";
            this.zalverioLabel16.Size = new System.Drawing.Size(41, 17);
            this.zalverioLabel16.TabIndex = 546;
            this.zalverioLabel16.Text = "Date";
            // 
            // zalverioLabel17
            // 
            this.zalverioLabel17.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.zalverioLabel17.AutoSize = true;
            this.zalverioLabel17.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel17.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel17.Location = new System.Drawing.Point(804, 289);
            this.zalverioLabel17.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel17.Name = "zalverioLabel17";
            this.zalverioLabel17.Size = new System.Drawing.Size(51, 20);
            this.zalverioLabel17.TabIndex = 547;
            this.zalverioLabel17.Text = "Time";
            // 
            // txtComplitionTime7
            // 
            this.txtComplitionTime7.BackColor = System.Drawing.Color.White;
            this.txtComplitionTime7.DataType = enumDataType.Time;
            this.txtComplitionTime7.DisplayFormat = "hh:mm tt";
            this.txtComplitionTime7.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtComplitionTime7.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtComplitionTime7.Location = new System.Drawing.Point(854, 324);
            this.txtComplitionTime7.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtComplitionTime7.Mask = "00:00 AM";
            this.txtComplitionTime7.Name = "txtComplitionTime7";
            this.txtComplitionTime7.Size = new System.Drawing.Size(93, 29);
            this.txtComplitionTime7.TabIndex = 36;
            this.txtComplitionTime7.TabStop = false;
            // 
            // txtComplitionDate7
            // 
            this.txtComplitionDate7.BackColor = System.Drawing.Color.White;
            this.txtComplitionDate7.DataType = enumDataType.Date;
            this.txtComplitionDate7.DisplayFormat = "dd/MM/yyyy";
            this.txtComplitionDate7.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtComplitionDate7.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtComplitionDate7.Location = new System.Drawing.Point(680, 326);
            this.txtComplitionDate7.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtComplitionDate7.Mask = "00/00/0000";
            this.txtComplitionDate7.Name = "txtComplitionDate7";
            this.txtComplitionDate7.Size = new System.Drawing.Size(117, 27);
            this.txtComplitionDate7.TabIndex = 35;
            this.txtComplitionDate7.TabStop = false;
            // 
            // zalverioLabel18
            // 
            this.zalverioLabel18.AutoSize = true;
            this.zalverioLabel18.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel18.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel18.Location = new System.Drawing.Point(636, 332);
            this.zalverioLabel18.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel18.Name = "zalverioLabel18";
            this.zalverioLabel18.Size = new System.Drawing.Size(41, 17);
            this.zalverioLabel18.TabIndex = 550;
            this.zalverioLabel18.Text = "Date";
            // 
            // zalverioLabel20
            // 
            this.zalverioLabel20.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.zalverioLabel20.AutoSize = true;
            this.zalverioLabel20.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel20.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel20.Location = new System.Drawing.Point(804, 330);
            this.zalverioLabel20.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel20.Name = "zalverioLabel20";
            this.zalverioLabel20.Size = new System.Drawing.Size(51, 20);
            this.zalverioLabel20.TabIndex = 551;
            this.zalverioLabel20.Text = "Time";
            // 
            // txtComplitionTime8
            // 
            this.txtComplitionTime8.BackColor = System.Drawing.Color.White;
            this.txtComplitionTime8.DataType = enumDataType.Time;
            this.txtComplitionTime8.DisplayFormat = "hh:mm tt";
            this.txtComplitionTime8.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtComplitionTime8.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtComplitionTime8.Location = new System.Drawing.Point(854, 365);
            this.txtComplitionTime8.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtComplitionTime8.Mask = "00:00 AM";
            this.txtComplitionTime8.Name = "txtComplitionTime8";
            this.txtComplitionTime8.Size = new System.Drawing.Size(93, 29);
            this.txtComplitionTime8.TabIndex = 41;
            this.txtComplitionTime8.TabStop = false;
            // 
            // txtComplitionDate8
            // 
            this.txtComplitionDate8.BackColor = System.Drawing.Color.White;
            this.txtComplitionDate8.DataType = enumDataType.Date;
            this.txtComplitionDate8.DisplayFormat = "dd/MM/yyyy";
            this.txtComplitionDate8.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtComplitionDate8.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtComplitionDate8.Location = new System.Drawing.Point(680, 366);
            this.txtComplitionDate8.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtComplitionDate8.Mask = "00/00/0000";
            this.txtComplitionDate8.Name = "txtComplitionDate8";
            this.txtComplitionDate8.Size = new System.Drawing.Size(117, 27);
            this.txtComplitionDate8.TabIndex = 40;
            this.txtComplitionDate8.TabStop = false;
            // 
            // zalverioLabel21
            // 
            this.zalverioLabel21.AutoSize = true;
            this.zalverioLabel21.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel21.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel21.Location = new System.Drawing.Point(636, 373);
            this.zalverioLabel21.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel21.Name = "zalverioLabel21";
            this.zalverioLabel21.Size = new System.Drawing.Size(41, 17);
            this.zalverioLabel21.TabIndex = 554;
            this.zalverioLabel21.Text = "Date";
            // 
            // zalverioLabel23
            // 
            this.zalverioLabel23.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.zalverioLabel23.AutoSize = true;
            this.zalverioLabel23.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel23.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel23.Location = new System.Drawing.Point(804, 370);
            this.zalverioLabel23.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel23.Name = "zalverioLabel23";
            this.zalverioLabel23.Size = new System.Drawing.Size(51, 20);
            this.zalverioLabel23.TabIndex = 555;
            this.zalverioLabel23.Text = "Time";
            // 
            // txtComplitionTime9
            // 
            this.txtComplitionTime9.BackColor = System.Drawing.Color.White;
            this.txtComplitionTime9.DataType = enumDataType.Time;
            this.txtComplitionTime9.DisplayFormat = "hh:mm tt";
            this.txtComplitionTime9.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtComplitionTime9.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtComplitionTime9.Location = new System.Drawing.Point(854, 405);
            this.txtComplitionTime9.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtComplitionTime9.Mask = "00:00 AM";
            this.txtComplitionTime9.Name = "txtComplitionTime9";
            this.txtComplitionTime9.Size = new System.Drawing.Size(93, 29);
            this.txtComplitionTime9.TabIndex = 46;
            this.txtComplitionTime9.TabStop = false;
            // 
            // txtComplitionDate9
            // 
            this.txtComplitionDate9.BackColor = System.Drawing.Color.White;
            this.txtComplitionDate9.DataType = enumDataType.Date;
            this.txtComplitionDate9.DisplayFormat = "dd/MM/yyyy";
            this.txtComplitionDate9.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtComplitionDate9.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtComplitionDate9.Location = new System.Drawing.Point(680, 407);
            this.txtComplitionDate9.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtComplitionDate9.Mask = "00/00/0000";
            this.txtComplitionDate9.Name = "txtComplitionDate9";
            this.txtComplitionDate9.Size = new System.Drawing.Size(117, 27);
            this.txtComplitionDate9.TabIndex = 45;
            this.txtComplitionDate9.TabStop = false;
            // 
            // zalverioLabel25
            // 
            this.zalverioLabel25.AutoSize = true;
            this.zalverioLabel25.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel25.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel25.Location = new System.Drawing.Point(636, 413);
            this.zalverioLabel25.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel25.Name = "zalverioLabel25";
            this.zalverioLabel25.Size = new System.Drawing.Size(41, 17);
            this.zalverioLabel25.TabIndex = 558;
            this.zalverioLabel25.Text = "Date";
            // 
            // zalverioLabel26
            // 
            this.zalverioLabel26.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.zalverioLabel26.AutoSize = true;
            this.zalverioLabel26.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel26.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel26.Location = new System.Drawing.Point(804, 411);
            this.zalverioLabel26.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel26.Name = "zalverioLabel26";
            this.zalverioLabel26.Size = new System.Drawing.Size(51, 20);
            this.zalverioLabel26.TabIndex = 559;
            this.zalverioLabel26.Text = "Time";
            // 
            // txtComplitionTime10
            // 
            this.txtComplitionTime10.BackColor = System.Drawing.Color.White;
            this.txtComplitionTime10.DataType = enumDataType.Time;
            this.txtComplitionTime10.DisplayFormat = "hh:mm tt";
            this.txtComplitionTime10.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtComplitionTime10.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtComplitionTime10.Location = new System.Drawing.Point(854, 445);
            this.txtComplitionTime10.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtComplitionTime10.Mask = "00:00 AM";
            this.txtComplitionTime10.Name = "txtComplitionTime10";
            this.txtComplitionTime10.Size = new System.Drawing.Size(93, 29);
            this.txtComplitionTime10.TabIndex = 51;
            this.txtComplitionTime10.TabStop = false;
            // 
            // txtComplitionDate10
            // 
            this.txtComplitionDate10.BackColor = System.Drawing.Color.White;
            this.txtComplitionDate10.DataType = enumDataType.Date;
            this.txtComplitionDate10.DisplayFormat = "dd/MM/yyyy";
            this.txtComplitionDate10.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtComplitionDate10.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtComplitionDate10.Location = new System.Drawing.Point(680, 446);
            this.txtComplitionDate10.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtComplitionDate10.Mask = "00/00/0000";
            this.txtComplitionDate10.Name = "txtComplitionDate10";
            this.txtComplitionDate10.Size = new System.Drawing.Size(117, 27);
            this.txtComplitionDate10.TabIndex = 50;
            this.txtComplitionDate10.TabStop = false;
            // 
            // zalverioLabel27
            // 
            this.zalverioLabel27.AutoSize = true;
            this.zalverioLabel27.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel27.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel27.Location = new System.Drawing.Point(636, 452);
            this.zalverioLabel27.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel27.Name = "zalverioLabel27";
            this.zalverioLabel27.Size = new System.Drawing.Size(41, 17);
            this.zalverioLabel27.TabIndex = 562;
            this.zalverioLabel27.Text = "Date";
            // 
            // zalverioLabel28
            // 
            this.zalverioLabel28.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.zalverioLabel28.AutoSize = true;
            this.zalverioLabel28.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel28.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel28.Location = new System.Drawing.Point(804, 450);
            this.zalverioLabel28.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel28.Name = "zalverioLabel28";
            this.zalverioLabel28.Size = new System.Drawing.Size(51, 20);
            this.zalverioLabel28.TabIndex = 563;
            this.zalverioLabel28.Text = "Time";
            // 
            // txtExpDt
            // 
            this.txtExpDt.BackColor = System.Drawing.Color.White;
            this.txtExpDt.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtExpDt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtExpDt.DataType = enumDataType.Normal;
            this.txtExpDt.DisplayFormat = "";
            this.txtExpDt.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtExpDt.Location = new System.Drawing.Point(554, 14);
            this.txtExpDt.Margin = new System.Windows.Forms.Padding(4);
            this.txtExpDt.MaxLength = 5;
            this.txtExpDt.Name = "txtExpDt";
            this.txtExpDt.Size = new System.Drawing.Size(85, 27);
            this.txtExpDt.TabIndex = 564;
            this.txtExpDt.ToolTip = "";
            // 
            // zalverioLabel29
            // 
            this.zalverioLabel29.AutoSize = true;
            this.zalverioLabel29.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel29.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel29.Location = new System.Drawing.Point(498, 18);
            this.zalverioLabel29.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel29.Name = "zalverioLabel29";
            this.zalverioLabel29.Size = new System.Drawing.Size(52, 17);
            this.zalverioLabel29.TabIndex = 565;
            this.zalverioLabel29.Text = "ExpDt";
            // 
            // zalverioLabel30
            // 
            this.zalverioLabel30.AutoSize = true;
            this.zalverioLabel30.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel30.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel30.Location = new System.Drawing.Point(659, 18);
            this.zalverioLabel30.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel30.Name = "zalverioLabel30";
            this.zalverioLabel30.Size = new System.Drawing.Size(50, 17);
            this.zalverioLabel30.TabIndex = 567;
            this.zalverioLabel30.Text = "PkgDt";
            // 
            // txtPkgDt
            // 
            this.txtPkgDt.BackColor = System.Drawing.Color.White;
            this.txtPkgDt.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPkgDt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPkgDt.DataType = enumDataType.Normal;
            this.txtPkgDt.DisplayFormat = "";
            this.txtPkgDt.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPkgDt.Location = new System.Drawing.Point(713, 14);
            this.txtPkgDt.Margin = new System.Windows.Forms.Padding(4);
            this.txtPkgDt.MaxLength = 5;
            this.txtPkgDt.Name = "txtPkgDt";
            this.txtPkgDt.Size = new System.Drawing.Size(85, 27);
            this.txtPkgDt.TabIndex = 566;
            this.txtPkgDt.ToolTip = "";
            // 
            // frmLotMst
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(962, 569);
            this.Controls.Add(this.zalverioLabel30);
            this.Controls.Add(this.txtPkgDt);
            this.Controls.Add(this.zalverioLabel29);
            this.Controls.Add(this.txtExpDt);
            this.Controls.Add(this.txtComplitionTime10);
            this.Controls.Add(this.txtComplitionDate10);
            this.Controls.Add(this.zalverioLabel27);
            this.Controls.Add(this.zalverioLabel28);
            this.Controls.Add(this.txtComplitionTime9);
            this.Controls.Add(this.txtComplitionDate9);
            this.Controls.Add(this.zalverioLabel25);
            this.Controls.Add(this.zalverioLabel26);
            this.Controls.Add(this.txtComplitionTime8);
            this.Controls.Add(this.txtComplitionDate8);
            this.Controls.Add(this.zalverioLabel21);
            this.Controls.Add(this.zalverioLabel23);
            this.Controls.Add(this.txtComplitionTime7);
            this.Controls.Add(this.txtComplitionDate7);
            this.Controls.Add(this.zalverioLabel18);
            this.Controls.Add(this.zalverioLabel20);
            this.Controls.Add(this.txtComplitionTime6);
            this.Controls.Add(this.txtComplitionDate6);
            this.Controls.Add(this.zalverioLabel16);
            this.Controls.Add(this.zalverioLabel17);
            this.Controls.Add(this.txtComplitionTime5);
            this.Controls.Add(this.txtComplitionDate5);
            this.Controls.Add(this.zalverioLabel14);
            this.Controls.Add(this.zalverioLabel15);
            this.Controls.Add(this.txtComplitionTime4);
            this.Controls.Add(this.txtComplitionDate4);
            this.Controls.Add(this.zalverioLabel11);
            this.Controls.Add(this.zalverioLabel13);
            this.Controls.Add(this.txtComplitionTime3);
            this.Controls.Add(this.txtComplitionDate3);
            this.Controls.Add(this.zalverioLabel7);
            this.Controls.Add(this.zalverioLabel9);
            this.Controls.Add(this.txtComplitionTime2);
            this.Controls.Add(this.txtComplitionDate2);
            this.Controls.Add(this.zalverioLabel5);
            this.Controls.Add(this.zalverioLabel6);
            this.Controls.Add(this.zalverioLabel82);
            this.Controls.Add(this.cboPlanning10);
            this.Controls.Add(this.zalverioLabel83);
            this.Controls.Add(this.zalverioLabel84);
            this.Controls.Add(this.txtPlanningDate10);
            this.Controls.Add(this.txtPlanningTime10);
            this.Controls.Add(this.zalverioLabel79);
            this.Controls.Add(this.cboPlanning9);
            this.Controls.Add(this.zalverioLabel80);
            this.Controls.Add(this.zalverioLabel81);
            this.Controls.Add(this.txtPlanningDate9);
            this.Controls.Add(this.txtPlanningTime9);
            this.Controls.Add(this.zalverioLabel76);
            this.Controls.Add(this.cboPlanning8);
            this.Controls.Add(this.zalverioLabel77);
            this.Controls.Add(this.zalverioLabel78);
            this.Controls.Add(this.txtPlanningDate8);
            this.Controls.Add(this.txtPlanningTime8);
            this.Controls.Add(this.zalverioLabel73);
            this.Controls.Add(this.cboPlanning7);
            this.Controls.Add(this.zalverioLabel74);
            this.Controls.Add(this.zalverioLabel75);
            this.Controls.Add(this.txtPlanningDate7);
            this.Controls.Add(this.txtPlanningTime7);
            this.Controls.Add(this.zalverioLabel70);
            this.Controls.Add(this.cboPlanning6);
            this.Controls.Add(this.zalverioLabel71);
            this.Controls.Add(this.zalverioLabel72);
            this.Controls.Add(this.zalverioLabel12);
            this.Controls.Add(this.txtPlanningDate6);
            this.Controls.Add(this.txtPlanningTime6);
            this.Controls.Add(this.zalverioLabel22);
            this.Controls.Add(this.cboPlanning5);
            this.Controls.Add(this.zalverioLabel68);
            this.Controls.Add(this.zalverioLabel69);
            this.Controls.Add(this.txtPlanningDate5);
            this.Controls.Add(this.txtPlanningTime5);
            this.Controls.Add(this.cboPlanning4);
            this.Controls.Add(this.zalverioLabel10);
            this.Controls.Add(this.zalverioLabel19);
            this.Controls.Add(this.txtPlanningDate4);
            this.Controls.Add(this.txtPlanningTime4);
            this.Controls.Add(this.zalverioLabel65);
            this.Controls.Add(this.cboPlanning3);
            this.Controls.Add(this.zalverioLabel66);
            this.Controls.Add(this.zalverioLabel67);
            this.Controls.Add(this.zalverioLabel64);
            this.Controls.Add(this.cboPlanning2);
            this.Controls.Add(this.zalverioLabel4);
            this.Controls.Add(this.zalverioLabel3);
            this.Controls.Add(this.cboPlanning1);
            this.Controls.Add(this.zalverioLabel63);
            this.Controls.Add(this.zalverioLabel62);
            this.Controls.Add(this.zalverioLabel1);
            this.Controls.Add(this.TextRemarks);
            this.Controls.Add(this.cboLotNo);
            this.Controls.Add(this.lblUnitName);
            this.Controls.Add(this.zalverioLabel8);
            this.Controls.Add(this.zalverioLabel2);
            this.Controls.Add(this.txtPlanningDate1);
            this.Controls.Add(this.zalverioLabel24);
            this.Controls.Add(this.txtPlanningTime1);
            this.Controls.Add(this.txtComplitionTime1);
            this.Controls.Add(this.txtComplitionDate1);
            this.Controls.Add(this.zalverioLabel34);
            this.Controls.Add(this.zalverioLabel32);
            this.Controls.Add(this.txtPlanningDate2);
            this.Controls.Add(this.txtPlanningTime2);
            this.Controls.Add(this.txtPlanningDate3);
            this.Controls.Add(this.txtPlanningTime3);
            this.EntityName = "LotMst";
            this.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.MinimumSize = new System.Drawing.Size(881, 207);
            this.msgInsertAfterSave = false;
            this.Name = "frmLotMst";
            this.Text = "Lot No.";
            this.InsertAfter_Click += new frmNavigation.eventDelegate(this.frmLotMst_InsertAfter_Click);
            this.DeleteBefore_Click += new frmNavigation.eventDelegate(this.frmLotMst_DeleteBefore_Click);
            this.DeleteAfter_Click += new frmNavigation.eventDelegate(this.FrmLotMst_DeleteAfter_Click);
            this.SaveAfter_Click += new frmNavigation.eventDelegate(this.frmUnitMst_SaveAfter_Click);
            this.View_Click += new frmNavigation.eventDelegate(this.frmLotMst_View_Click);
            this.OnLoadNav += new frmNavigation.LoadDelegate(this.frmUnitMst_OnLoadNav);
            this.Load += new System.EventHandler(this.frmLotMst_Load);
            this.Controls.SetChildIndex(this.txtPlanningTime3, 0);
            this.Controls.SetChildIndex(this.txtPlanningDate3, 0);
            this.Controls.SetChildIndex(this.txtPlanningTime2, 0);
            this.Controls.SetChildIndex(this.txtPlanningDate2, 0);
            this.Controls.SetChildIndex(this.zalverioLabel32, 0);
            this.Controls.SetChildIndex(this.zalverioLabel34, 0);
            this.Controls.SetChildIndex(this.txtComplitionDate1, 0);
            this.Controls.SetChildIndex(this.txtComplitionTime1, 0);
            this.Controls.SetChildIndex(this.txtPlanningTime1, 0);
            this.Controls.SetChildIndex(this.zalverioLabel24, 0);
            this.Controls.SetChildIndex(this.txtPlanningDate1, 0);
            this.Controls.SetChildIndex(this.zalverioLabel2, 0);
            this.Controls.SetChildIndex(this.zalverioLabel8, 0);
            this.Controls.SetChildIndex(this.lblUnitName, 0);
            this.Controls.SetChildIndex(this.cboLotNo, 0);
            this.Controls.SetChildIndex(this.TextRemarks, 0);
            this.Controls.SetChildIndex(this.zalverioLabel1, 0);
            this.Controls.SetChildIndex(this.zalverioLabel62, 0);
            this.Controls.SetChildIndex(this.zalverioLabel63, 0);
            this.Controls.SetChildIndex(this.cboPlanning1, 0);
            this.Controls.SetChildIndex(this.zalverioLabel3, 0);
            this.Controls.SetChildIndex(this.zalverioLabel4, 0);
            this.Controls.SetChildIndex(this.cboPlanning2, 0);
            this.Controls.SetChildIndex(this.zalverioLabel64, 0);
            this.Controls.SetChildIndex(this.zalverioLabel67, 0);
            this.Controls.SetChildIndex(this.zalverioLabel66, 0);
            this.Controls.SetChildIndex(this.cboPlanning3, 0);
            this.Controls.SetChildIndex(this.zalverioLabel65, 0);
            this.Controls.SetChildIndex(this.txtPlanningTime4, 0);
            this.Controls.SetChildIndex(this.txtPlanningDate4, 0);
            this.Controls.SetChildIndex(this.zalverioLabel19, 0);
            this.Controls.SetChildIndex(this.zalverioLabel10, 0);
            this.Controls.SetChildIndex(this.cboPlanning4, 0);
            this.Controls.SetChildIndex(this.txtPlanningTime5, 0);
            this.Controls.SetChildIndex(this.txtPlanningDate5, 0);
            this.Controls.SetChildIndex(this.zalverioLabel69, 0);
            this.Controls.SetChildIndex(this.zalverioLabel68, 0);
            this.Controls.SetChildIndex(this.cboPlanning5, 0);
            this.Controls.SetChildIndex(this.zalverioLabel22, 0);
            this.Controls.SetChildIndex(this.txtPlanningTime6, 0);
            this.Controls.SetChildIndex(this.txtPlanningDate6, 0);
            this.Controls.SetChildIndex(this.zalverioLabel12, 0);
            this.Controls.SetChildIndex(this.zalverioLabel72, 0);
            this.Controls.SetChildIndex(this.zalverioLabel71, 0);
            this.Controls.SetChildIndex(this.cboPlanning6, 0);
            this.Controls.SetChildIndex(this.zalverioLabel70, 0);
            this.Controls.SetChildIndex(this.txtPlanningTime7, 0);
            this.Controls.SetChildIndex(this.txtPlanningDate7, 0);
            this.Controls.SetChildIndex(this.zalverioLabel75, 0);
            this.Controls.SetChildIndex(this.zalverioLabel74, 0);
            this.Controls.SetChildIndex(this.cboPlanning7, 0);
            this.Controls.SetChildIndex(this.zalverioLabel73, 0);
            this.Controls.SetChildIndex(this.txtPlanningTime8, 0);
            this.Controls.SetChildIndex(this.txtPlanningDate8, 0);
            this.Controls.SetChildIndex(this.zalverioLabel78, 0);
            this.Controls.SetChildIndex(this.zalverioLabel77, 0);
            this.Controls.SetChildIndex(this.cboPlanning8, 0);
            this.Controls.SetChildIndex(this.zalverioLabel76, 0);
            this.Controls.SetChildIndex(this.txtPlanningTime9, 0);
            this.Controls.SetChildIndex(this.txtPlanningDate9, 0);
            this.Controls.SetChildIndex(this.zalverioLabel81, 0);
            this.Controls.SetChildIndex(this.zalverioLabel80, 0);
            this.Controls.SetChildIndex(this.cboPlanning9, 0);
            this.Controls.SetChildIndex(this.zalverioLabel79, 0);
            this.Controls.SetChildIndex(this.txtPlanningTime10, 0);
            this.Controls.SetChildIndex(this.txtPlanningDate10, 0);
            this.Controls.SetChildIndex(this.zalverioLabel84, 0);
            this.Controls.SetChildIndex(this.zalverioLabel83, 0);
            this.Controls.SetChildIndex(this.cboPlanning10, 0);
            this.Controls.SetChildIndex(this.zalverioLabel82, 0);
            this.Controls.SetChildIndex(this.zalverioLabel6, 0);
            this.Controls.SetChildIndex(this.zalverioLabel5, 0);
            this.Controls.SetChildIndex(this.txtComplitionDate2, 0);
            this.Controls.SetChildIndex(this.txtComplitionTime2, 0);
            this.Controls.SetChildIndex(this.zalverioLabel9, 0);
            this.Controls.SetChildIndex(this.zalverioLabel7, 0);
            this.Controls.SetChildIndex(this.txtComplitionDate3, 0);
            this.Controls.SetChildIndex(this.txtComplitionTime3, 0);
            this.Controls.SetChildIndex(this.zalverioLabel13, 0);
            this.Controls.SetChildIndex(this.zalverioLabel11, 0);
            this.Controls.SetChildIndex(this.txtComplitionDate4, 0);
            this.Controls.SetChildIndex(this.txtComplitionTime4, 0);
            this.Controls.SetChildIndex(this.zalverioLabel15, 0);
            this.Controls.SetChildIndex(this.zalverioLabel14, 0);
            this.Controls.SetChildIndex(this.txtComplitionDate5, 0);
            this.Controls.SetChildIndex(this.txtComplitionTime5, 0);
            this.Controls.SetChildIndex(this.zalverioLabel17, 0);
            this.Controls.SetChildIndex(this.zalverioLabel16, 0);
            this.Controls.SetChildIndex(this.txtComplitionDate6, 0);
            this.Controls.SetChildIndex(this.txtComplitionTime6, 0);
            this.Controls.SetChildIndex(this.zalverioLabel20, 0);
            this.Controls.SetChildIndex(this.zalverioLabel18, 0);
            this.Controls.SetChildIndex(this.txtComplitionDate7, 0);
            this.Controls.SetChildIndex(this.txtComplitionTime7, 0);
            this.Controls.SetChildIndex(this.zalverioLabel23, 0);
            this.Controls.SetChildIndex(this.zalverioLabel21, 0);
            this.Controls.SetChildIndex(this.txtComplitionDate8, 0);
            this.Controls.SetChildIndex(this.txtComplitionTime8, 0);
            this.Controls.SetChildIndex(this.zalverioLabel26, 0);
            this.Controls.SetChildIndex(this.zalverioLabel25, 0);
            this.Controls.SetChildIndex(this.txtComplitionDate9, 0);
            this.Controls.SetChildIndex(this.txtComplitionTime9, 0);
            this.Controls.SetChildIndex(this.zalverioLabel28, 0);
            this.Controls.SetChildIndex(this.zalverioLabel27, 0);
            this.Controls.SetChildIndex(this.txtComplitionDate10, 0);
            this.Controls.SetChildIndex(this.txtComplitionTime10, 0);
            this.Controls.SetChildIndex(this.txtExpDt, 0);
            this.Controls.SetChildIndex(this.zalverioLabel29, 0);
            this.Controls.SetChildIndex(this.txtPkgDt, 0);
            this.Controls.SetChildIndex(this.zalverioLabel30, 0);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private ZalverioLabel lblUnitName;
        private ZalverioMultiCombo cboLotNo;
        private ZalverioLabel zalverioLabel1;
        private ZalverioTextBox TextRemarks;
        private ZalverioLabel zalverioLabel8;
        private ZalverioLabel zalverioLabel2;
        private ZalverioMaskTextBox txtPlanningDate1;
        private ZalverioLabel zalverioLabel12;
        private ZalverioMaskTextBox txtPlanningTime3;
        private ZalverioMaskTextBox txtPlanningDate3;
        private ZalverioMaskTextBox txtPlanningTime2;
        private ZalverioMaskTextBox txtPlanningDate2;
        private ZalverioLabel zalverioLabel24;
        private ZalverioMaskTextBox txtPlanningTime1;
        private ZalverioLabel zalverioLabel32;
        private ZalverioMaskTextBox txtComplitionTime1;
        private ZalverioLabel zalverioLabel34;
        private ZalverioMaskTextBox txtComplitionDate1;
        private ZalverioLabel zalverioLabel62;
        private ZalverioLabel zalverioLabel63;
        private ZalverioMultiCombo cboPlanning1;
        private ZalverioLabel zalverioLabel3;
        private ZalverioLabel zalverioLabel4;
        private ZalverioMultiCombo cboPlanning2;
        private ZalverioLabel zalverioLabel64;
        private ZalverioLabel zalverioLabel65;
        private ZalverioMultiCombo cboPlanning3;
        private ZalverioLabel zalverioLabel66;
        private ZalverioLabel zalverioLabel67;
        private ZalverioMultiCombo cboPlanning4;
        private ZalverioLabel zalverioLabel10;
        private ZalverioLabel zalverioLabel19;
        private ZalverioMaskTextBox txtPlanningDate4;
        private ZalverioMaskTextBox txtPlanningTime4;
        private ZalverioLabel zalverioLabel22;
        private ZalverioMultiCombo cboPlanning5;
        private ZalverioLabel zalverioLabel68;
        private ZalverioLabel zalverioLabel69;
        private ZalverioMaskTextBox txtPlanningDate5;
        private ZalverioMaskTextBox txtPlanningTime5;
        private ZalverioLabel zalverioLabel70;
        private ZalverioMultiCombo cboPlanning6;
        private ZalverioLabel zalverioLabel71;
        private ZalverioLabel zalverioLabel72;
        private ZalverioMaskTextBox txtPlanningDate6;
        private ZalverioMaskTextBox txtPlanningTime6;
        private ZalverioLabel zalverioLabel73;
        private ZalverioMultiCombo cboPlanning7;
        private ZalverioLabel zalverioLabel74;
        private ZalverioLabel zalverioLabel75;
        private ZalverioMaskTextBox txtPlanningDate7;
        private ZalverioMaskTextBox txtPlanningTime7;
        private ZalverioLabel zalverioLabel76;
        private ZalverioMultiCombo cboPlanning8;
        private ZalverioLabel zalverioLabel77;
        private ZalverioLabel zalverioLabel78;
        private ZalverioMaskTextBox txtPlanningDate8;
        private ZalverioMaskTextBox txtPlanningTime8;
        private ZalverioLabel zalverioLabel79;
        private ZalverioMultiCombo cboPlanning9;
        private ZalverioLabel zalverioLabel80;
        private ZalverioLabel zalverioLabel81;
        private ZalverioMaskTextBox txtPlanningDate9;
        private ZalverioMaskTextBox txtPlanningTime9;
        private ZalverioLabel zalverioLabel82;
        private ZalverioMultiCombo cboPlanning10;
        private ZalverioLabel zalverioLabel83;
        private ZalverioLabel zalverioLabel84;
        private ZalverioMaskTextBox txtPlanningDate10;
        private ZalverioMaskTextBox txtPlanningTime10;
        private ZalverioMaskTextBox txtComplitionTime2;
        private ZalverioMaskTextBox txtComplitionDate2;
        private ZalverioLabel zalverioLabel5;
        private ZalverioLabel zalverioLabel6;
        private ZalverioMaskTextBox txtComplitionTime3;
        private ZalverioMaskTextBox txtComplitionDate3;
        private ZalverioLabel zalverioLabel7;
        private ZalverioLabel zalverioLabel9;
        private ZalverioMaskTextBox txtComplitionTime4;
        private ZalverioMaskTextBox txtComplitionDate4;
        private ZalverioLabel zalverioLabel11;
        private ZalverioLabel zalverioLabel13;
        private ZalverioMaskTextBox txtComplitionTime5;
        private ZalverioMaskTextBox txtComplitionDate5;
        private ZalverioLabel zalverioLabel14;
        private ZalverioLabel zalverioLabel15;
        private ZalverioMaskTextBox txtComplitionTime6;
        private ZalverioMaskTextBox txtComplitionDate6;
        private ZalverioLabel zalverioLabel16;
        private ZalverioLabel zalverioLabel17;
        private ZalverioMaskTextBox txtComplitionTime7;
        private ZalverioMaskTextBox txtComplitionDate7;
        private ZalverioLabel zalverioLabel18;
        private ZalverioLabel zalverioLabel20;
        private ZalverioMaskTextBox txtComplitionTime8;
        private ZalverioMaskTextBox txtComplitionDate8;
        private ZalverioLabel zalverioLabel21;
        private ZalverioLabel zalverioLabel23;
        private ZalverioMaskTextBox txtComplitionTime9;
        private ZalverioMaskTextBox txtComplitionDate9;
        private ZalverioLabel zalverioLabel25;
        private ZalverioLabel zalverioLabel26;
        private ZalverioMaskTextBox txtComplitionTime10;
        private ZalverioMaskTextBox txtComplitionDate10;
        private ZalverioLabel zalverioLabel27;
        private ZalverioLabel zalverioLabel28;
        private ZalverioTextBox txtExpDt;
        private ZalverioLabel zalverioLabel29;
        private ZalverioLabel zalverioLabel30;
        private ZalverioTextBox txtPkgDt;
    }
}
