using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using Microsoft.EntityFrameworkCore;
using System.Drawing;


namespace Transaction
{
    public partial class frmReserveMst : Liabrary.frmNavigation
    {
        /// <summary>
        /// Designer-generated layout; event handlers wired here carry all form behaviour, so rename
        /// carefully.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmReserveMst));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            this.txtSerialNo = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel5 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel6 = new Liabrary.ZalverioLabel(this.components);
            this.txtBookingDt = new Liabrary.ZalverioMaskTextBox(this.components);
            this.txtRemarks = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel3 = new Liabrary.ZalverioLabel(this.components);
            this.grdPurcChln = new Liabrary.ZalverioDataGridView(this.components);
            this.ColSrNo = new Liabrary.ZalverioTextBoxColumn();
            this.ColRoomId = new Liabrary.ZalverioComboColumn();
            this.colRoomTypeId = new Liabrary.ZalverioComboColumn();
            this.ColMstAmt = new Liabrary.ZalverioTextBoxColumn();
            this.ColDays = new Liabrary.ZalverioTextBoxColumn();
            this.colAmt = new Liabrary.ZalverioTextBoxColumn();
            this.ColMstExtraAmt = new Liabrary.ZalverioTextBoxColumn();
            this.ColExtra = new Liabrary.ZalverioTextBoxColumn();
            this.ColExtraAmt = new Liabrary.ZalverioTextBoxColumn();
            this.ColOtherCharge = new Liabrary.ZalverioTextBoxColumn();
            this.ColDiscPerc = new Liabrary.ZalverioTextBoxColumn();
            this.ColDiscAmt = new Liabrary.ZalverioTextBoxColumn();
            this.ColGAmt = new Liabrary.ZalverioTextBoxColumn();
            this.ColSGstPer = new Liabrary.ZalverioTextBoxColumn();
            this.ColSGstAmt = new Liabrary.ZalverioTextBoxColumn();
            this.ColCGstPer = new Liabrary.ZalverioTextBoxColumn();
            this.ColCGstAmt = new Liabrary.ZalverioTextBoxColumn();
            this.ColIGstPer = new Liabrary.ZalverioTextBoxColumn();
            this.ColIGstAmt = new Liabrary.ZalverioTextBoxColumn();
            this.ColGstGAmt = new Liabrary.ZalverioTextBoxColumn();
            this.txtNetAmt = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel15 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel2 = new Liabrary.ZalverioLabel(this.components);
            this.TextBlockNo = new Liabrary.ZalverioTextBox(this.components);
            this.lblBlockNo = new Liabrary.ZalverioLabel(this.components);
            this.lblMobile = new Liabrary.ZalverioLabel(this.components);
            this.TextLandMark = new Liabrary.ZalverioTextBox(this.components);
            this.TextStreet = new Liabrary.ZalverioTextBox(this.components);
            this.lblLandMark = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel1 = new Liabrary.ZalverioLabel(this.components);
            this.TextPinCode = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel47 = new Liabrary.ZalverioLabel(this.components);
            this.ComboCityId = new Liabrary.ZalverioMultiCombo(this.components);
            this.ComboAreaId = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel7 = new Liabrary.ZalverioLabel(this.components);
            this.lblArea = new Liabrary.ZalverioLabel(this.components);
            this.ComboCountryId = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel45 = new Liabrary.ZalverioLabel(this.components);
            this.ComboStateId = new Liabrary.ZalverioMultiCombo(this.components);
            this.lblState = new Liabrary.ZalverioLabel(this.components);
            this.ComboGender = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel51 = new Liabrary.ZalverioLabel(this.components);
            this.btnRoomStatus = new Liabrary.ZalverioButton(this.components);
            this.zalverioLabel8 = new Liabrary.ZalverioLabel(this.components);
            this.txtCheckInDt = new Liabrary.ZalverioMaskTextBox(this.components);
            this.zalverioLabel9 = new Liabrary.ZalverioLabel(this.components);
            this.txtCheckOutDt = new Liabrary.ZalverioMaskTextBox(this.components);
            this.zalverioLabel10 = new Liabrary.ZalverioLabel(this.components);
            this.txtNoOfDays = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel11 = new Liabrary.ZalverioLabel(this.components);
            this.txtAdult = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel19 = new Liabrary.ZalverioLabel(this.components);
            this.txtChild = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel20 = new Liabrary.ZalverioLabel(this.components);
            this.txtNoOfPersons = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel21 = new Liabrary.ZalverioLabel(this.components);
            this.txtBookBy = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel22 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel23 = new Liabrary.ZalverioLabel(this.components);
            this.txtPickUpTime = new Liabrary.ZalverioMaskTextBox(this.components);
            this.zalverioLabel24 = new Liabrary.ZalverioLabel(this.components);
            this.txtPickUpDt = new Liabrary.ZalverioMaskTextBox(this.components);
            this.zalverioLabel25 = new Liabrary.ZalverioLabel(this.components);
            this.cboCollId = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel26 = new Liabrary.ZalverioLabel(this.components);
            this.cboSalesManId = new Liabrary.ZalverioMultiCombo(this.components);
            this.txtSpIns = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel27 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel13 = new Liabrary.ZalverioLabel(this.components);
            this.txtAdvance = new Liabrary.ZalverioTextBox(this.components);
            this.TextMobNo = new Liabrary.ZalverioTextBox(this.components);
            this.cboPayType = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel4 = new Liabrary.ZalverioLabel(this.components);
            this.cboBankId = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel12 = new Liabrary.ZalverioLabel(this.components);
            this.txtCreditCardNo = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel14 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel16 = new Liabrary.ZalverioLabel(this.components);
            this.txtExpDt = new Liabrary.ZalverioMaskTextBox(this.components);
            this.cboChqBankId = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel17 = new Liabrary.ZalverioLabel(this.components);
            this.TexteMail = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel18 = new Liabrary.ZalverioLabel(this.components);
            this.cboIsBilled = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel28 = new Liabrary.ZalverioLabel(this.components);
            this.TextRoomName = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel29 = new Liabrary.ZalverioLabel(this.components);
            this.cboEType = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel30 = new Liabrary.ZalverioLabel(this.components);
            this.TextInvNo = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel31 = new Liabrary.ZalverioLabel(this.components);
            this.txtLessAmt = new Liabrary.ZalverioTextBox(this.components);
            this.txtLessPerc = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel32 = new Liabrary.ZalverioLabel(this.components);
            this.txtLuxAmt = new Liabrary.ZalverioTextBox(this.components);
            this.txtLuxPerc = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel33 = new Liabrary.ZalverioLabel(this.components);
            this.txtSChargeAmt = new Liabrary.ZalverioTextBox(this.components);
            this.txtSChargePerc = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel34 = new Liabrary.ZalverioLabel(this.components);
            this.txtTotGrossAmt = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel35 = new Liabrary.ZalverioLabel(this.components);
            this.txtAddAmt = new Liabrary.ZalverioTextBox(this.components);
            this.txtAddPerc = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel36 = new Liabrary.ZalverioLabel(this.components);
            this.txtSTaxAmt = new Liabrary.ZalverioTextBox(this.components);
            this.txtSTaxPerc = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel37 = new Liabrary.ZalverioLabel(this.components);
            this.txtAVatAmt = new Liabrary.ZalverioTextBox(this.components);
            this.txtAVatPerc = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel38 = new Liabrary.ZalverioLabel(this.components);
            this.txtVatAmt = new Liabrary.ZalverioTextBox(this.components);
            this.txtVatPerc = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel39 = new Liabrary.ZalverioLabel(this.components);
            this.cboBookId = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel40 = new Liabrary.ZalverioLabel(this.components);
            this.txtCheckInTime = new Liabrary.ZalverioMaskTextBox(this.components);
            this.zalverioLabel41 = new Liabrary.ZalverioLabel(this.components);
            this.txtIdProofNo = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel42 = new Liabrary.ZalverioLabel(this.components);
            this.cboIdProof = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel43 = new Liabrary.ZalverioLabel(this.components);
            this.txtCheckOutTime = new Liabrary.ZalverioMaskTextBox(this.components);
            this.cboPaidBy = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel44 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel46 = new Liabrary.ZalverioLabel(this.components);
            this.TextAccName = new Liabrary.ZalverioTextBox(this.components);
            this.cboCompAccId = new Liabrary.ZalverioMultiCombo(this.components);
            this.txtRegNo = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel48 = new Liabrary.ZalverioLabel(this.components);
            this.btnChangeBillNumber = new Liabrary.ZalverioButton(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdPurcChln)).BeginInit();
            this.SuspendLayout();
            // 
            // txtSerialNo
            // 
            this.txtSerialNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSerialNo.BackColor = System.Drawing.Color.White;
            this.txtSerialNo.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSerialNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSerialNo.DataType = Liabrary.enumDataType.Numeric;
            this.txtSerialNo.DisplayFormat = "N0";
            this.txtSerialNo.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSerialNo.Location = new System.Drawing.Point(883, 33);
            this.txtSerialNo.Margin = new System.Windows.Forms.Padding(4);
            this.txtSerialNo.MaxLength = 6;
            this.txtSerialNo.Name = "txtSerialNo";
            this.txtSerialNo.Size = new System.Drawing.Size(116, 27);
            this.txtSerialNo.TabIndex = 31;
            this.txtSerialNo.TabStop = false;
            this.txtSerialNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSerialNo.ToolTip = "";
            this.txtSerialNo.Enter += new System.EventHandler(this.txtSerialNo_Enter);
            this.txtSerialNo.Validating += new System.ComponentModel.CancelEventHandler(this.txtSerialNo_Validating);
            // 
            // zalverioLabel5
            // 
            this.zalverioLabel5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel5.AutoSize = true;
            this.zalverioLabel5.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel5.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel5.Location = new System.Drawing.Point(778, 35);
            this.zalverioLabel5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel5.Name = "zalverioLabel5";
            this.zalverioLabel5.Size = new System.Drawing.Size(107, 20);
            this.zalverioLabel5.TabIndex = 0;
            this.zalverioLabel5.Text = "Serial No. :";
            // 
            // zalverioLabel6
            // 
            this.zalverioLabel6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel6.AutoSize = true;
            this.zalverioLabel6.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel6.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel6.Location = new System.Drawing.Point(1027, 37);
            this.zalverioLabel6.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel6.Name = "zalverioLabel6";
            this.zalverioLabel6.Size = new System.Drawing.Size(63, 20);
            this.zalverioLabel6.TabIndex = 3;
            this.zalverioLabel6.Text = "&Date :";
            // 
            // txtBookingDt
            // 
            this.txtBookingDt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtBookingDt.BackColor = System.Drawing.Color.White;
            this.txtBookingDt.CurrentDateTime = true;
            this.txtBookingDt.DataType = Liabrary.enumDataType.Date;
            this.txtBookingDt.DisplayFormat = "dd/MM/yyyy";
            this.txtBookingDt.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBookingDt.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtBookingDt.Location = new System.Drawing.Point(1094, 33);
            this.txtBookingDt.Margin = new System.Windows.Forms.Padding(4);
            this.txtBookingDt.Mask = "00/00/0000";
            this.txtBookingDt.Name = "txtBookingDt";
            this.txtBookingDt.Size = new System.Drawing.Size(116, 27);
            this.txtBookingDt.TabIndex = 32;
            this.txtBookingDt.TabStop = false;
            // 
            // txtRemarks
            // 
            this.txtRemarks.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtRemarks.BackColor = System.Drawing.Color.White;
            this.txtRemarks.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtRemarks.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtRemarks.DataType = Liabrary.enumDataType.Normal;
            this.txtRemarks.DisplayFormat = "";
            this.txtRemarks.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRemarks.Location = new System.Drawing.Point(123, 585);
            this.txtRemarks.Margin = new System.Windows.Forms.Padding(4);
            this.txtRemarks.MaxLength = 50;
            this.txtRemarks.Name = "txtRemarks";
            this.txtRemarks.Size = new System.Drawing.Size(242, 27);
            this.txtRemarks.TabIndex = 56;
            this.txtRemarks.ToolTip = "";
            // 
            // zalverioLabel3
            // 
            this.zalverioLabel3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.zalverioLabel3.AutoSize = true;
            this.zalverioLabel3.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel3.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel3.Location = new System.Drawing.Point(26, 587);
            this.zalverioLabel3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel3.Name = "zalverioLabel3";
            this.zalverioLabel3.Size = new System.Drawing.Size(98, 20);
            this.zalverioLabel3.TabIndex = 11;
            this.zalverioLabel3.Text = "Remarks :";
            this.zalverioLabel3.Click += new System.EventHandler(this.zalverioLabel3_Click);
            // 
            // grdPurcChln
            // 
            this.grdPurcChln.AllowUserToAddRows = false;
            this.grdPurcChln.AllowUserToDeleteRows = false;
            this.grdPurcChln.AllowUserToResizeColumns = false;
            this.grdPurcChln.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Gainsboro;
            this.grdPurcChln.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.grdPurcChln.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.LightSkyBlue;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdPurcChln.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.grdPurcChln.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdPurcChln.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColSrNo,
            this.ColRoomId,
            this.colRoomTypeId,
            this.ColMstAmt,
            this.ColDays,
            this.colAmt,
            this.ColMstExtraAmt,
            this.ColExtra,
            this.ColExtraAmt,
            this.ColOtherCharge,
            this.ColDiscPerc,
            this.ColDiscAmt,
            this.ColGAmt,
            this.ColSGstPer,
            this.ColSGstAmt,
            this.ColCGstPer,
            this.ColCGstAmt,
            this.ColIGstPer,
            this.ColIGstAmt,
            this.ColGstGAmt});
            this.grdPurcChln.ColumnToSkip = -1;
            this.grdPurcChln.EnableHeadersVisualStyles = false;
            this.grdPurcChln.Fields_TO_Display = ((System.Collections.Generic.List<string>)(resources.GetObject("grdPurcChln.Fields_TO_Display")));
            this.grdPurcChln.Fields_TO_SubDisplay = ((System.Collections.Generic.List<string>)(resources.GetObject("grdPurcChln.Fields_TO_SubDisplay")));
            this.grdPurcChln.Fields_TO_Update = ((System.Collections.Generic.List<string>)(resources.GetObject("grdPurcChln.Fields_TO_Update")));
            this.grdPurcChln.FooterTotal = false;
            this.grdPurcChln.GridColor = System.Drawing.Color.Blue;
            this.grdPurcChln.Location = new System.Drawing.Point(6, 323);
            this.grdPurcChln.Margin = new System.Windows.Forms.Padding(4);
            this.grdPurcChln.Method_For_List = "";
            this.grdPurcChln.Method_For_SubList = "";
            this.grdPurcChln.Name = "grdPurcChln";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdPurcChln.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.grdPurcChln.RowHeadersVisible = false;
            this.grdPurcChln.RowHeadersWidth = 51;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdPurcChln.RowsDefaultCellStyle = dataGridViewCellStyle11;
            this.grdPurcChln.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdPurcChln.SelectionList_Width = 0;
            this.grdPurcChln.Size = new System.Drawing.Size(1207, 131);
            this.grdPurcChln.SubParameters = ((System.Collections.Generic.List<object>)(resources.GetObject("grdPurcChln.SubParameters")));
            this.grdPurcChln.TabIndex = 34;
            this.grdPurcChln.TabOnEnterKey = true;
            this.grdPurcChln.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdPurcChln_CellValidated);
            this.grdPurcChln.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.grdPurcChln_EditingControlShowing);
            this.grdPurcChln.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.grdPurcChln_RowsAdded);
            this.grdPurcChln.UserDeletingRow += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.grdPurcChln_UserDeletingRow);
            this.grdPurcChln.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.grdPurcChln_KeyPress);
            // 
            // ColSrNo
            // 
            this.ColSrNo.DataPropertyName = "SrNo";
            this.ColSrNo.DataType = Liabrary.enumDataType.Numeric;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.ColSrNo.DefaultCellStyle = dataGridViewCellStyle3;
            this.ColSrNo.HeaderText = "SNo";
            this.ColSrNo.MaxInputLength = 3;
            this.ColSrNo.MinimumWidth = 6;
            this.ColSrNo.Name = "ColSrNo";
            this.ColSrNo.ReadOnly = true;
            this.ColSrNo.SumThisColumn = false;
            this.ColSrNo.TabStop = true;
            this.ColSrNo.Width = 35;
            // 
            // ColRoomId
            // 
            this.ColRoomId.Database = Liabrary.enumDatabase.Current;
            this.ColRoomId.DataPropertyName = "RoomId";
            this.ColRoomId.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.ColRoomId.DispMember = "RoomName";
            this.ColRoomId.EntityName = "RoomMst";
            this.ColRoomId.Filter = "";
            this.ColRoomId.FormName_WithDll = "Transaction.frmRoomMst";
            this.ColRoomId.HeaderText = "Room";
            this.ColRoomId.MinimumWidth = 6;
            this.ColRoomId.Name = "ColRoomId";
            this.ColRoomId.ReadOnly = true;
            this.ColRoomId.SQLQuery = ((System.Collections.Generic.List<string>)(resources.GetObject("ColRoomId.SQLQuery")));
            this.ColRoomId.TabStop = true;
            this.ColRoomId.ValMember = "RoomId";
            this.ColRoomId.Width = 70;
            // 
            // colRoomTypeId
            // 
            this.colRoomTypeId.Database = Liabrary.enumDatabase.Current;
            this.colRoomTypeId.DataPropertyName = "RoomTypeId";
            this.colRoomTypeId.DisplayStyleForCurrentCellOnly = true;
            this.colRoomTypeId.DispMember = "RoomTypeName";
            this.colRoomTypeId.EntityName = "RoomTypeMst";
            this.colRoomTypeId.Filter = "";
            this.colRoomTypeId.FormName_WithDll = "Transaction.frmRoomTypeMst";
            this.colRoomTypeId.HeaderText = "RoomType";
            this.colRoomTypeId.MinimumWidth = 100;
            this.colRoomTypeId.Name = "colRoomTypeId";
            this.colRoomTypeId.ReadOnly = true;
            this.colRoomTypeId.SQLQuery = ((System.Collections.Generic.List<string>)(resources.GetObject("colRoomTypeId.SQLQuery")));
            this.colRoomTypeId.TabStop = true;
            this.colRoomTypeId.ValMember = "RoomTypeId";
            this.colRoomTypeId.Width = 125;
            // 
            // ColMstAmt
            // 
            this.ColMstAmt.DataPropertyName = "MstAmt";
            this.ColMstAmt.DataType = Liabrary.enumDataType.Numeric;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle5.Format = "N2";
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.ColMstAmt.DefaultCellStyle = dataGridViewCellStyle5;
            this.ColMstAmt.HeaderText = "Room Charge";
            this.ColMstAmt.MaxInputLength = 10;
            this.ColMstAmt.MinimumWidth = 6;
            this.ColMstAmt.Name = "ColMstAmt";
            this.ColMstAmt.ReadOnly = true;
            this.ColMstAmt.SumThisColumn = false;
            this.ColMstAmt.TabStop = true;
            this.ColMstAmt.Width = 70;
            // 
            // ColDays
            // 
            this.ColDays.DataPropertyName = "Days";
            this.ColDays.DataType = Liabrary.enumDataType.Numeric;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "N0";
            this.ColDays.DefaultCellStyle = dataGridViewCellStyle6;
            this.ColDays.HeaderText = "Days";
            this.ColDays.MaxInputLength = 8;
            this.ColDays.MinimumWidth = 6;
            this.ColDays.Name = "ColDays";
            this.ColDays.ReadOnly = true;
            this.ColDays.SumThisColumn = false;
            this.ColDays.TabStop = true;
            this.ColDays.Width = 50;
            // 
            // colAmt
            // 
            this.colAmt.DataPropertyName = "Amt";
            this.colAmt.DataType = Liabrary.enumDataType.Numeric;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle7.Format = "N2";
            dataGridViewCellStyle7.NullValue = null;
            this.colAmt.DefaultCellStyle = dataGridViewCellStyle7;
            this.colAmt.HeaderText = "Amount";
            this.colAmt.MaxInputLength = 6;
            this.colAmt.MinimumWidth = 6;
            this.colAmt.Name = "colAmt";
            this.colAmt.ReadOnly = true;
            this.colAmt.SumThisColumn = false;
            this.colAmt.TabStop = false;
            this.colAmt.Width = 80;
            // 
            // ColMstExtraAmt
            // 
            this.ColMstExtraAmt.DataPropertyName = "MstExtraAmt";
            this.ColMstExtraAmt.DataType = Liabrary.enumDataType.Numeric;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle8.Format = "N3";
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.ColMstExtraAmt.DefaultCellStyle = dataGridViewCellStyle8;
            this.ColMstExtraAmt.HeaderText = "Charge Extra Bed/Person";
            this.ColMstExtraAmt.MinimumWidth = 6;
            this.ColMstExtraAmt.Name = "ColMstExtraAmt";
            this.ColMstExtraAmt.ReadOnly = true;
            this.ColMstExtraAmt.SumThisColumn = false;
            this.ColMstExtraAmt.TabStop = true;
            this.ColMstExtraAmt.Width = 80;
            // 
            // ColExtra
            // 
            this.ColExtra.DataPropertyName = "Extra";
            this.ColExtra.DataType = Liabrary.enumDataType.Numeric;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Format = "N0";
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.ColExtra.DefaultCellStyle = dataGridViewCellStyle9;
            this.ColExtra.HeaderText = "Extra Bed/ Person";
            this.ColExtra.MinimumWidth = 6;
            this.ColExtra.Name = "ColExtra";
            this.ColExtra.SumThisColumn = false;
            this.ColExtra.TabStop = true;
            this.ColExtra.Width = 70;
            // 
            // ColExtraAmt
            // 
            this.ColExtraAmt.DataPropertyName = "ExtraAmt";
            this.ColExtraAmt.DataType = Liabrary.enumDataType.Numeric;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle10.Format = "N2";
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.ColExtraAmt.DefaultCellStyle = dataGridViewCellStyle10;
            this.ColExtraAmt.HeaderText = "Extra Bed/Person Amt";
            this.ColExtraAmt.MinimumWidth = 6;
            this.ColExtraAmt.Name = "ColExtraAmt";
            this.ColExtraAmt.ReadOnly = true;
            this.ColExtraAmt.SumThisColumn = false;
            this.ColExtraAmt.TabStop = true;
            this.ColExtraAmt.Width = 125;
            // 
            // ColOtherCharge
            // 
            this.ColOtherCharge.DataPropertyName = "OtherCharge";
            this.ColOtherCharge.DataType = Liabrary.enumDataType.Numeric;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle12.Format = "N2";
            this.ColOtherCharge.DefaultCellStyle = dataGridViewCellStyle12;
            this.ColOtherCharge.HeaderText = "Other Charge";
            this.ColOtherCharge.MinimumWidth = 6;
            this.ColOtherCharge.Name = "ColOtherCharge";
            this.ColOtherCharge.SumThisColumn = false;
            this.ColOtherCharge.TabStop = true;
            this.ColOtherCharge.Width = 70;
            // 
            // ColDiscPerc
            // 
            this.ColDiscPerc.DataPropertyName = "DiscPerc";
            this.ColDiscPerc.DataType = Liabrary.enumDataType.Numeric;
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle13.Format = "N2";
            this.ColDiscPerc.DefaultCellStyle = dataGridViewCellStyle13;
            this.ColDiscPerc.HeaderText = "Disc%";
            this.ColDiscPerc.MinimumWidth = 6;
            this.ColDiscPerc.Name = "ColDiscPerc";
            this.ColDiscPerc.SumThisColumn = false;
            this.ColDiscPerc.TabStop = true;
            this.ColDiscPerc.Width = 60;
            // 
            // ColDiscAmt
            // 
            this.ColDiscAmt.DataPropertyName = "DiscAmt";
            this.ColDiscAmt.DataType = Liabrary.enumDataType.Numeric;
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle14.Format = "N2";
            this.ColDiscAmt.DefaultCellStyle = dataGridViewCellStyle14;
            this.ColDiscAmt.HeaderText = "DiscAmt";
            this.ColDiscAmt.MinimumWidth = 6;
            this.ColDiscAmt.Name = "ColDiscAmt";
            this.ColDiscAmt.SumThisColumn = false;
            this.ColDiscAmt.TabStop = true;
            this.ColDiscAmt.Width = 70;
            // 
            // ColGAmt
            // 
            this.ColGAmt.DataPropertyName = "GAmt";
            this.ColGAmt.DataType = Liabrary.enumDataType.Numeric;
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle15.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle15.Format = "N2";
            dataGridViewCellStyle15.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.ColGAmt.DefaultCellStyle = dataGridViewCellStyle15;
            this.ColGAmt.HeaderText = "Total Amount";
            this.ColGAmt.MinimumWidth = 6;
            this.ColGAmt.Name = "ColGAmt";
            this.ColGAmt.ReadOnly = true;
            this.ColGAmt.SumThisColumn = false;
            this.ColGAmt.TabStop = true;
            this.ColGAmt.Width = 80;
            // 
            // ColSGstPer
            // 
            this.ColSGstPer.DataPropertyName = "SGstPer";
            this.ColSGstPer.DataType = Liabrary.enumDataType.Numeric;
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle16.Format = "N2";
            this.ColSGstPer.DefaultCellStyle = dataGridViewCellStyle16;
            this.ColSGstPer.HeaderText = "SGst%";
            this.ColSGstPer.MaxInputLength = 9;
            this.ColSGstPer.MinimumWidth = 6;
            this.ColSGstPer.Name = "ColSGstPer";
            this.ColSGstPer.SumThisColumn = false;
            this.ColSGstPer.TabStop = true;
            this.ColSGstPer.Width = 60;
            // 
            // ColSGstAmt
            // 
            this.ColSGstAmt.DataPropertyName = "SGstAmt";
            this.ColSGstAmt.DataType = Liabrary.enumDataType.Numeric;
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle17.Format = "N2";
            this.ColSGstAmt.DefaultCellStyle = dataGridViewCellStyle17;
            this.ColSGstAmt.HeaderText = "SGst";
            this.ColSGstAmt.MaxInputLength = 9;
            this.ColSGstAmt.MinimumWidth = 6;
            this.ColSGstAmt.Name = "ColSGstAmt";
            this.ColSGstAmt.SumThisColumn = false;
            this.ColSGstAmt.TabStop = true;
            this.ColSGstAmt.Width = 60;
            // 
            // ColCGstPer
            // 
            this.ColCGstPer.DataPropertyName = "CGstPer";
            this.ColCGstPer.DataType = Liabrary.enumDataType.Numeric;
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle18.Format = "N2";
            this.ColCGstPer.DefaultCellStyle = dataGridViewCellStyle18;
            this.ColCGstPer.HeaderText = "CGst%";
            this.ColCGstPer.MaxInputLength = 9;
            this.ColCGstPer.MinimumWidth = 6;
            this.ColCGstPer.Name = "ColCGstPer";
            this.ColCGstPer.SumThisColumn = false;
            this.ColCGstPer.TabStop = true;
            this.ColCGstPer.Width = 60;
            // 
            // ColCGstAmt
            // 
            this.ColCGstAmt.DataPropertyName = "CGstAmt";
            this.ColCGstAmt.DataType = Liabrary.enumDataType.Numeric;
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle19.Format = "N2";
            this.ColCGstAmt.DefaultCellStyle = dataGridViewCellStyle19;
            this.ColCGstAmt.HeaderText = "CGst";
            this.ColCGstAmt.MaxInputLength = 9;
            this.ColCGstAmt.MinimumWidth = 6;
            this.ColCGstAmt.Name = "ColCGstAmt";
            this.ColCGstAmt.SumThisColumn = false;
            this.ColCGstAmt.TabStop = true;
            this.ColCGstAmt.Width = 60;
            // 
            // ColIGstPer
            // 
            this.ColIGstPer.DataPropertyName = "IGstPer";
            this.ColIGstPer.DataType = Liabrary.enumDataType.Numeric;
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle20.Format = "N2";
            this.ColIGstPer.DefaultCellStyle = dataGridViewCellStyle20;
            this.ColIGstPer.HeaderText = "IGst%";
            this.ColIGstPer.MaxInputLength = 9;
            this.ColIGstPer.MinimumWidth = 6;
            this.ColIGstPer.Name = "ColIGstPer";
            this.ColIGstPer.SumThisColumn = false;
            this.ColIGstPer.TabStop = true;
            this.ColIGstPer.Width = 60;
            // 
            // ColIGstAmt
            // 
            this.ColIGstAmt.DataPropertyName = "IGstAmt";
            this.ColIGstAmt.DataType = Liabrary.enumDataType.Numeric;
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle21.Format = "N2";
            this.ColIGstAmt.DefaultCellStyle = dataGridViewCellStyle21;
            this.ColIGstAmt.HeaderText = "IGst";
            this.ColIGstAmt.MaxInputLength = 9;
            this.ColIGstAmt.MinimumWidth = 6;
            this.ColIGstAmt.Name = "ColIGstAmt";
            this.ColIGstAmt.SumThisColumn = false;
            this.ColIGstAmt.TabStop = true;
            this.ColIGstAmt.Width = 60;
            // 
            // ColGstGAmt
            // 
            this.ColGstGAmt.DataPropertyName = "GstGAmt";
            this.ColGstGAmt.DataType = Liabrary.enumDataType.Numeric;
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle22.Format = "N2";
            this.ColGstGAmt.DefaultCellStyle = dataGridViewCellStyle22;
            this.ColGstGAmt.HeaderText = "GstGAmt";
            this.ColGstGAmt.MaxInputLength = 9;
            this.ColGstGAmt.MinimumWidth = 6;
            this.ColGstGAmt.Name = "ColGstGAmt";
            this.ColGstGAmt.SumThisColumn = false;
            this.ColGstGAmt.TabStop = true;
            this.ColGstGAmt.Width = 60;
            // 
            // txtNetAmt
            // 
            this.txtNetAmt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNetAmt.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtNetAmt.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNetAmt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNetAmt.DataType = Liabrary.enumDataType.Numeric;
            this.txtNetAmt.DisplayFormat = "N2";
            this.txtNetAmt.Enabled = false;
            this.txtNetAmt.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNetAmt.Location = new System.Drawing.Point(1086, 615);
            this.txtNetAmt.Margin = new System.Windows.Forms.Padding(4);
            this.txtNetAmt.MaxLength = 9;
            this.txtNetAmt.Name = "txtNetAmt";
            this.txtNetAmt.Size = new System.Drawing.Size(125, 27);
            this.txtNetAmt.TabIndex = 152;
            this.txtNetAmt.TabStop = false;
            this.txtNetAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtNetAmt.ToolTip = "";
            // 
            // zalverioLabel15
            // 
            this.zalverioLabel15.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel15.AutoSize = true;
            this.zalverioLabel15.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel15.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel15.Location = new System.Drawing.Point(962, 619);
            this.zalverioLabel15.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel15.Name = "zalverioLabel15";
            this.zalverioLabel15.Size = new System.Drawing.Size(127, 20);
            this.zalverioLabel15.TabIndex = 153;
            this.zalverioLabel15.Text = "Net Amount :";
            // 
            // zalverioLabel2
            // 
            this.zalverioLabel2.AutoSize = true;
            this.zalverioLabel2.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel2.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.zalverioLabel2.Location = new System.Drawing.Point(8, 71);
            this.zalverioLabel2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel2.Name = "zalverioLabel2";
            this.zalverioLabel2.Size = new System.Drawing.Size(106, 20);
            this.zalverioLabel2.TabIndex = 161;
            this.zalverioLabel2.Text = "Customer :";
            // 
            // TextBlockNo
            // 
            this.TextBlockNo.BackColor = System.Drawing.Color.White;
            this.TextBlockNo.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextBlockNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextBlockNo.DataType = Liabrary.enumDataType.Normal;
            this.TextBlockNo.DisplayFormat = "";
            this.TextBlockNo.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextBlockNo.Location = new System.Drawing.Point(114, 128);
            this.TextBlockNo.Margin = new System.Windows.Forms.Padding(4);
            this.TextBlockNo.MaxLength = 100;
            this.TextBlockNo.Name = "TextBlockNo";
            this.TextBlockNo.Size = new System.Drawing.Size(205, 27);
            this.TextBlockNo.TabIndex = 6;
            this.TextBlockNo.ToolTip = "";
            // 
            // lblBlockNo
            // 
            this.lblBlockNo.AutoSize = true;
            this.lblBlockNo.BackColor = System.Drawing.Color.Transparent;
            this.lblBlockNo.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.lblBlockNo.Location = new System.Drawing.Point(22, 132);
            this.lblBlockNo.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblBlockNo.Name = "lblBlockNo";
            this.lblBlockNo.Size = new System.Drawing.Size(92, 20);
            this.lblBlockNo.TabIndex = 163;
            this.lblBlockNo.Text = "Block No:";
            // 
            // lblMobile
            // 
            this.lblMobile.AutoSize = true;
            this.lblMobile.BackColor = System.Drawing.Color.Transparent;
            this.lblMobile.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.lblMobile.Location = new System.Drawing.Point(31, 41);
            this.lblMobile.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblMobile.Name = "lblMobile";
            this.lblMobile.Size = new System.Drawing.Size(81, 20);
            this.lblMobile.TabIndex = 165;
            this.lblMobile.Text = "MobNo :";
            // 
            // TextLandMark
            // 
            this.TextLandMark.BackColor = System.Drawing.Color.White;
            this.TextLandMark.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextLandMark.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextLandMark.DataType = Liabrary.enumDataType.Normal;
            this.TextLandMark.DisplayFormat = "";
            this.TextLandMark.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextLandMark.Location = new System.Drawing.Point(114, 188);
            this.TextLandMark.Margin = new System.Windows.Forms.Padding(4);
            this.TextLandMark.MaxLength = 100;
            this.TextLandMark.Name = "TextLandMark";
            this.TextLandMark.Size = new System.Drawing.Size(364, 27);
            this.TextLandMark.TabIndex = 9;
            this.TextLandMark.ToolTip = "";
            // 
            // TextStreet
            // 
            this.TextStreet.BackColor = System.Drawing.Color.White;
            this.TextStreet.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextStreet.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextStreet.DataType = Liabrary.enumDataType.Normal;
            this.TextStreet.DisplayFormat = "";
            this.TextStreet.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextStreet.Location = new System.Drawing.Point(114, 158);
            this.TextStreet.Margin = new System.Windows.Forms.Padding(4);
            this.TextStreet.MaxLength = 100;
            this.TextStreet.Name = "TextStreet";
            this.TextStreet.Size = new System.Drawing.Size(364, 27);
            this.TextStreet.TabIndex = 8;
            this.TextStreet.ToolTip = "";
            // 
            // lblLandMark
            // 
            this.lblLandMark.AutoSize = true;
            this.lblLandMark.BackColor = System.Drawing.Color.Transparent;
            this.lblLandMark.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.lblLandMark.Location = new System.Drawing.Point(8, 194);
            this.lblLandMark.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblLandMark.Name = "lblLandMark";
            this.lblLandMark.Size = new System.Drawing.Size(105, 20);
            this.lblLandMark.TabIndex = 169;
            this.lblLandMark.Text = "Land Mark:";
            // 
            // zalverioLabel1
            // 
            this.zalverioLabel1.AutoSize = true;
            this.zalverioLabel1.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel1.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.zalverioLabel1.Location = new System.Drawing.Point(33, 163);
            this.zalverioLabel1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel1.Name = "zalverioLabel1";
            this.zalverioLabel1.Size = new System.Drawing.Size(76, 20);
            this.zalverioLabel1.TabIndex = 168;
            this.zalverioLabel1.Text = "Street :";
            // 
            // TextPinCode
            // 
            this.TextPinCode.BackColor = System.Drawing.Color.White;
            this.TextPinCode.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextPinCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextPinCode.DataType = Liabrary.enumDataType.Normal;
            this.TextPinCode.DisplayFormat = "";
            this.TextPinCode.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextPinCode.Location = new System.Drawing.Point(377, 259);
            this.TextPinCode.Margin = new System.Windows.Forms.Padding(4);
            this.TextPinCode.MaxLength = 6;
            this.TextPinCode.Name = "TextPinCode";
            this.TextPinCode.Size = new System.Drawing.Size(102, 27);
            this.TextPinCode.TabIndex = 12;
            this.TextPinCode.ToolTip = "";
            // 
            // zalverioLabel47
            // 
            this.zalverioLabel47.AutoSize = true;
            this.zalverioLabel47.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel47.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.zalverioLabel47.Location = new System.Drawing.Point(285, 264);
            this.zalverioLabel47.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel47.Name = "zalverioLabel47";
            this.zalverioLabel47.Size = new System.Drawing.Size(98, 20);
            this.zalverioLabel47.TabIndex = 175;
            this.zalverioLabel47.Text = "Pin Code :";
            // 
            // ComboCityId
            // 
            this.ComboCityId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.ComboCityId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.ComboCityId.BackColor = System.Drawing.Color.White;
            this.ComboCityId.ColsToDisp = 1;
            this.ComboCityId.Database = Liabrary.enumDatabase.Current;
            this.ComboCityId.DisplayMember = "CityName";
            this.ComboCityId.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.ComboCityId.EntityName = "CityMst";
            this.ComboCityId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ComboCityId.FormattingEnabled = true;
            this.ComboCityId.FormName_WithDll = "Liabrary.frmCityMst";
            this.ComboCityId.Location = new System.Drawing.Point(114, 250);
            this.ComboCityId.Margin = new System.Windows.Forms.Padding(4);
            this.ComboCityId.Name = "ComboCityId";
            this.ComboCityId.Size = new System.Drawing.Size(157, 28);
            this.ComboCityId.SQLQuery.Add("select  isnull(CityMst.CityName,\'\') CityName,isnull(CityMst.CityId,0) cityId,isnull(" +
        "CityMst.StateId,0) StateId");
            this.ComboCityId.SQLQuery.Add("from CurrDb.CityMst");
            this.ComboCityId.SQLQuery.Add("order by isnull(CityMst.CityName,\'\')");
            this.ComboCityId.TabIndex = 11;
            this.ComboCityId.Tag = "";
            this.ComboCityId.ValueMember = "CityId";
            this.ComboCityId.Validated += new System.EventHandler(this.ComboCityId_Validated);
            // 
            // ComboAreaId
            // 
            this.ComboAreaId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.ComboAreaId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.ComboAreaId.BackColor = System.Drawing.Color.White;
            this.ComboAreaId.ColsToDisp = 1;
            this.ComboAreaId.Database = Liabrary.enumDatabase.Current;
            this.ComboAreaId.DisplayMember = "AreaName";
            this.ComboAreaId.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.ComboAreaId.EntityName = "AreaMst";
            this.ComboAreaId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ComboAreaId.FormattingEnabled = true;
            this.ComboAreaId.FormName_WithDll = "Liabrary.frmAreaMst";
            this.ComboAreaId.Location = new System.Drawing.Point(114, 218);
            this.ComboAreaId.Margin = new System.Windows.Forms.Padding(4);
            this.ComboAreaId.Name = "ComboAreaId";
            this.ComboAreaId.Size = new System.Drawing.Size(364, 28);
            this.ComboAreaId.SQLQuery.Add("select  isnull(AreaMst.AreaName,\'\') AreaName,isnull(AreaMst.AreaId,0) AreaId");
            this.ComboAreaId.SQLQuery.Add("from CurrDb.AreaMst");
            this.ComboAreaId.SQLQuery.Add("order by isnull(AreaMst.AreaName,\'\')");
            this.ComboAreaId.TabIndex = 10;
            this.ComboAreaId.Tag = "";
            this.ComboAreaId.ValueMember = "AreaId";
            // 
            // zalverioLabel7
            // 
            this.zalverioLabel7.AutoSize = true;
            this.zalverioLabel7.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel7.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.zalverioLabel7.Location = new System.Drawing.Point(54, 254);
            this.zalverioLabel7.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel7.Name = "zalverioLabel7";
            this.zalverioLabel7.Size = new System.Drawing.Size(57, 20);
            this.zalverioLabel7.TabIndex = 174;
            this.zalverioLabel7.Text = "City :";
            // 
            // lblArea
            // 
            this.lblArea.AutoSize = true;
            this.lblArea.BackColor = System.Drawing.Color.Transparent;
            this.lblArea.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.lblArea.Location = new System.Drawing.Point(49, 222);
            this.lblArea.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblArea.Name = "lblArea";
            this.lblArea.Size = new System.Drawing.Size(62, 20);
            this.lblArea.TabIndex = 173;
            this.lblArea.Text = "Area :";
            // 
            // ComboCountryId
            // 
            this.ComboCountryId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.ComboCountryId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.ComboCountryId.BackColor = System.Drawing.Color.White;
            this.ComboCountryId.ColsToDisp = 1;
            this.ComboCountryId.Database = Liabrary.enumDatabase.Current;
            this.ComboCountryId.DisplayMember = "CountryName";
            this.ComboCountryId.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.ComboCountryId.EntityName = "CountryMst";
            this.ComboCountryId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ComboCountryId.FormattingEnabled = true;
            this.ComboCountryId.FormName_WithDll = "Liabrary.frmCountryMst";
            this.ComboCountryId.Location = new System.Drawing.Point(377, 290);
            this.ComboCountryId.Margin = new System.Windows.Forms.Padding(4);
            this.ComboCountryId.Name = "ComboCountryId";
            this.ComboCountryId.Size = new System.Drawing.Size(102, 28);
            this.ComboCountryId.SQLQuery.Add("select  isnull(CountryMst.CountryName,\'\') CountryName,isnull(CountryMst.CountryId," +
        "0) CountryId");
            this.ComboCountryId.SQLQuery.Add("from CurrDb.CountryMst");
            this.ComboCountryId.SQLQuery.Add("order by isnull(CountryMst.CountryName,\'\')");
            this.ComboCountryId.TabIndex = 14;
            this.ComboCountryId.Tag = "";
            this.ComboCountryId.ValueMember = "CountryId";
            // 
            // zalverioLabel45
            // 
            this.zalverioLabel45.AutoSize = true;
            this.zalverioLabel45.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel45.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.zalverioLabel45.Location = new System.Drawing.Point(288, 298);
            this.zalverioLabel45.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel45.Name = "zalverioLabel45";
            this.zalverioLabel45.Size = new System.Drawing.Size(91, 20);
            this.zalverioLabel45.TabIndex = 179;
            this.zalverioLabel45.Text = "Country :";
            // 
            // ComboStateId
            // 
            this.ComboStateId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.ComboStateId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.ComboStateId.BackColor = System.Drawing.Color.White;
            this.ComboStateId.ColsToDisp = 1;
            this.ComboStateId.Database = Liabrary.enumDatabase.Current;
            this.ComboStateId.DisplayMember = "StateName";
            this.ComboStateId.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.ComboStateId.EntityName = "StateMst";
            this.ComboStateId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ComboStateId.FormattingEnabled = true;
            this.ComboStateId.FormName_WithDll = "Liabrary.frmStateMst";
            this.ComboStateId.Location = new System.Drawing.Point(114, 281);
            this.ComboStateId.Margin = new System.Windows.Forms.Padding(4);
            this.ComboStateId.Name = "ComboStateId";
            this.ComboStateId.Size = new System.Drawing.Size(157, 28);
            this.ComboStateId.SQLQuery.Add("select  isnull(StateMst.StateName,\'\') StateName,isnull(StateMst.StateId,0) StateId" +
        ",isnull(StateMst.CountryId,0) CountryId");
            this.ComboStateId.SQLQuery.Add("from CurrDb.StateMst");
            this.ComboStateId.SQLQuery.Add("order by isnull(StateMst.StateName,\'\')");
            this.ComboStateId.TabIndex = 13;
            this.ComboStateId.Tag = "";
            this.ComboStateId.ValueMember = "StateId";
            this.ComboStateId.Validated += new System.EventHandler(this.ComboStateId_Validated);
            // 
            // lblState
            // 
            this.lblState.AutoSize = true;
            this.lblState.BackColor = System.Drawing.Color.Transparent;
            this.lblState.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.lblState.Location = new System.Drawing.Point(40, 285);
            this.lblState.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblState.Name = "lblState";
            this.lblState.Size = new System.Drawing.Size(69, 20);
            this.lblState.TabIndex = 178;
            this.lblState.Text = "State :";
            // 
            // ComboGender
            // 
            this.ComboGender.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.ComboGender.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.ComboGender.BackColor = System.Drawing.Color.White;
            this.ComboGender.ColsToDisp = 1;
            this.ComboGender.Database = Liabrary.enumDatabase.Current;
            this.ComboGender.DisplayMember = "Gender";
            this.ComboGender.EntityName = "";
            this.ComboGender.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ComboGender.FormattingEnabled = true;
            this.ComboGender.Items.AddRange(new object[] {
            "Male",
            "Female"});
            this.ComboGender.Location = new System.Drawing.Point(404, 131);
            this.ComboGender.Margin = new System.Windows.Forms.Padding(4);
            this.ComboGender.Name = "ComboGender";
            this.ComboGender.Size = new System.Drawing.Size(75, 26);
            this.ComboGender.TabIndex = 7;
            this.ComboGender.ValueMember = "Gender";
            // 
            // zalverioLabel51
            // 
            this.zalverioLabel51.AutoSize = true;
            this.zalverioLabel51.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel51.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.zalverioLabel51.Location = new System.Drawing.Point(332, 137);
            this.zalverioLabel51.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel51.Name = "zalverioLabel51";
            this.zalverioLabel51.Size = new System.Drawing.Size(70, 17);
            this.zalverioLabel51.TabIndex = 181;
            this.zalverioLabel51.Text = "Gender :";
            // 
            // btnRoomStatus
            // 
            this.btnRoomStatus.BackColor = System.Drawing.Color.Linen;
            this.btnRoomStatus.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnRoomStatus.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRoomStatus.Location = new System.Drawing.Point(248, 35);
            this.btnRoomStatus.Margin = new System.Windows.Forms.Padding(4);
            this.btnRoomStatus.Name = "btnRoomStatus";
            this.btnRoomStatus.Size = new System.Drawing.Size(231, 31);
            this.btnRoomStatus.TabIndex = 3;
            this.btnRoomStatus.Text = "&Select Room";
            this.btnRoomStatus.UseVisualStyleBackColor = false;
            this.btnRoomStatus.Click += new System.EventHandler(this.btnRoomStatus_Click);
            // 
            // zalverioLabel8
            // 
            this.zalverioLabel8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel8.AutoSize = true;
            this.zalverioLabel8.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel8.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel8.Location = new System.Drawing.Point(494, 9);
            this.zalverioLabel8.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel8.Name = "zalverioLabel8";
            this.zalverioLabel8.Size = new System.Drawing.Size(146, 20);
            this.zalverioLabel8.TabIndex = 183;
            this.zalverioLabel8.Text = "&Check In Date :";
            // 
            // txtCheckInDt
            // 
            this.txtCheckInDt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCheckInDt.BackColor = System.Drawing.Color.White;
            this.txtCheckInDt.CurrentDateTime = true;
            this.txtCheckInDt.DataType = Liabrary.enumDataType.Date;
            this.txtCheckInDt.DisplayFormat = "dd/MM/yyyy";
            this.txtCheckInDt.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCheckInDt.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtCheckInDt.Location = new System.Drawing.Point(639, 5);
            this.txtCheckInDt.Margin = new System.Windows.Forms.Padding(4);
            this.txtCheckInDt.Mask = "00/00/0000";
            this.txtCheckInDt.Mendatory = true;
            this.txtCheckInDt.Name = "txtCheckInDt";
            this.txtCheckInDt.Size = new System.Drawing.Size(115, 27);
            this.txtCheckInDt.TabIndex = 15;
            this.txtCheckInDt.Validated += new System.EventHandler(this.txtCheckInDt_Validated);
            // 
            // zalverioLabel9
            // 
            this.zalverioLabel9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel9.AutoSize = true;
            this.zalverioLabel9.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel9.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel9.Location = new System.Drawing.Point(480, 71);
            this.zalverioLabel9.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel9.Name = "zalverioLabel9";
            this.zalverioLabel9.Size = new System.Drawing.Size(158, 20);
            this.zalverioLabel9.TabIndex = 185;
            this.zalverioLabel9.Text = "&Check Out Date :";
            // 
            // txtCheckOutDt
            // 
            this.txtCheckOutDt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCheckOutDt.BackColor = System.Drawing.Color.White;
            this.txtCheckOutDt.DataType = Liabrary.enumDataType.Date;
            this.txtCheckOutDt.DisplayFormat = "dd/MM/yyyy";
            this.txtCheckOutDt.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCheckOutDt.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtCheckOutDt.Location = new System.Drawing.Point(639, 67);
            this.txtCheckOutDt.Margin = new System.Windows.Forms.Padding(4);
            this.txtCheckOutDt.Mask = "00/00/0000";
            this.txtCheckOutDt.Name = "txtCheckOutDt";
            this.txtCheckOutDt.Size = new System.Drawing.Size(115, 27);
            this.txtCheckOutDt.TabIndex = 17;
            this.txtCheckOutDt.Enter += new System.EventHandler(this.txtCheckOutDt_Enter);
            this.txtCheckOutDt.Validating += new System.ComponentModel.CancelEventHandler(this.txtCheckOutDt_Validating);
            this.txtCheckOutDt.Validated += new System.EventHandler(this.txtCheckOutDt_Validated);
            // 
            // zalverioLabel10
            // 
            this.zalverioLabel10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel10.AutoSize = true;
            this.zalverioLabel10.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel10.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel10.Location = new System.Drawing.Point(494, 39);
            this.zalverioLabel10.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel10.Name = "zalverioLabel10";
            this.zalverioLabel10.Size = new System.Drawing.Size(148, 20);
            this.zalverioLabel10.TabIndex = 187;
            this.zalverioLabel10.Text = "&Check In Time :";
            // 
            // txtNoOfDays
            // 
            this.txtNoOfDays.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNoOfDays.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtNoOfDays.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNoOfDays.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNoOfDays.DataType = Liabrary.enumDataType.Numeric;
            this.txtNoOfDays.DisplayFormat = "N0";
            this.txtNoOfDays.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNoOfDays.Location = new System.Drawing.Point(883, 97);
            this.txtNoOfDays.Margin = new System.Windows.Forms.Padding(4);
            this.txtNoOfDays.MaxLength = 6;
            this.txtNoOfDays.Mendatory = true;
            this.txtNoOfDays.Name = "txtNoOfDays";
            this.txtNoOfDays.Size = new System.Drawing.Size(59, 27);
            this.txtNoOfDays.TabIndex = 21;
            this.txtNoOfDays.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtNoOfDays.ToolTip = "";
            // 
            // zalverioLabel11
            // 
            this.zalverioLabel11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel11.AutoSize = true;
            this.zalverioLabel11.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel11.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel11.Location = new System.Drawing.Point(771, 101);
            this.zalverioLabel11.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel11.Name = "zalverioLabel11";
            this.zalverioLabel11.Size = new System.Drawing.Size(110, 20);
            this.zalverioLabel11.TabIndex = 189;
            this.zalverioLabel11.Text = "Stay Days :";
            // 
            // txtAdult
            // 
            this.txtAdult.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAdult.BackColor = System.Drawing.Color.White;
            this.txtAdult.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtAdult.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtAdult.DataType = Liabrary.enumDataType.Numeric;
            this.txtAdult.DisplayFormat = "N0";
            this.txtAdult.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAdult.Location = new System.Drawing.Point(883, 65);
            this.txtAdult.Margin = new System.Windows.Forms.Padding(4);
            this.txtAdult.MaxLength = 3;
            this.txtAdult.Name = "txtAdult";
            this.txtAdult.Size = new System.Drawing.Size(59, 27);
            this.txtAdult.TabIndex = 19;
            this.txtAdult.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAdult.ToolTip = "";
            this.txtAdult.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtAdult_KeyDown);
            this.txtAdult.Validated += new System.EventHandler(this.txtAdult_Validated);
            // 
            // zalverioLabel19
            // 
            this.zalverioLabel19.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel19.AutoSize = true;
            this.zalverioLabel19.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel19.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel19.Location = new System.Drawing.Point(815, 69);
            this.zalverioLabel19.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel19.Name = "zalverioLabel19";
            this.zalverioLabel19.Size = new System.Drawing.Size(69, 20);
            this.zalverioLabel19.TabIndex = 191;
            this.zalverioLabel19.Text = "Adult :";
            // 
            // txtChild
            // 
            this.txtChild.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtChild.BackColor = System.Drawing.Color.White;
            this.txtChild.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtChild.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtChild.DataType = Liabrary.enumDataType.Numeric;
            this.txtChild.DisplayFormat = "N0";
            this.txtChild.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtChild.Location = new System.Drawing.Point(1094, 65);
            this.txtChild.Margin = new System.Windows.Forms.Padding(4);
            this.txtChild.MaxLength = 3;
            this.txtChild.Name = "txtChild";
            this.txtChild.Size = new System.Drawing.Size(62, 27);
            this.txtChild.TabIndex = 20;
            this.txtChild.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtChild.ToolTip = "";
            this.txtChild.Validated += new System.EventHandler(this.txtChild_Validated);
            // 
            // zalverioLabel20
            // 
            this.zalverioLabel20.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel20.AutoSize = true;
            this.zalverioLabel20.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel20.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel20.Location = new System.Drawing.Point(995, 71);
            this.zalverioLabel20.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel20.Name = "zalverioLabel20";
            this.zalverioLabel20.Size = new System.Drawing.Size(95, 20);
            this.zalverioLabel20.TabIndex = 193;
            this.zalverioLabel20.Text = "Children :";
            // 
            // txtNoOfPersons
            // 
            this.txtNoOfPersons.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNoOfPersons.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtNoOfPersons.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNoOfPersons.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNoOfPersons.DataType = Liabrary.enumDataType.Numeric;
            this.txtNoOfPersons.DisplayFormat = "N0";
            this.txtNoOfPersons.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNoOfPersons.Location = new System.Drawing.Point(1094, 99);
            this.txtNoOfPersons.Margin = new System.Windows.Forms.Padding(4);
            this.txtNoOfPersons.MaxLength = 6;
            this.txtNoOfPersons.Mendatory = true;
            this.txtNoOfPersons.Name = "txtNoOfPersons";
            this.txtNoOfPersons.Size = new System.Drawing.Size(62, 27);
            this.txtNoOfPersons.TabIndex = 22;
            this.txtNoOfPersons.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtNoOfPersons.ToolTip = "Press Space bar to Enter Detail";
            this.txtNoOfPersons.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNoOfPersons_KeyDown);
            // 
            // zalverioLabel21
            // 
            this.zalverioLabel21.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel21.AutoSize = true;
            this.zalverioLabel21.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel21.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel21.Location = new System.Drawing.Point(955, 101);
            this.zalverioLabel21.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel21.Name = "zalverioLabel21";
            this.zalverioLabel21.Size = new System.Drawing.Size(135, 20);
            this.zalverioLabel21.TabIndex = 195;
            this.zalverioLabel21.Text = "Total Persons :";
            // 
            // txtBookBy
            // 
            this.txtBookBy.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtBookBy.BackColor = System.Drawing.Color.White;
            this.txtBookBy.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtBookBy.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtBookBy.DataType = Liabrary.enumDataType.Normal;
            this.txtBookBy.DisplayFormat = "";
            this.txtBookBy.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBookBy.Location = new System.Drawing.Point(639, 129);
            this.txtBookBy.Margin = new System.Windows.Forms.Padding(4);
            this.txtBookBy.Name = "txtBookBy";
            this.txtBookBy.Size = new System.Drawing.Size(517, 27);
            this.txtBookBy.TabIndex = 23;
            this.txtBookBy.ToolTip = "";
            // 
            // zalverioLabel22
            // 
            this.zalverioLabel22.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel22.AutoSize = true;
            this.zalverioLabel22.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel22.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.zalverioLabel22.Location = new System.Drawing.Point(548, 133);
            this.zalverioLabel22.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel22.Name = "zalverioLabel22";
            this.zalverioLabel22.Size = new System.Drawing.Size(93, 20);
            this.zalverioLabel22.TabIndex = 198;
            this.zalverioLabel22.Text = "Book By :";
            // 
            // zalverioLabel23
            // 
            this.zalverioLabel23.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel23.AutoSize = true;
            this.zalverioLabel23.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel23.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel23.Location = new System.Drawing.Point(755, 166);
            this.zalverioLabel23.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel23.Name = "zalverioLabel23";
            this.zalverioLabel23.Size = new System.Drawing.Size(128, 20);
            this.zalverioLabel23.TabIndex = 201;
            this.zalverioLabel23.Text = "&PickUp Time :";
            // 
            // txtPickUpTime
            // 
            this.txtPickUpTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPickUpTime.BackColor = System.Drawing.Color.White;
            this.txtPickUpTime.DataType = Liabrary.enumDataType.Time;
            this.txtPickUpTime.DisplayFormat = "hh:mm tt";
            this.txtPickUpTime.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPickUpTime.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtPickUpTime.Location = new System.Drawing.Point(883, 161);
            this.txtPickUpTime.Margin = new System.Windows.Forms.Padding(4);
            this.txtPickUpTime.Mask = "00:00 AM";
            this.txtPickUpTime.Name = "txtPickUpTime";
            this.txtPickUpTime.Size = new System.Drawing.Size(116, 27);
            this.txtPickUpTime.TabIndex = 25;
            this.txtPickUpTime.Enter += new System.EventHandler(this.txtPickUpTime_Enter);
            // 
            // zalverioLabel24
            // 
            this.zalverioLabel24.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel24.AutoSize = true;
            this.zalverioLabel24.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel24.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel24.Location = new System.Drawing.Point(513, 163);
            this.zalverioLabel24.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel24.Name = "zalverioLabel24";
            this.zalverioLabel24.Size = new System.Drawing.Size(126, 20);
            this.zalverioLabel24.TabIndex = 199;
            this.zalverioLabel24.Text = "&PickUp Date :";
            // 
            // txtPickUpDt
            // 
            this.txtPickUpDt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPickUpDt.BackColor = System.Drawing.Color.White;
            this.txtPickUpDt.DataType = Liabrary.enumDataType.Date;
            this.txtPickUpDt.DisplayFormat = "dd/MM/yyyy";
            this.txtPickUpDt.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPickUpDt.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtPickUpDt.Location = new System.Drawing.Point(639, 160);
            this.txtPickUpDt.Margin = new System.Windows.Forms.Padding(4);
            this.txtPickUpDt.Mask = "00/00/0000";
            this.txtPickUpDt.Name = "txtPickUpDt";
            this.txtPickUpDt.Size = new System.Drawing.Size(115, 27);
            this.txtPickUpDt.TabIndex = 24;
            this.txtPickUpDt.Enter += new System.EventHandler(this.txtPickUpDt_Enter);
            // 
            // zalverioLabel25
            // 
            this.zalverioLabel25.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel25.AutoSize = true;
            this.zalverioLabel25.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel25.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.zalverioLabel25.Location = new System.Drawing.Point(534, 195);
            this.zalverioLabel25.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel25.Name = "zalverioLabel25";
            this.zalverioLabel25.Size = new System.Drawing.Size(107, 20);
            this.zalverioLabel25.TabIndex = 204;
            this.zalverioLabel25.Text = "Pick From :";
            // 
            // cboCollId
            // 
            this.cboCollId.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cboCollId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboCollId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboCollId.BackColor = System.Drawing.Color.White;
            this.cboCollId.ColsToDisp = 1;
            this.cboCollId.Database = Liabrary.enumDatabase.Current;
            this.cboCollId.DisplayMember = "CollName";
            this.cboCollId.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboCollId.EntityName = "CollMst";
            this.cboCollId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboCollId.FormattingEnabled = true;
            this.cboCollId.FormName_WithDll = "Liabrary.frmCollMst";
            this.cboCollId.Location = new System.Drawing.Point(639, 191);
            this.cboCollId.Margin = new System.Windows.Forms.Padding(4);
            this.cboCollId.Name = "cboCollId";
            this.cboCollId.Size = new System.Drawing.Size(115, 28);
            this.cboCollId.SQLQuery.Add("select  CollName,  CollId ");
            this.cboCollId.SQLQuery.Add("from CurrDb.CollMst");
            this.cboCollId.SQLQuery.Add("order by CollName");
            this.cboCollId.TabIndex = 26;
            this.cboCollId.ValueMember = "CollId";
            // 
            // zalverioLabel26
            // 
            this.zalverioLabel26.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel26.AutoSize = true;
            this.zalverioLabel26.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel26.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.zalverioLabel26.Location = new System.Drawing.Point(796, 199);
            this.zalverioLabel26.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel26.Name = "zalverioLabel26";
            this.zalverioLabel26.Size = new System.Drawing.Size(85, 20);
            this.zalverioLabel26.TabIndex = 206;
            this.zalverioLabel26.Text = "Pick By :";
            // 
            // cboSalesManId
            // 
            this.cboSalesManId.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cboSalesManId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboSalesManId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboSalesManId.BackColor = System.Drawing.Color.White;
            this.cboSalesManId.ColsToDisp = 1;
            this.cboSalesManId.Database = Liabrary.enumDatabase.Current;
            this.cboSalesManId.DisplayMember = "SalesManName";
            this.cboSalesManId.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboSalesManId.EntityName = "SalesManMst";
            this.cboSalesManId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboSalesManId.FormattingEnabled = true;
            this.cboSalesManId.FormName_WithDll = "Liabrary.frmSaleManMst";
            this.cboSalesManId.Location = new System.Drawing.Point(883, 192);
            this.cboSalesManId.Margin = new System.Windows.Forms.Padding(4);
            this.cboSalesManId.Name = "cboSalesManId";
            this.cboSalesManId.Size = new System.Drawing.Size(273, 28);
            this.cboSalesManId.SQLQuery.Add("select  SalesManName,  SalesManId ");
            this.cboSalesManId.SQLQuery.Add("from CurrDb.SalesManMst");
            this.cboSalesManId.SQLQuery.Add("order by SalesManName");
            this.cboSalesManId.TabIndex = 27;
            this.cboSalesManId.ValueMember = "SalesManId";
            // 
            // txtSpIns
            // 
            this.txtSpIns.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSpIns.BackColor = System.Drawing.Color.White;
            this.txtSpIns.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSpIns.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSpIns.DataType = Liabrary.enumDataType.Normal;
            this.txtSpIns.DisplayFormat = "";
            this.txtSpIns.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSpIns.Location = new System.Drawing.Point(639, 224);
            this.txtSpIns.Margin = new System.Windows.Forms.Padding(4);
            this.txtSpIns.Name = "txtSpIns";
            this.txtSpIns.Size = new System.Drawing.Size(235, 27);
            this.txtSpIns.TabIndex = 28;
            this.txtSpIns.ToolTip = "";
            // 
            // zalverioLabel27
            // 
            this.zalverioLabel27.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel27.AutoSize = true;
            this.zalverioLabel27.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel27.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.zalverioLabel27.Location = new System.Drawing.Point(485, 228);
            this.zalverioLabel27.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel27.Name = "zalverioLabel27";
            this.zalverioLabel27.Size = new System.Drawing.Size(156, 20);
            this.zalverioLabel27.TabIndex = 209;
            this.zalverioLabel27.Text = "Sp.Instructions :";
            // 
            // zalverioLabel13
            // 
            this.zalverioLabel13.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel13.AutoSize = true;
            this.zalverioLabel13.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel13.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel13.Location = new System.Drawing.Point(995, 586);
            this.zalverioLabel13.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel13.Name = "zalverioLabel13";
            this.zalverioLabel13.Size = new System.Drawing.Size(90, 20);
            this.zalverioLabel13.TabIndex = 149;
            this.zalverioLabel13.Text = "Advance:";
            // 
            // txtAdvance
            // 
            this.txtAdvance.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAdvance.BackColor = System.Drawing.Color.White;
            this.txtAdvance.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtAdvance.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtAdvance.DataType = Liabrary.enumDataType.Numeric;
            this.txtAdvance.DisplayFormat = "N2";
            this.txtAdvance.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAdvance.Location = new System.Drawing.Point(1086, 583);
            this.txtAdvance.Margin = new System.Windows.Forms.Padding(4);
            this.txtAdvance.MaxLength = 9;
            this.txtAdvance.Name = "txtAdvance";
            this.txtAdvance.Size = new System.Drawing.Size(125, 27);
            this.txtAdvance.TabIndex = 55;
            this.txtAdvance.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAdvance.ToolTip = "";
            this.txtAdvance.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtAdvance_KeyDown);
            this.txtAdvance.Validated += new System.EventHandler(this.txtAdvance_Validated);
            // 
            // TextMobNo
            // 
            this.TextMobNo.BackColor = System.Drawing.Color.White;
            this.TextMobNo.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextMobNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextMobNo.DataType = Liabrary.enumDataType.Normal;
            this.TextMobNo.DisplayFormat = "";
            this.TextMobNo.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextMobNo.Location = new System.Drawing.Point(114, 38);
            this.TextMobNo.Margin = new System.Windows.Forms.Padding(4);
            this.TextMobNo.MaxLength = 10;
            this.TextMobNo.Name = "TextMobNo";
            this.TextMobNo.Size = new System.Drawing.Size(129, 27);
            this.TextMobNo.TabIndex = 2;
            this.TextMobNo.ToolTip = "";
            this.TextMobNo.Validated += new System.EventHandler(this.TextMobNo_Validated);
            // 
            // cboPayType
            // 
            this.cboPayType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cboPayType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboPayType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboPayType.BackColor = System.Drawing.Color.White;
            this.cboPayType.ColsToDisp = 1;
            this.cboPayType.Database = Liabrary.enumDatabase.Current;
            this.cboPayType.DisplayMember = "PayType";
            this.cboPayType.EntityName = "";
            this.cboPayType.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboPayType.FormattingEnabled = true;
            this.cboPayType.Items.AddRange(new object[] {
            "Cash",
            "Credit"});
            this.cboPayType.Location = new System.Drawing.Point(255, 616);
            this.cboPayType.Margin = new System.Windows.Forms.Padding(4);
            this.cboPayType.Name = "cboPayType";
            this.cboPayType.Size = new System.Drawing.Size(111, 26);
            this.cboPayType.TabIndex = 40;
            this.cboPayType.ValueMember = "PayType";
            // 
            // zalverioLabel4
            // 
            this.zalverioLabel4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.zalverioLabel4.AutoSize = true;
            this.zalverioLabel4.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel4.Location = new System.Drawing.Point(175, 621);
            this.zalverioLabel4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel4.Name = "zalverioLabel4";
            this.zalverioLabel4.Size = new System.Drawing.Size(76, 17);
            this.zalverioLabel4.TabIndex = 211;
            this.zalverioLabel4.Text = "PayType :";
            // 
            // cboBankId
            // 
            this.cboBankId.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cboBankId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboBankId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboBankId.BackColor = System.Drawing.Color.White;
            this.cboBankId.ColsToDisp = 1;
            this.cboBankId.Database = Liabrary.enumDatabase.Current;
            this.cboBankId.DisplayMember = "BankName";
            this.cboBankId.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboBankId.EntityName = "AccMst";
            this.cboBankId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboBankId.FormattingEnabled = true;
            this.cboBankId.FormName_WithDll = "Liabrary.frmAccount";
            this.cboBankId.Location = new System.Drawing.Point(123, 552);
            this.cboBankId.Margin = new System.Windows.Forms.Padding(4);
            this.cboBankId.Name = "cboBankId";
            this.cboBankId.Size = new System.Drawing.Size(469, 28);
            this.cboBankId.SQLQuery.Add("select  isnull(AccMst.AccName,\'\') BankName,isnull(AccMst.AccId,0) BankId");
            this.cboBankId.SQLQuery.Add("from CurrDb.AccMst");
            this.cboBankId.SQLQuery.Add("where isnull(AccType,\'\') In( \'BANK\',\'CASH\')");
            this.cboBankId.SQLQuery.Add("order by isnull(AccMst.AccName,\'\')");
            this.cboBankId.TabIndex = 37;
            this.cboBankId.Tag = "BANK";
            this.cboBankId.ValueMember = "BankId";
            // 
            // zalverioLabel12
            // 
            this.zalverioLabel12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.zalverioLabel12.AutoSize = true;
            this.zalverioLabel12.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel12.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.zalverioLabel12.Location = new System.Drawing.Point(5, 554);
            this.zalverioLabel12.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel12.Name = "zalverioLabel12";
            this.zalverioLabel12.Size = new System.Drawing.Size(117, 20);
            this.zalverioLabel12.TabIndex = 213;
            this.zalverioLabel12.Text = "Hotel Bank :";
            // 
            // txtCreditCardNo
            // 
            this.txtCreditCardNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtCreditCardNo.BackColor = System.Drawing.Color.White;
            this.txtCreditCardNo.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCreditCardNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCreditCardNo.DataType = Liabrary.enumDataType.Normal;
            this.txtCreditCardNo.DisplayFormat = "";
            this.txtCreditCardNo.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCreditCardNo.Location = new System.Drawing.Point(409, 488);
            this.txtCreditCardNo.Margin = new System.Windows.Forms.Padding(4);
            this.txtCreditCardNo.MaxLength = 20;
            this.txtCreditCardNo.Name = "txtCreditCardNo";
            this.txtCreditCardNo.Size = new System.Drawing.Size(184, 27);
            this.txtCreditCardNo.TabIndex = 35;
            this.txtCreditCardNo.ToolTip = "";
            // 
            // zalverioLabel14
            // 
            this.zalverioLabel14.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.zalverioLabel14.AutoSize = true;
            this.zalverioLabel14.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel14.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.zalverioLabel14.Location = new System.Drawing.Point(323, 492);
            this.zalverioLabel14.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel14.Name = "zalverioLabel14";
            this.zalverioLabel14.Size = new System.Drawing.Size(86, 20);
            this.zalverioLabel14.TabIndex = 215;
            this.zalverioLabel14.Text = "CardNo :";
            // 
            // zalverioLabel16
            // 
            this.zalverioLabel16.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.zalverioLabel16.AutoSize = true;
            this.zalverioLabel16.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel16.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel16.Location = new System.Drawing.Point(19, 522);
            this.zalverioLabel16.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel16.Name = "zalverioLabel16";
            this.zalverioLabel16.Size = new System.Drawing.Size(101, 20);
            this.zalverioLabel16.TabIndex = 217;
            this.zalverioLabel16.Text = "&Exp.Date :";
            // 
            // txtExpDt
            // 
            this.txtExpDt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtExpDt.BackColor = System.Drawing.Color.White;
            this.txtExpDt.DataType = Liabrary.enumDataType.Date;
            this.txtExpDt.DisplayFormat = "dd/MM/yyyy";
            this.txtExpDt.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtExpDt.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtExpDt.Location = new System.Drawing.Point(123, 519);
            this.txtExpDt.Margin = new System.Windows.Forms.Padding(4);
            this.txtExpDt.Mask = "00/00/0000";
            this.txtExpDt.Name = "txtExpDt";
            this.txtExpDt.Size = new System.Drawing.Size(111, 27);
            this.txtExpDt.TabIndex = 36;
            // 
            // cboChqBankId
            // 
            this.cboChqBankId.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cboChqBankId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboChqBankId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboChqBankId.BackColor = System.Drawing.Color.White;
            this.cboChqBankId.ColsToDisp = 1;
            this.cboChqBankId.Database = Liabrary.enumDatabase.Current;
            this.cboChqBankId.DisplayMember = "ChqBankName";
            this.cboChqBankId.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboChqBankId.EntityName = "ChqBankMst";
            this.cboChqBankId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboChqBankId.FormattingEnabled = true;
            this.cboChqBankId.FormName_WithDll = "Liabrary.frmChqBank";
            this.cboChqBankId.Location = new System.Drawing.Point(409, 519);
            this.cboChqBankId.Margin = new System.Windows.Forms.Padding(4);
            this.cboChqBankId.Name = "cboChqBankId";
            this.cboChqBankId.Size = new System.Drawing.Size(184, 28);
            this.cboChqBankId.SQLQuery.Add("select  isnull(ChqBankMst.ChqBankName,\'\') ChqBankName,isnull(ChqBankMst.ChqBankId," +
        "0) ChqBankId");
            this.cboChqBankId.SQLQuery.Add("from CurrDb.ChqBankMst");
            this.cboChqBankId.SQLQuery.Add("order by isnull(ChqBankMst.ChqBankName,\'\')");
            this.cboChqBankId.TabIndex = 37;
            this.cboChqBankId.Tag = "";
            this.cboChqBankId.ValueMember = "ChqBankId";
            this.cboChqBankId.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cboChqBankId_KeyDown);
            // 
            // zalverioLabel17
            // 
            this.zalverioLabel17.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.zalverioLabel17.AutoSize = true;
            this.zalverioLabel17.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel17.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.zalverioLabel17.Location = new System.Drawing.Point(298, 524);
            this.zalverioLabel17.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel17.Name = "zalverioLabel17";
            this.zalverioLabel17.Size = new System.Drawing.Size(112, 20);
            this.zalverioLabel17.TabIndex = 219;
            this.zalverioLabel17.Text = "Card Bank :";
            // 
            // TexteMail
            // 
            this.TexteMail.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.TexteMail.BackColor = System.Drawing.Color.White;
            this.TexteMail.Charactercasing = System.Windows.Forms.CharacterCasing.Lower;
            this.TexteMail.CharacterCasing = System.Windows.Forms.CharacterCasing.Lower;
            this.TexteMail.DataType = Liabrary.enumDataType.Normal;
            this.TexteMail.DisplayFormat = "";
            this.TexteMail.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TexteMail.Location = new System.Drawing.Point(639, 254);
            this.TexteMail.Margin = new System.Windows.Forms.Padding(4);
            this.TexteMail.Name = "TexteMail";
            this.TexteMail.Size = new System.Drawing.Size(235, 27);
            this.TexteMail.TabIndex = 30;
            this.TexteMail.ToolTip = "";
            // 
            // zalverioLabel18
            // 
            this.zalverioLabel18.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel18.AutoSize = true;
            this.zalverioLabel18.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel18.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.zalverioLabel18.Location = new System.Drawing.Point(572, 258);
            this.zalverioLabel18.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel18.Name = "zalverioLabel18";
            this.zalverioLabel18.Size = new System.Drawing.Size(67, 20);
            this.zalverioLabel18.TabIndex = 221;
            this.zalverioLabel18.Text = "eMail :";
            // 
            // cboIsBilled
            // 
            this.cboIsBilled.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cboIsBilled.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboIsBilled.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboIsBilled.BackColor = System.Drawing.Color.White;
            this.cboIsBilled.ColsToDisp = 1;
            this.cboIsBilled.Database = Liabrary.enumDatabase.Current;
            this.cboIsBilled.DisplayMember = "IsBilled";
            this.cboIsBilled.EntityName = "";
            this.cboIsBilled.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboIsBilled.FormattingEnabled = true;
            this.cboIsBilled.Items.AddRange(new object[] {
            "N",
            "Y"});
            this.cboIsBilled.Location = new System.Drawing.Point(123, 616);
            this.cboIsBilled.Margin = new System.Windows.Forms.Padding(4);
            this.cboIsBilled.Name = "cboIsBilled";
            this.cboIsBilled.Size = new System.Drawing.Size(48, 26);
            this.cboIsBilled.TabIndex = 39;
            this.cboIsBilled.ValueMember = "IsBilled";
            this.cboIsBilled.Validated += new System.EventHandler(this.cboIsBilled_Validated);
            // 
            // zalverioLabel28
            // 
            this.zalverioLabel28.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.zalverioLabel28.AutoSize = true;
            this.zalverioLabel28.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel28.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel28.Location = new System.Drawing.Point(40, 621);
            this.zalverioLabel28.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel28.Name = "zalverioLabel28";
            this.zalverioLabel28.Size = new System.Drawing.Size(73, 17);
            this.zalverioLabel28.TabIndex = 223;
            this.zalverioLabel28.Text = "Is Billed :";
            // 
            // TextRoomName
            // 
            this.TextRoomName.BackColor = System.Drawing.Color.White;
            this.TextRoomName.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextRoomName.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextRoomName.DataType = Liabrary.enumDataType.Numeric;
            this.TextRoomName.DisplayFormat = "N0";
            this.TextRoomName.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextRoomName.Location = new System.Drawing.Point(413, 3);
            this.TextRoomName.Margin = new System.Windows.Forms.Padding(4);
            this.TextRoomName.MaxLength = 6;
            this.TextRoomName.Name = "TextRoomName";
            this.TextRoomName.Size = new System.Drawing.Size(66, 30);
            this.TextRoomName.TabIndex = 225;
            this.TextRoomName.TabStop = false;
            this.TextRoomName.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TextRoomName.ToolTip = "";
            this.TextRoomName.Leave += new System.EventHandler(this.TextRoomName_Leave);
            this.TextRoomName.Validating += new System.ComponentModel.CancelEventHandler(this.TextRoomName_Validating);
            this.TextRoomName.Validated += new System.EventHandler(this.TextRoomName_Validated);
            // 
            // zalverioLabel29
            // 
            this.zalverioLabel29.AutoSize = true;
            this.zalverioLabel29.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel29.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel29.Location = new System.Drawing.Point(249, 4);
            this.zalverioLabel29.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel29.Name = "zalverioLabel29";
            this.zalverioLabel29.Size = new System.Drawing.Size(167, 23);
            this.zalverioLabel29.TabIndex = 224;
            this.zalverioLabel29.Text = "Search Room :";
            // 
            // cboEType
            // 
            this.cboEType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboEType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboEType.BackColor = System.Drawing.Color.White;
            this.cboEType.ColsToDisp = 1;
            this.cboEType.Database = Liabrary.enumDatabase.Current;
            this.cboEType.DisplayMember = "EType";
            this.cboEType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboEType.EntityName = "";
            this.cboEType.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboEType.FormattingEnabled = true;
            this.cboEType.Items.AddRange(new object[] {
            "CheckIn",
            "Reservation"});
            this.cboEType.Location = new System.Drawing.Point(114, 7);
            this.cboEType.Margin = new System.Windows.Forms.Padding(4);
            this.cboEType.Name = "cboEType";
            this.cboEType.Size = new System.Drawing.Size(127, 28);
            this.cboEType.TabIndex = 1;
            this.cboEType.ValueMember = "EType";
            this.cboEType.Validated += new System.EventHandler(this.cboEType_Validated);
            // 
            // zalverioLabel30
            // 
            this.zalverioLabel30.AutoSize = true;
            this.zalverioLabel30.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel30.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel30.Location = new System.Drawing.Point(57, 10);
            this.zalverioLabel30.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel30.Name = "zalverioLabel30";
            this.zalverioLabel30.Size = new System.Drawing.Size(52, 17);
            this.zalverioLabel30.TabIndex = 227;
            this.zalverioLabel30.Text = "Type :";
            // 
            // TextInvNo
            // 
            this.TextInvNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.TextInvNo.BackColor = System.Drawing.Color.White;
            this.TextInvNo.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextInvNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextInvNo.DataType = Liabrary.enumDataType.Numeric;
            this.TextInvNo.DisplayFormat = "N0";
            this.TextInvNo.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextInvNo.Location = new System.Drawing.Point(456, 617);
            this.TextInvNo.Margin = new System.Windows.Forms.Padding(4);
            this.TextInvNo.MaxLength = 9;
            this.TextInvNo.Mendatory = true;
            this.TextInvNo.Name = "TextInvNo";
            this.TextInvNo.Size = new System.Drawing.Size(136, 27);
            this.TextInvNo.TabIndex = 229;
            this.TextInvNo.TabStop = false;
            this.TextInvNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TextInvNo.ToolTip = "";
            // 
            // zalverioLabel31
            // 
            this.zalverioLabel31.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.zalverioLabel31.AutoSize = true;
            this.zalverioLabel31.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel31.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel31.Location = new System.Drawing.Point(368, 621);
            this.zalverioLabel31.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel31.Name = "zalverioLabel31";
            this.zalverioLabel31.Size = new System.Drawing.Size(85, 20);
            this.zalverioLabel31.TabIndex = 228;
            this.zalverioLabel31.Text = "Bill No. :";
            // 
            // txtLessAmt
            // 
            this.txtLessAmt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtLessAmt.BackColor = System.Drawing.Color.White;
            this.txtLessAmt.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtLessAmt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtLessAmt.DataType = Liabrary.enumDataType.Numeric;
            this.txtLessAmt.DisplayFormat = "N2";
            this.txtLessAmt.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLessAmt.Location = new System.Drawing.Point(1086, 520);
            this.txtLessAmt.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.txtLessAmt.MaxLength = 6;
            this.txtLessAmt.Name = "txtLessAmt";
            this.txtLessAmt.Size = new System.Drawing.Size(125, 26);
            this.txtLessAmt.TabIndex = 54;
            this.txtLessAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtLessAmt.ToolTip = "";
            this.txtLessAmt.Validated += new System.EventHandler(this.txtLessAmt_Validated);
            // 
            // txtLessPerc
            // 
            this.txtLessPerc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtLessPerc.BackColor = System.Drawing.Color.White;
            this.txtLessPerc.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtLessPerc.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtLessPerc.DataType = Liabrary.enumDataType.Numeric;
            this.txtLessPerc.DisplayFormat = "N2";
            this.txtLessPerc.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLessPerc.Location = new System.Drawing.Point(1020, 520);
            this.txtLessPerc.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.txtLessPerc.MaxLength = 6;
            this.txtLessPerc.Name = "txtLessPerc";
            this.txtLessPerc.Size = new System.Drawing.Size(63, 26);
            this.txtLessPerc.TabIndex = 53;
            this.txtLessPerc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtLessPerc.ToolTip = "";
            this.txtLessPerc.Validated += new System.EventHandler(this.txtLessPerc_Validated);
            // 
            // zalverioLabel32
            // 
            this.zalverioLabel32.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel32.AutoSize = true;
            this.zalverioLabel32.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel32.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel32.Location = new System.Drawing.Point(941, 523);
            this.zalverioLabel32.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.zalverioLabel32.Name = "zalverioLabel32";
            this.zalverioLabel32.Size = new System.Drawing.Size(74, 18);
            this.zalverioLabel32.TabIndex = 238;
            this.zalverioLabel32.Text = "Less % :";
            // 
            // txtLuxAmt
            // 
            this.txtLuxAmt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtLuxAmt.BackColor = System.Drawing.Color.White;
            this.txtLuxAmt.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtLuxAmt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtLuxAmt.DataType = Liabrary.enumDataType.Numeric;
            this.txtLuxAmt.DisplayFormat = "N2";
            this.txtLuxAmt.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLuxAmt.Location = new System.Drawing.Point(811, 520);
            this.txtLuxAmt.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.txtLuxAmt.MaxLength = 6;
            this.txtLuxAmt.Name = "txtLuxAmt";
            this.txtLuxAmt.Size = new System.Drawing.Size(125, 26);
            this.txtLuxAmt.TabIndex = 44;
            this.txtLuxAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtLuxAmt.ToolTip = "";
            this.txtLuxAmt.Validated += new System.EventHandler(this.txtLuxAmt_Validated);
            // 
            // txtLuxPerc
            // 
            this.txtLuxPerc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtLuxPerc.BackColor = System.Drawing.Color.White;
            this.txtLuxPerc.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtLuxPerc.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtLuxPerc.DataType = Liabrary.enumDataType.Numeric;
            this.txtLuxPerc.DisplayFormat = "N2";
            this.txtLuxPerc.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLuxPerc.Location = new System.Drawing.Point(743, 520);
            this.txtLuxPerc.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.txtLuxPerc.MaxLength = 6;
            this.txtLuxPerc.Name = "txtLuxPerc";
            this.txtLuxPerc.Size = new System.Drawing.Size(63, 26);
            this.txtLuxPerc.TabIndex = 43;
            this.txtLuxPerc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtLuxPerc.ToolTip = "";
            this.txtLuxPerc.Validated += new System.EventHandler(this.txtLuxPerc_Validated);
            // 
            // zalverioLabel33
            // 
            this.zalverioLabel33.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.zalverioLabel33.AutoSize = true;
            this.zalverioLabel33.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel33.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel33.Location = new System.Drawing.Point(591, 522);
            this.zalverioLabel33.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.zalverioLabel33.Name = "zalverioLabel33";
            this.zalverioLabel33.Size = new System.Drawing.Size(142, 18);
            this.zalverioLabel33.TabIndex = 237;
            this.zalverioLabel33.Text = "Luxurious Tax % :";
            // 
            // txtSChargeAmt
            // 
            this.txtSChargeAmt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtSChargeAmt.BackColor = System.Drawing.Color.White;
            this.txtSChargeAmt.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSChargeAmt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSChargeAmt.DataType = Liabrary.enumDataType.Numeric;
            this.txtSChargeAmt.DisplayFormat = "N2";
            this.txtSChargeAmt.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSChargeAmt.Location = new System.Drawing.Point(811, 489);
            this.txtSChargeAmt.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.txtSChargeAmt.MaxLength = 6;
            this.txtSChargeAmt.Name = "txtSChargeAmt";
            this.txtSChargeAmt.Size = new System.Drawing.Size(125, 26);
            this.txtSChargeAmt.TabIndex = 42;
            this.txtSChargeAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSChargeAmt.ToolTip = "";
            this.txtSChargeAmt.Validated += new System.EventHandler(this.txtSChargeAmt_Validated);
            // 
            // txtSChargePerc
            // 
            this.txtSChargePerc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtSChargePerc.BackColor = System.Drawing.Color.White;
            this.txtSChargePerc.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSChargePerc.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSChargePerc.DataType = Liabrary.enumDataType.Numeric;
            this.txtSChargePerc.DisplayFormat = "N2";
            this.txtSChargePerc.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSChargePerc.Location = new System.Drawing.Point(743, 489);
            this.txtSChargePerc.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.txtSChargePerc.MaxLength = 6;
            this.txtSChargePerc.Name = "txtSChargePerc";
            this.txtSChargePerc.Size = new System.Drawing.Size(63, 26);
            this.txtSChargePerc.TabIndex = 41;
            this.txtSChargePerc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSChargePerc.ToolTip = "";
            this.txtSChargePerc.Validated += new System.EventHandler(this.txtSChargePerc_Validated);
            // 
            // zalverioLabel34
            // 
            this.zalverioLabel34.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.zalverioLabel34.AutoSize = true;
            this.zalverioLabel34.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel34.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel34.Location = new System.Drawing.Point(608, 493);
            this.zalverioLabel34.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.zalverioLabel34.Name = "zalverioLabel34";
            this.zalverioLabel34.Size = new System.Drawing.Size(128, 18);
            this.zalverioLabel34.TabIndex = 236;
            this.zalverioLabel34.Text = "Srv.Charge  % :";
            // 
            // txtTotGrossAmt
            // 
            this.txtTotGrossAmt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTotGrossAmt.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtTotGrossAmt.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTotGrossAmt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTotGrossAmt.DataType = Liabrary.enumDataType.Numeric;
            this.txtTotGrossAmt.DisplayFormat = "N2";
            this.txtTotGrossAmt.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTotGrossAmt.Location = new System.Drawing.Point(1086, 551);
            this.txtTotGrossAmt.Margin = new System.Windows.Forms.Padding(4);
            this.txtTotGrossAmt.MaxLength = 9;
            this.txtTotGrossAmt.Name = "txtTotGrossAmt";
            this.txtTotGrossAmt.Size = new System.Drawing.Size(125, 27);
            this.txtTotGrossAmt.TabIndex = 239;
            this.txtTotGrossAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTotGrossAmt.ToolTip = "";
            // 
            // zalverioLabel35
            // 
            this.zalverioLabel35.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel35.AutoSize = true;
            this.zalverioLabel35.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel35.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel35.Location = new System.Drawing.Point(1020, 554);
            this.zalverioLabel35.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel35.Name = "zalverioLabel35";
            this.zalverioLabel35.Size = new System.Drawing.Size(63, 20);
            this.zalverioLabel35.TabIndex = 240;
            this.zalverioLabel35.Text = "Total :";
            // 
            // txtAddAmt
            // 
            this.txtAddAmt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAddAmt.BackColor = System.Drawing.Color.White;
            this.txtAddAmt.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtAddAmt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtAddAmt.DataType = Liabrary.enumDataType.Numeric;
            this.txtAddAmt.DisplayFormat = "N2";
            this.txtAddAmt.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAddAmt.Location = new System.Drawing.Point(1086, 489);
            this.txtAddAmt.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.txtAddAmt.MaxLength = 6;
            this.txtAddAmt.Name = "txtAddAmt";
            this.txtAddAmt.Size = new System.Drawing.Size(125, 26);
            this.txtAddAmt.TabIndex = 52;
            this.txtAddAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAddAmt.ToolTip = "";
            this.txtAddAmt.Validated += new System.EventHandler(this.txtAddAmt_Validated);
            // 
            // txtAddPerc
            // 
            this.txtAddPerc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAddPerc.BackColor = System.Drawing.Color.White;
            this.txtAddPerc.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtAddPerc.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtAddPerc.DataType = Liabrary.enumDataType.Numeric;
            this.txtAddPerc.DisplayFormat = "N2";
            this.txtAddPerc.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAddPerc.Location = new System.Drawing.Point(1020, 489);
            this.txtAddPerc.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.txtAddPerc.MaxLength = 6;
            this.txtAddPerc.Name = "txtAddPerc";
            this.txtAddPerc.Size = new System.Drawing.Size(63, 26);
            this.txtAddPerc.TabIndex = 51;
            this.txtAddPerc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAddPerc.ToolTip = "";
            this.txtAddPerc.Validated += new System.EventHandler(this.txtAddPerc_Validated);
            // 
            // zalverioLabel36
            // 
            this.zalverioLabel36.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel36.AutoSize = true;
            this.zalverioLabel36.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel36.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel36.Location = new System.Drawing.Point(948, 493);
            this.zalverioLabel36.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.zalverioLabel36.Name = "zalverioLabel36";
            this.zalverioLabel36.Size = new System.Drawing.Size(69, 18);
            this.zalverioLabel36.TabIndex = 243;
            this.zalverioLabel36.Text = "Add % :";
            // 
            // txtSTaxAmt
            // 
            this.txtSTaxAmt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtSTaxAmt.BackColor = System.Drawing.Color.White;
            this.txtSTaxAmt.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSTaxAmt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSTaxAmt.DataType = Liabrary.enumDataType.Numeric;
            this.txtSTaxAmt.DisplayFormat = "N2";
            this.txtSTaxAmt.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSTaxAmt.Location = new System.Drawing.Point(811, 553);
            this.txtSTaxAmt.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.txtSTaxAmt.MaxLength = 6;
            this.txtSTaxAmt.Name = "txtSTaxAmt";
            this.txtSTaxAmt.Size = new System.Drawing.Size(125, 26);
            this.txtSTaxAmt.TabIndex = 46;
            this.txtSTaxAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSTaxAmt.ToolTip = "";
            this.txtSTaxAmt.Validated += new System.EventHandler(this.txtSTaxAmt_Validated);
            // 
            // txtSTaxPerc
            // 
            this.txtSTaxPerc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtSTaxPerc.BackColor = System.Drawing.Color.White;
            this.txtSTaxPerc.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSTaxPerc.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSTaxPerc.DataType = Liabrary.enumDataType.Numeric;
            this.txtSTaxPerc.DisplayFormat = "N2";
            this.txtSTaxPerc.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSTaxPerc.Location = new System.Drawing.Point(743, 553);
            this.txtSTaxPerc.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.txtSTaxPerc.MaxLength = 6;
            this.txtSTaxPerc.Name = "txtSTaxPerc";
            this.txtSTaxPerc.Size = new System.Drawing.Size(63, 26);
            this.txtSTaxPerc.TabIndex = 45;
            this.txtSTaxPerc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSTaxPerc.ToolTip = "";
            this.txtSTaxPerc.Validated += new System.EventHandler(this.txtSTaxPerc_Validated);
            // 
            // zalverioLabel37
            // 
            this.zalverioLabel37.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.zalverioLabel37.AutoSize = true;
            this.zalverioLabel37.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel37.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel37.Location = new System.Drawing.Point(612, 556);
            this.zalverioLabel37.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.zalverioLabel37.Name = "zalverioLabel37";
            this.zalverioLabel37.Size = new System.Drawing.Size(125, 18);
            this.zalverioLabel37.TabIndex = 246;
            this.zalverioLabel37.Text = "Service Tax % :";
            // 
            // txtAVatAmt
            // 
            this.txtAVatAmt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtAVatAmt.BackColor = System.Drawing.Color.White;
            this.txtAVatAmt.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtAVatAmt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtAVatAmt.DataType = Liabrary.enumDataType.Numeric;
            this.txtAVatAmt.DisplayFormat = "N2";
            this.txtAVatAmt.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAVatAmt.Location = new System.Drawing.Point(810, 617);
            this.txtAVatAmt.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.txtAVatAmt.MaxLength = 6;
            this.txtAVatAmt.Name = "txtAVatAmt";
            this.txtAVatAmt.Size = new System.Drawing.Size(127, 26);
            this.txtAVatAmt.TabIndex = 50;
            this.txtAVatAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAVatAmt.ToolTip = "";
            this.txtAVatAmt.Validated += new System.EventHandler(this.txtAddVatAmt_Validated);
            // 
            // txtAVatPerc
            // 
            this.txtAVatPerc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtAVatPerc.BackColor = System.Drawing.Color.White;
            this.txtAVatPerc.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtAVatPerc.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtAVatPerc.DataType = Liabrary.enumDataType.Numeric;
            this.txtAVatPerc.DisplayFormat = "N2";
            this.txtAVatPerc.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAVatPerc.Location = new System.Drawing.Point(743, 617);
            this.txtAVatPerc.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.txtAVatPerc.MaxLength = 6;
            this.txtAVatPerc.Name = "txtAVatPerc";
            this.txtAVatPerc.Size = new System.Drawing.Size(63, 26);
            this.txtAVatPerc.TabIndex = 49;
            this.txtAVatPerc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAVatPerc.ToolTip = "";
            this.txtAVatPerc.Validated += new System.EventHandler(this.txtAddVatPerc_Validated);
            // 
            // zalverioLabel38
            // 
            this.zalverioLabel38.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.zalverioLabel38.AutoSize = true;
            this.zalverioLabel38.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel38.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel38.Location = new System.Drawing.Point(640, 622);
            this.zalverioLabel38.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.zalverioLabel38.Name = "zalverioLabel38";
            this.zalverioLabel38.Size = new System.Drawing.Size(98, 18);
            this.zalverioLabel38.TabIndex = 252;
            this.zalverioLabel38.Text = "Add.Vat % :";
            // 
            // txtVatAmt
            // 
            this.txtVatAmt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtVatAmt.BackColor = System.Drawing.Color.White;
            this.txtVatAmt.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtVatAmt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtVatAmt.DataType = Liabrary.enumDataType.Numeric;
            this.txtVatAmt.DisplayFormat = "N2";
            this.txtVatAmt.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtVatAmt.Location = new System.Drawing.Point(811, 585);
            this.txtVatAmt.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.txtVatAmt.MaxLength = 6;
            this.txtVatAmt.Name = "txtVatAmt";
            this.txtVatAmt.Size = new System.Drawing.Size(125, 26);
            this.txtVatAmt.TabIndex = 48;
            this.txtVatAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtVatAmt.ToolTip = "";
            this.txtVatAmt.Validated += new System.EventHandler(this.txtVatAmt_Validated);
            // 
            // txtVatPerc
            // 
            this.txtVatPerc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtVatPerc.BackColor = System.Drawing.Color.White;
            this.txtVatPerc.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtVatPerc.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtVatPerc.DataType = Liabrary.enumDataType.Numeric;
            this.txtVatPerc.DisplayFormat = "N2";
            this.txtVatPerc.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtVatPerc.Location = new System.Drawing.Point(743, 585);
            this.txtVatPerc.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.txtVatPerc.MaxLength = 6;
            this.txtVatPerc.Name = "txtVatPerc";
            this.txtVatPerc.Size = new System.Drawing.Size(63, 26);
            this.txtVatPerc.TabIndex = 47;
            this.txtVatPerc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtVatPerc.ToolTip = "";
            this.txtVatPerc.Validated += new System.EventHandler(this.txtVatPerc_Validated);
            // 
            // zalverioLabel39
            // 
            this.zalverioLabel39.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.zalverioLabel39.AutoSize = true;
            this.zalverioLabel39.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel39.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel39.Location = new System.Drawing.Point(676, 590);
            this.zalverioLabel39.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.zalverioLabel39.Name = "zalverioLabel39";
            this.zalverioLabel39.Size = new System.Drawing.Size(65, 18);
            this.zalverioLabel39.TabIndex = 249;
            this.zalverioLabel39.Text = "Vat % :";
            // 
            // cboBookId
            // 
            this.cboBookId.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cboBookId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboBookId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboBookId.BackColor = System.Drawing.Color.White;
            this.cboBookId.ColsToDisp = 1;
            this.cboBookId.Database = Liabrary.enumDatabase.Current;
            this.cboBookId.DisplayMember = "BookName";
            this.cboBookId.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboBookId.EntityName = "AccMst";
            this.cboBookId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboBookId.FormattingEnabled = true;
            this.cboBookId.FormName_WithDll = "Liabrary.frmAccount";
            this.cboBookId.Location = new System.Drawing.Point(883, 0);
            this.cboBookId.Margin = new System.Windows.Forms.Padding(4);
            this.cboBookId.Mendatory = true;
            this.cboBookId.Name = "cboBookId";
            this.cboBookId.Size = new System.Drawing.Size(327, 28);
            this.cboBookId.SQLQuery.Add("select  AM.AccName as BookName,AM.AccId as BookId,");
            this.cboBookId.SQLQuery.Add("isnull(AM.CurBal,0) CurBal, isnull(Am.CurCrDr,\'\') CurCrDr,isnull(AM.MobNo,\'\') M" +
        "obNo,");
            this.cboBookId.SQLQuery.Add("isnull(AM.IsDnd,\'\') IsDnd,isnull(AM.BookChr,\'\') BookChr,");
            this.cboBookId.SQLQuery.Add("isnull(AM.DrLimit,0) DrLimit,isnull(AM.CrLimit,0) CrLimit,isnull(AM.BlackList,\'\')" +
        " BlackList");
            this.cboBookId.SQLQuery.Add("from CurrDb.AccMst AM");
            this.cboBookId.SQLQuery.Add("where AM.AccType = \'SALES BOOK\'");
            this.cboBookId.SQLQuery.Add("And isnull(AM.BookChr,\'\') = \'A\'");
            this.cboBookId.SQLQuery.Add("order by AM.AccName");
            this.cboBookId.TabIndex = 253;
            this.cboBookId.TabStop = false;
            this.cboBookId.Tag = "SALES BOOK";
            this.cboBookId.ValueMember = "BookId";
            // 
            // zalverioLabel40
            // 
            this.zalverioLabel40.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel40.AutoSize = true;
            this.zalverioLabel40.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel40.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel40.Location = new System.Drawing.Point(813, 5);
            this.zalverioLabel40.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel40.Name = "zalverioLabel40";
            this.zalverioLabel40.Size = new System.Drawing.Size(71, 20);
            this.zalverioLabel40.TabIndex = 254;
            this.zalverioLabel40.Text = "Book  :";
            // 
            // txtCheckInTime
            // 
            this.txtCheckInTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCheckInTime.BackColor = System.Drawing.Color.White;
            this.txtCheckInTime.DataType = Liabrary.enumDataType.Time;
            this.txtCheckInTime.DisplayFormat = "hh:mm tt";
            this.txtCheckInTime.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCheckInTime.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtCheckInTime.Location = new System.Drawing.Point(639, 37);
            this.txtCheckInTime.Margin = new System.Windows.Forms.Padding(4);
            this.txtCheckInTime.Mask = "00:00 AM";
            this.txtCheckInTime.Name = "txtCheckInTime";
            this.txtCheckInTime.Size = new System.Drawing.Size(116, 27);
            this.txtCheckInTime.TabIndex = 16;
            this.txtCheckInTime.Enter += new System.EventHandler(this.txtCheckInTime_Enter);
            this.txtCheckInTime.Validated += new System.EventHandler(this.txtCheckInTime_Validated);
            // 
            // zalverioLabel41
            // 
            this.zalverioLabel41.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel41.AutoSize = true;
            this.zalverioLabel41.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel41.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.zalverioLabel41.Location = new System.Drawing.Point(919, 231);
            this.zalverioLabel41.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel41.Name = "zalverioLabel41";
            this.zalverioLabel41.Size = new System.Drawing.Size(85, 20);
            this.zalverioLabel41.TabIndex = 256;
            this.zalverioLabel41.Text = "IdProof :";
            // 
            // txtIdProofNo
            // 
            this.txtIdProofNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtIdProofNo.BackColor = System.Drawing.Color.White;
            this.txtIdProofNo.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtIdProofNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtIdProofNo.DataType = Liabrary.enumDataType.Normal;
            this.txtIdProofNo.DisplayFormat = "";
            this.txtIdProofNo.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtIdProofNo.Location = new System.Drawing.Point(1007, 258);
            this.txtIdProofNo.Margin = new System.Windows.Forms.Padding(4);
            this.txtIdProofNo.MaxLength = 20;
            this.txtIdProofNo.Name = "txtIdProofNo";
            this.txtIdProofNo.Size = new System.Drawing.Size(149, 27);
            this.txtIdProofNo.TabIndex = 31;
            this.txtIdProofNo.ToolTip = "";
            // 
            // zalverioLabel42
            // 
            this.zalverioLabel42.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel42.AutoSize = true;
            this.zalverioLabel42.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel42.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.zalverioLabel42.Location = new System.Drawing.Point(897, 263);
            this.zalverioLabel42.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel42.Name = "zalverioLabel42";
            this.zalverioLabel42.Size = new System.Drawing.Size(108, 20);
            this.zalverioLabel42.TabIndex = 258;
            this.zalverioLabel42.Text = "IdProofNo :";
            // 
            // cboIdProof
            // 
            this.cboIdProof.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cboIdProof.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboIdProof.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboIdProof.BackColor = System.Drawing.Color.White;
            this.cboIdProof.ColsToDisp = 1;
            this.cboIdProof.Database = Liabrary.enumDatabase.Current;
            this.cboIdProof.DisplayMember = "IdProof";
            this.cboIdProof.EntityName = "";
            this.cboIdProof.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboIdProof.FormattingEnabled = true;
            this.cboIdProof.Items.AddRange(new object[] {
            "License",
            "PanCard",
            "Voter Id Card",
            "Aadhar Card",
            "Election Card",
            "Passport",
            "Ration Card",
            "Other"});
            this.cboIdProof.Location = new System.Drawing.Point(1007, 226);
            this.cboIdProof.Margin = new System.Windows.Forms.Padding(4);
            this.cboIdProof.MaxLength = 20;
            this.cboIdProof.Name = "cboIdProof";
            this.cboIdProof.Size = new System.Drawing.Size(149, 26);
            this.cboIdProof.TabIndex = 29;
            this.cboIdProof.ValueMember = "IdProof";
            // 
            // zalverioLabel43
            // 
            this.zalverioLabel43.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel43.AutoSize = true;
            this.zalverioLabel43.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel43.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel43.Location = new System.Drawing.Point(480, 101);
            this.zalverioLabel43.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel43.Name = "zalverioLabel43";
            this.zalverioLabel43.Size = new System.Drawing.Size(160, 20);
            this.zalverioLabel43.TabIndex = 260;
            this.zalverioLabel43.Text = "&Check Out Time :";
            // 
            // txtCheckOutTime
            // 
            this.txtCheckOutTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCheckOutTime.BackColor = System.Drawing.Color.White;
            this.txtCheckOutTime.DataType = Liabrary.enumDataType.Time;
            this.txtCheckOutTime.DisplayFormat = "hh:mm tt";
            this.txtCheckOutTime.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCheckOutTime.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtCheckOutTime.Location = new System.Drawing.Point(639, 98);
            this.txtCheckOutTime.Margin = new System.Windows.Forms.Padding(4);
            this.txtCheckOutTime.Mask = "00:00 AM";
            this.txtCheckOutTime.Name = "txtCheckOutTime";
            this.txtCheckOutTime.Size = new System.Drawing.Size(115, 27);
            this.txtCheckOutTime.TabIndex = 18;
            this.txtCheckOutTime.Enter += new System.EventHandler(this.txtCheckOutTime_Enter);
            this.txtCheckOutTime.Validated += new System.EventHandler(this.txtCheckOutTime_Validated);
            // 
            // cboPaidBy
            // 
            this.cboPaidBy.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cboPaidBy.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboPaidBy.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboPaidBy.BackColor = System.Drawing.Color.White;
            this.cboPaidBy.ColsToDisp = 1;
            this.cboPaidBy.Database = Liabrary.enumDatabase.Current;
            this.cboPaidBy.DisplayMember = "PaidBy";
            this.cboPaidBy.EntityName = "";
            this.cboPaidBy.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboPaidBy.FormattingEnabled = true;
            this.cboPaidBy.Items.AddRange(new object[] {
            "Self",
            "Company"});
            this.cboPaidBy.Location = new System.Drawing.Point(1007, 289);
            this.cboPaidBy.Margin = new System.Windows.Forms.Padding(4);
            this.cboPaidBy.Name = "cboPaidBy";
            this.cboPaidBy.Size = new System.Drawing.Size(149, 26);
            this.cboPaidBy.TabIndex = 33;
            this.cboPaidBy.ValueMember = "PaidBy";
            this.cboPaidBy.Validated += new System.EventHandler(this.cboPaidBy_Validated);
            // 
            // zalverioLabel44
            // 
            this.zalverioLabel44.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.zalverioLabel44.AutoSize = true;
            this.zalverioLabel44.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel44.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel44.Location = new System.Drawing.Point(933, 296);
            this.zalverioLabel44.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel44.Name = "zalverioLabel44";
            this.zalverioLabel44.Size = new System.Drawing.Size(65, 17);
            this.zalverioLabel44.TabIndex = 262;
            this.zalverioLabel44.Text = "PaidBy :";
            // 
            // zalverioLabel46
            // 
            this.zalverioLabel46.AutoSize = true;
            this.zalverioLabel46.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel46.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.zalverioLabel46.Location = new System.Drawing.Point(10, 102);
            this.zalverioLabel46.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel46.Name = "zalverioLabel46";
            this.zalverioLabel46.Size = new System.Drawing.Size(104, 20);
            this.zalverioLabel46.TabIndex = 264;
            this.zalverioLabel46.Text = "Company :";
            // 
            // TextAccName
            // 
            this.TextAccName.BackColor = System.Drawing.Color.White;
            this.TextAccName.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextAccName.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextAccName.DataType = Liabrary.enumDataType.Normal;
            this.TextAccName.DisplayFormat = "";
            this.TextAccName.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextAccName.Location = new System.Drawing.Point(114, 68);
            this.TextAccName.Margin = new System.Windows.Forms.Padding(4);
            this.TextAccName.MaxLength = 50;
            this.TextAccName.Name = "TextAccName";
            this.TextAccName.Size = new System.Drawing.Size(364, 27);
            this.TextAccName.TabIndex = 4;
            this.TextAccName.ToolTip = "";
            // 
            // cboCompAccId
            // 
            this.cboCompAccId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboCompAccId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboCompAccId.BackColor = System.Drawing.Color.White;
            this.cboCompAccId.ColsToDisp = 5;
            this.cboCompAccId.Database = Liabrary.enumDatabase.Current;
            this.cboCompAccId.DisplayMember = "AccName";
            this.cboCompAccId.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboCompAccId.EntityName = "AccMst";
            this.cboCompAccId.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboCompAccId.FormattingEnabled = true;
            this.cboCompAccId.FormName_WithDll = "Liabrary.frmAccount";
            this.cboCompAccId.Location = new System.Drawing.Point(114, 97);
            this.cboCompAccId.Margin = new System.Windows.Forms.Padding(4);
            this.cboCompAccId.Name = "cboCompAccId";
            this.cboCompAccId.Size = new System.Drawing.Size(364, 30);
            this.cboCompAccId.SQLQuery.Add("select  AM.AccName,  AM.BlockNo,AM.Street,AM.LandMark,CM.CityName,AM.AccId CompAccId" +
        ",isnull(AM.AgentId,0) AgentId,");
            this.cboCompAccId.SQLQuery.Add("isnull(AM.CurBal,0) CurBal, isnull(Am.CurCrDr,\'\') CurCrDr,isnull(AM.MobNo,\'\') MobNo,");
            this.cboCompAccId.SQLQuery.Add("isnull(AM.IsDnd,\'\') IsDnd,isnull(AM.TransportId,0) TransportId,isnull(AM.Range,\'\') Ra" +
        "nge,isnull(StateMst.StateName,\'\') StateName,");
            this.cboCompAccId.SQLQuery.Add("isnull(AM.DrLimit,0) DrLimit,isnull(AM.CrLimit,0) CrLimit,isnull(AM.BlackList,\'\')" +
        " BlackList,isnull(CountryMst.CountryName,\'\') CountryName,");
            this.cboCompAccId.SQLQuery.Add("isnull(AM.AccType,\'\') AccType");
            this.cboCompAccId.SQLQuery.Add("from CurrDb.AccMst AM");
            this.cboCompAccId.SQLQuery.Add("left join CurrDb.CityMst CM on AM.CityId = CM.CityId");
            this.cboCompAccId.SQLQuery.Add("left join CurrDb.StateMst on StateMst.StateId = AM.StateId");
            this.cboCompAccId.SQLQuery.Add("left join CurrDb.CountryMst on CountryMst.CountryId = AM.CountryId");
            this.cboCompAccId.SQLQuery.Add("where AM.AccType = \'SALES\'");
            this.cboCompAccId.SQLQuery.Add("order by AM.AccName");
            this.cboCompAccId.TabIndex = 5;
            this.cboCompAccId.Tag = "CUSTOMER";
            this.cboCompAccId.ValueMember = "CompAccId";
            this.cboCompAccId.Validating += new System.ComponentModel.CancelEventHandler(this.cboCompAccId_Validating);
            // 
            // txtRegNo
            // 
            this.txtRegNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtRegNo.BackColor = System.Drawing.Color.White;
            this.txtRegNo.Charactercasing = System.Windows.Forms.CharacterCasing.Lower;
            this.txtRegNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Lower;
            this.txtRegNo.DataType = Liabrary.enumDataType.Normal;
            this.txtRegNo.DisplayFormat = "";
            this.txtRegNo.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRegNo.Location = new System.Drawing.Point(639, 290);
            this.txtRegNo.Margin = new System.Windows.Forms.Padding(4);
            this.txtRegNo.MaxLength = 10;
            this.txtRegNo.Name = "txtRegNo";
            this.txtRegNo.Size = new System.Drawing.Size(116, 27);
            this.txtRegNo.TabIndex = 32;
            this.txtRegNo.ToolTip = "";
            // 
            // zalverioLabel48
            // 
            this.zalverioLabel48.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel48.AutoSize = true;
            this.zalverioLabel48.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel48.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.zalverioLabel48.Location = new System.Drawing.Point(518, 294);
            this.zalverioLabel48.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel48.Name = "zalverioLabel48";
            this.zalverioLabel48.Size = new System.Drawing.Size(123, 20);
            this.zalverioLabel48.TabIndex = 266;
            this.zalverioLabel48.Text = "Register No.:";
            // 
            // btnChangeBillNumber
            // 
            this.btnChangeBillNumber.BackColor = System.Drawing.Color.Linen;
            this.btnChangeBillNumber.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnChangeBillNumber.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnChangeBillNumber.Location = new System.Drawing.Point(23, 485);
            this.btnChangeBillNumber.Margin = new System.Windows.Forms.Padding(4);
            this.btnChangeBillNumber.Name = "btnChangeBillNumber";
            this.btnChangeBillNumber.Size = new System.Drawing.Size(212, 31);
            this.btnChangeBillNumber.TabIndex = 267;
            this.btnChangeBillNumber.Text = "&Change Bill Number";
            this.btnChangeBillNumber.UseVisualStyleBackColor = false;
            this.btnChangeBillNumber.Click += new System.EventHandler(this.btnChangeBillNumber_Click);
            // 
            // frmReserveMst
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1216, 681);
            this.Controls.Add(this.btnChangeBillNumber);
            this.Controls.Add(this.txtRegNo);
            this.Controls.Add(this.zalverioLabel48);
            this.Controls.Add(this.cboCompAccId);
            this.Controls.Add(this.zalverioLabel46);
            this.Controls.Add(this.cboPaidBy);
            this.Controls.Add(this.zalverioLabel44);
            this.Controls.Add(this.zalverioLabel43);
            this.Controls.Add(this.txtCheckOutTime);
            this.Controls.Add(this.cboIdProof);
            this.Controls.Add(this.txtIdProofNo);
            this.Controls.Add(this.zalverioLabel42);
            this.Controls.Add(this.zalverioLabel41);
            this.Controls.Add(this.txtCheckInTime);
            this.Controls.Add(this.cboBookId);
            this.Controls.Add(this.zalverioLabel40);
            this.Controls.Add(this.txtAVatAmt);
            this.Controls.Add(this.txtAVatPerc);
            this.Controls.Add(this.zalverioLabel38);
            this.Controls.Add(this.txtVatAmt);
            this.Controls.Add(this.txtVatPerc);
            this.Controls.Add(this.zalverioLabel39);
            this.Controls.Add(this.txtSTaxAmt);
            this.Controls.Add(this.txtSTaxPerc);
            this.Controls.Add(this.zalverioLabel37);
            this.Controls.Add(this.txtAddAmt);
            this.Controls.Add(this.txtAddPerc);
            this.Controls.Add(this.zalverioLabel36);
            this.Controls.Add(this.txtTotGrossAmt);
            this.Controls.Add(this.zalverioLabel35);
            this.Controls.Add(this.txtLessAmt);
            this.Controls.Add(this.txtLessPerc);
            this.Controls.Add(this.zalverioLabel32);
            this.Controls.Add(this.txtLuxAmt);
            this.Controls.Add(this.txtLuxPerc);
            this.Controls.Add(this.zalverioLabel33);
            this.Controls.Add(this.txtSChargeAmt);
            this.Controls.Add(this.txtSChargePerc);
            this.Controls.Add(this.zalverioLabel34);
            this.Controls.Add(this.TextInvNo);
            this.Controls.Add(this.zalverioLabel31);
            this.Controls.Add(this.cboEType);
            this.Controls.Add(this.zalverioLabel30);
            this.Controls.Add(this.TextRoomName);
            this.Controls.Add(this.zalverioLabel29);
            this.Controls.Add(this.cboIsBilled);
            this.Controls.Add(this.zalverioLabel28);
            this.Controls.Add(this.TexteMail);
            this.Controls.Add(this.zalverioLabel18);
            this.Controls.Add(this.cboChqBankId);
            this.Controls.Add(this.zalverioLabel17);
            this.Controls.Add(this.zalverioLabel16);
            this.Controls.Add(this.txtExpDt);
            this.Controls.Add(this.txtCreditCardNo);
            this.Controls.Add(this.zalverioLabel14);
            this.Controls.Add(this.cboBankId);
            this.Controls.Add(this.zalverioLabel12);
            this.Controls.Add(this.cboPayType);
            this.Controls.Add(this.zalverioLabel4);
            this.Controls.Add(this.TextMobNo);
            this.Controls.Add(this.TextAccName);
            this.Controls.Add(this.txtSpIns);
            this.Controls.Add(this.zalverioLabel27);
            this.Controls.Add(this.cboSalesManId);
            this.Controls.Add(this.zalverioLabel26);
            this.Controls.Add(this.cboCollId);
            this.Controls.Add(this.zalverioLabel25);
            this.Controls.Add(this.zalverioLabel23);
            this.Controls.Add(this.txtPickUpTime);
            this.Controls.Add(this.zalverioLabel24);
            this.Controls.Add(this.txtPickUpDt);
            this.Controls.Add(this.txtBookBy);
            this.Controls.Add(this.zalverioLabel22);
            this.Controls.Add(this.txtNoOfPersons);
            this.Controls.Add(this.zalverioLabel21);
            this.Controls.Add(this.txtChild);
            this.Controls.Add(this.zalverioLabel20);
            this.Controls.Add(this.txtAdult);
            this.Controls.Add(this.zalverioLabel19);
            this.Controls.Add(this.txtNoOfDays);
            this.Controls.Add(this.zalverioLabel11);
            this.Controls.Add(this.zalverioLabel10);
            this.Controls.Add(this.zalverioLabel9);
            this.Controls.Add(this.txtCheckOutDt);
            this.Controls.Add(this.zalverioLabel8);
            this.Controls.Add(this.txtCheckInDt);
            this.Controls.Add(this.btnRoomStatus);
            this.Controls.Add(this.ComboGender);
            this.Controls.Add(this.zalverioLabel51);
            this.Controls.Add(this.ComboCountryId);
            this.Controls.Add(this.zalverioLabel45);
            this.Controls.Add(this.ComboStateId);
            this.Controls.Add(this.lblState);
            this.Controls.Add(this.TextPinCode);
            this.Controls.Add(this.zalverioLabel47);
            this.Controls.Add(this.ComboCityId);
            this.Controls.Add(this.ComboAreaId);
            this.Controls.Add(this.zalverioLabel7);
            this.Controls.Add(this.lblArea);
            this.Controls.Add(this.TextLandMark);
            this.Controls.Add(this.TextStreet);
            this.Controls.Add(this.lblLandMark);
            this.Controls.Add(this.zalverioLabel1);
            this.Controls.Add(this.lblMobile);
            this.Controls.Add(this.TextBlockNo);
            this.Controls.Add(this.lblBlockNo);
            this.Controls.Add(this.zalverioLabel2);
            this.Controls.Add(this.txtNetAmt);
            this.Controls.Add(this.zalverioLabel15);
            this.Controls.Add(this.txtAdvance);
            this.Controls.Add(this.zalverioLabel13);
            this.Controls.Add(this.grdPurcChln);
            this.Controls.Add(this.txtRemarks);
            this.Controls.Add(this.zalverioLabel3);
            this.Controls.Add(this.zalverioLabel6);
            this.Controls.Add(this.txtBookingDt);
            this.Controls.Add(this.txtSerialNo);
            this.Controls.Add(this.zalverioLabel5);
            this.EntityName = "ReserveMst";
            this.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.MinimumSize = new System.Drawing.Size(881, 204);
            this.Name = "frmReserveMst";
            this.Text = "Room Reservation/Check In Module";
            this.ViewBoxWidth = 400;
            this.InsertBefore_Click += new Liabrary.frmNavigation.eventDelegate(this.frmPurcChlnMst_InsertBefore_Click);
            this.InsertAfter_Click += new Liabrary.frmNavigation.eventDelegate(this.frmPurcChlnMst_InsertAfter_Click);
            this.EditBefore_Click += new Liabrary.frmNavigation.eventDelegate(this.frmReserveMst_EditBefore_Click);
            this.EditAfter_Click += new Liabrary.frmNavigation.eventDelegate(this.frmPurcChlnMst_EditAfter_Click);
            this.DeleteBefore_Click += new Liabrary.frmNavigation.eventDelegate(this.frmReserveMst_DeleteBefore_Click);
            this.DeleteAfter_Click += new Liabrary.frmNavigation.eventDelegate(this.frmReserveMst_DeleteAfter_Click);
            this.SaveBefore_Click += new Liabrary.frmNavigation.eventDelegate(this.frmPurcChlnMst_SaveBefore_Click);
            this.SaveAfter_Click += new Liabrary.frmNavigation.eventDelegate(this.frmSaleOrdMst_SaveAfter_Click);
            this.CancelBefore_Click += new Liabrary.frmNavigation.eventDelegate(this.frmReserveMst_CancelBefore_Click);
            this.CancelAfter_Click += new Liabrary.frmNavigation.eventDelegate(this.frmReserveMst_CancelAfter_Click);
            this.Print_Click += new Liabrary.frmNavigation.eventDelegate(this.frmSaleOrdMst_Print_Click);
            this.View_Click += new Liabrary.frmNavigation.eventDelegate(this.frmPurcChlnMst_View_Click);
            this.OnLoadNav += new Liabrary.frmNavigation.LoadDelegate(this.frmPurcOrdMst_OnLoadNav);
            this.Load += new System.EventHandler(this.frmPurcChlnMst_Load);
            this.Shown += new System.EventHandler(this.frmReserveMst_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmReserveMst_KeyDown);
            this.Controls.SetChildIndex(this.zalverioLabel5, 0);
            this.Controls.SetChildIndex(this.txtSerialNo, 0);
            this.Controls.SetChildIndex(this.txtBookingDt, 0);
            this.Controls.SetChildIndex(this.zalverioLabel6, 0);
            this.Controls.SetChildIndex(this.zalverioLabel3, 0);
            this.Controls.SetChildIndex(this.txtRemarks, 0);
            this.Controls.SetChildIndex(this.grdPurcChln, 0);
            this.Controls.SetChildIndex(this.zalverioLabel13, 0);
            this.Controls.SetChildIndex(this.txtAdvance, 0);
            this.Controls.SetChildIndex(this.zalverioLabel15, 0);
            this.Controls.SetChildIndex(this.txtNetAmt, 0);
            this.Controls.SetChildIndex(this.zalverioLabel2, 0);
            this.Controls.SetChildIndex(this.lblBlockNo, 0);
            this.Controls.SetChildIndex(this.TextBlockNo, 0);
            this.Controls.SetChildIndex(this.lblMobile, 0);
            this.Controls.SetChildIndex(this.zalverioLabel1, 0);
            this.Controls.SetChildIndex(this.lblLandMark, 0);
            this.Controls.SetChildIndex(this.TextStreet, 0);
            this.Controls.SetChildIndex(this.TextLandMark, 0);
            this.Controls.SetChildIndex(this.lblArea, 0);
            this.Controls.SetChildIndex(this.zalverioLabel7, 0);
            this.Controls.SetChildIndex(this.ComboAreaId, 0);
            this.Controls.SetChildIndex(this.ComboCityId, 0);
            this.Controls.SetChildIndex(this.zalverioLabel47, 0);
            this.Controls.SetChildIndex(this.TextPinCode, 0);
            this.Controls.SetChildIndex(this.lblState, 0);
            this.Controls.SetChildIndex(this.ComboStateId, 0);
            this.Controls.SetChildIndex(this.zalverioLabel45, 0);
            this.Controls.SetChildIndex(this.ComboCountryId, 0);
            this.Controls.SetChildIndex(this.zalverioLabel51, 0);
            this.Controls.SetChildIndex(this.ComboGender, 0);
            this.Controls.SetChildIndex(this.btnRoomStatus, 0);
            this.Controls.SetChildIndex(this.txtCheckInDt, 0);
            this.Controls.SetChildIndex(this.zalverioLabel8, 0);
            this.Controls.SetChildIndex(this.txtCheckOutDt, 0);
            this.Controls.SetChildIndex(this.zalverioLabel9, 0);
            this.Controls.SetChildIndex(this.zalverioLabel10, 0);
            this.Controls.SetChildIndex(this.zalverioLabel11, 0);
            this.Controls.SetChildIndex(this.txtNoOfDays, 0);
            this.Controls.SetChildIndex(this.zalverioLabel19, 0);
            this.Controls.SetChildIndex(this.txtAdult, 0);
            this.Controls.SetChildIndex(this.zalverioLabel20, 0);
            this.Controls.SetChildIndex(this.txtChild, 0);
            this.Controls.SetChildIndex(this.zalverioLabel21, 0);
            this.Controls.SetChildIndex(this.txtNoOfPersons, 0);
            this.Controls.SetChildIndex(this.zalverioLabel22, 0);
            this.Controls.SetChildIndex(this.txtBookBy, 0);
            this.Controls.SetChildIndex(this.txtPickUpDt, 0);
            this.Controls.SetChildIndex(this.zalverioLabel24, 0);
            this.Controls.SetChildIndex(this.txtPickUpTime, 0);
            this.Controls.SetChildIndex(this.zalverioLabel23, 0);
            this.Controls.SetChildIndex(this.zalverioLabel25, 0);
            this.Controls.SetChildIndex(this.cboCollId, 0);
            this.Controls.SetChildIndex(this.zalverioLabel26, 0);
            this.Controls.SetChildIndex(this.cboSalesManId, 0);
            this.Controls.SetChildIndex(this.zalverioLabel27, 0);
            this.Controls.SetChildIndex(this.txtSpIns, 0);
            this.Controls.SetChildIndex(this.TextAccName, 0);
            this.Controls.SetChildIndex(this.TextMobNo, 0);
            this.Controls.SetChildIndex(this.zalverioLabel4, 0);
            this.Controls.SetChildIndex(this.cboPayType, 0);
            this.Controls.SetChildIndex(this.zalverioLabel12, 0);
            this.Controls.SetChildIndex(this.cboBankId, 0);
            this.Controls.SetChildIndex(this.zalverioLabel14, 0);
            this.Controls.SetChildIndex(this.txtCreditCardNo, 0);
            this.Controls.SetChildIndex(this.txtExpDt, 0);
            this.Controls.SetChildIndex(this.zalverioLabel16, 0);
            this.Controls.SetChildIndex(this.zalverioLabel17, 0);
            this.Controls.SetChildIndex(this.cboChqBankId, 0);
            this.Controls.SetChildIndex(this.zalverioLabel18, 0);
            this.Controls.SetChildIndex(this.TexteMail, 0);
            this.Controls.SetChildIndex(this.zalverioLabel28, 0);
            this.Controls.SetChildIndex(this.cboIsBilled, 0);
            this.Controls.SetChildIndex(this.zalverioLabel29, 0);
            this.Controls.SetChildIndex(this.TextRoomName, 0);
            this.Controls.SetChildIndex(this.zalverioLabel30, 0);
            this.Controls.SetChildIndex(this.cboEType, 0);
            this.Controls.SetChildIndex(this.zalverioLabel31, 0);
            this.Controls.SetChildIndex(this.TextInvNo, 0);
            this.Controls.SetChildIndex(this.zalverioLabel34, 0);
            this.Controls.SetChildIndex(this.txtSChargePerc, 0);
            this.Controls.SetChildIndex(this.txtSChargeAmt, 0);
            this.Controls.SetChildIndex(this.zalverioLabel33, 0);
            this.Controls.SetChildIndex(this.txtLuxPerc, 0);
            this.Controls.SetChildIndex(this.txtLuxAmt, 0);
            this.Controls.SetChildIndex(this.zalverioLabel32, 0);
            this.Controls.SetChildIndex(this.txtLessPerc, 0);
            this.Controls.SetChildIndex(this.txtLessAmt, 0);
            this.Controls.SetChildIndex(this.zalverioLabel35, 0);
            this.Controls.SetChildIndex(this.txtTotGrossAmt, 0);
            this.Controls.SetChildIndex(this.zalverioLabel36, 0);
            this.Controls.SetChildIndex(this.txtAddPerc, 0);
            this.Controls.SetChildIndex(this.txtAddAmt, 0);
            this.Controls.SetChildIndex(this.zalverioLabel37, 0);
            this.Controls.SetChildIndex(this.txtSTaxPerc, 0);
            this.Controls.SetChildIndex(this.txtSTaxAmt, 0);
            this.Controls.SetChildIndex(this.zalverioLabel39, 0);
            this.Controls.SetChildIndex(this.txtVatPerc, 0);
            this.Controls.SetChildIndex(this.txtVatAmt, 0);
            this.Controls.SetChildIndex(this.zalverioLabel38, 0);
            this.Controls.SetChildIndex(this.txtAVatPerc, 0);
            this.Controls.SetChildIndex(this.txtAVatAmt, 0);
            this.Controls.SetChildIndex(this.zalverioLabel40, 0);
            this.Controls.SetChildIndex(this.cboBookId, 0);
            this.Controls.SetChildIndex(this.txtCheckInTime, 0);
            this.Controls.SetChildIndex(this.zalverioLabel41, 0);
            this.Controls.SetChildIndex(this.zalverioLabel42, 0);
            this.Controls.SetChildIndex(this.txtIdProofNo, 0);
            this.Controls.SetChildIndex(this.cboIdProof, 0);
            this.Controls.SetChildIndex(this.txtCheckOutTime, 0);
            this.Controls.SetChildIndex(this.zalverioLabel43, 0);
            this.Controls.SetChildIndex(this.zalverioLabel44, 0);
            this.Controls.SetChildIndex(this.cboPaidBy, 0);
            this.Controls.SetChildIndex(this.zalverioLabel46, 0);
            this.Controls.SetChildIndex(this.cboCompAccId, 0);
            this.Controls.SetChildIndex(this.zalverioLabel48, 0);
            this.Controls.SetChildIndex(this.txtRegNo, 0);
            this.Controls.SetChildIndex(this.btnChangeBillNumber, 0);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdPurcChln)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }


    }
}
