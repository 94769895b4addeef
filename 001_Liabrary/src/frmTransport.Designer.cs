using System.Windows.Forms;

namespace Liabrary
{
    partial class frmTransport
    {
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) { components.Dispose(); }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.lblName = new Liabrary.ZalverioLabel(this.components);
            this.cboTransportName = new Liabrary.ZalverioMultiCombo(this.components);
            this.txtWhatsAppNo = new Liabrary.ZalverioTextBox(this.components);
            this.lblWhatsApp = new Liabrary.ZalverioLabel(this.components);
            this.lblMobNo = new Liabrary.ZalverioLabel(this.components);
            this.txtMobNo = new Liabrary.ZalverioTextBox(this.components);
            this.lbleMail = new Liabrary.ZalverioLabel(this.components);
            this.txteMail = new Liabrary.ZalverioTextBox(this.components);
            this.lblmode = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel2 = new Liabrary.ZalverioLabel(this.components);
            this.txtGstNo = new Liabrary.ZalverioTextBox(this.components);
            this.cboModeofTrans = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel1 = new Liabrary.ZalverioLabel(this.components);
            this.txtTransAddress = new Liabrary.ZalverioTextBox(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.BackColor = System.Drawing.Color.Transparent;
            this.lblName.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblName.Location = new System.Drawing.Point(13, 20);
            this.lblName.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(132, 17);
            this.lblName.TabIndex = 4;
            this.lblName.Text = "Transport Name :";
            // 
            // cboTransportName
            // 
            this.cboTransportName.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboTransportName.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboTransportName.BackColor = System.Drawing.Color.White;
            this.cboTransportName.ColsToDisp = 1;
            this.cboTransportName.Database = Liabrary.enumDatabase.Current;
            this.cboTransportName.DisplayMember = "TransportName";
            this.cboTransportName.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboTransportName.EntityName = "TransportMst";
            this.cboTransportName.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboTransportName.FormattingEnabled = true;
            this.cboTransportName.Location = new System.Drawing.Point(154, 14);
            this.cboTransportName.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cboTransportName.Name = "cboTransportName";
            this.cboTransportName.Size = new System.Drawing.Size(397, 28);
            this.cboTransportName.TabIndex = 1;
            this.cboTransportName.ValueMember = "TransportName";
            this.cboTransportName.Validating += new System.ComponentModel.CancelEventHandler(this.cboTransportName_Validating);
            this.cboTransportName.Validated += new System.EventHandler(this.cboTransportName_Validated);
            // 
            // txtWhatsAppNo
            // 
            this.txtWhatsAppNo.BackColor = System.Drawing.Color.White;
            this.txtWhatsAppNo.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtWhatsAppNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtWhatsAppNo.DataType = Liabrary.enumDataType.Normal;
            this.txtWhatsAppNo.DisplayFormat = "";
            this.txtWhatsAppNo.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtWhatsAppNo.Location = new System.Drawing.Point(433, 47);
            this.txtWhatsAppNo.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtWhatsAppNo.MaxLength = 10;
            this.txtWhatsAppNo.Name = "txtWhatsAppNo";
            this.txtWhatsAppNo.Size = new System.Drawing.Size(118, 27);
            this.txtWhatsAppNo.TabIndex = 3;
            this.txtWhatsAppNo.ToolTip = "";
            // 
            // lblWhatsApp
            // 
            this.lblWhatsApp.AutoSize = true;
            this.lblWhatsApp.BackColor = System.Drawing.Color.Transparent;
            this.lblWhatsApp.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWhatsApp.Location = new System.Drawing.Point(324, 56);
            this.lblWhatsApp.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblWhatsApp.Name = "lblWhatsApp";
            this.lblWhatsApp.Size = new System.Drawing.Size(117, 17);
            this.lblWhatsApp.TabIndex = 98;
            this.lblWhatsApp.Text = "WhatsAppNo. :";
            // 
            // lblMobNo
            // 
            this.lblMobNo.AutoSize = true;
            this.lblMobNo.BackColor = System.Drawing.Color.Transparent;
            this.lblMobNo.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMobNo.Location = new System.Drawing.Point(77, 55);
            this.lblMobNo.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblMobNo.Name = "lblMobNo";
            this.lblMobNo.Size = new System.Drawing.Size(72, 17);
            this.lblMobNo.TabIndex = 97;
            this.lblMobNo.Text = "Mob.No :";
            // 
            // txtMobNo
            // 
            this.txtMobNo.BackColor = System.Drawing.Color.White;
            this.txtMobNo.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMobNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMobNo.DataType = Liabrary.enumDataType.Normal;
            this.txtMobNo.DisplayFormat = "";
            this.txtMobNo.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMobNo.Location = new System.Drawing.Point(154, 48);
            this.txtMobNo.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtMobNo.MaxLength = 10;
            this.txtMobNo.Name = "txtMobNo";
            this.txtMobNo.Size = new System.Drawing.Size(158, 27);
            this.txtMobNo.TabIndex = 2;
            this.txtMobNo.ToolTip = "";
            // 
            // lbleMail
            // 
            this.lbleMail.AutoSize = true;
            this.lbleMail.BackColor = System.Drawing.Color.Transparent;
            this.lbleMail.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbleMail.Location = new System.Drawing.Point(94, 125);
            this.lbleMail.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbleMail.Name = "lbleMail";
            this.lbleMail.Size = new System.Drawing.Size(52, 17);
            this.lbleMail.TabIndex = 100;
            this.lbleMail.Text = "eMail :";
            // 
            // txteMail
            // 
            this.txteMail.BackColor = System.Drawing.Color.White;
            this.txteMail.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txteMail.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txteMail.DataType = Liabrary.enumDataType.Normal;
            this.txteMail.DisplayFormat = "";
            this.txteMail.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txteMail.Location = new System.Drawing.Point(154, 119);
            this.txteMail.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txteMail.MaxLength = 50;
            this.txteMail.Name = "txteMail";
            this.txteMail.Size = new System.Drawing.Size(397, 27);
            this.txteMail.TabIndex = 6;
            this.txteMail.ToolTip = "";
            this.txteMail.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txteMail_KeyDown);
            // 
            // lblmode
            // 
            this.lblmode.AutoSize = true;
            this.lblmode.BackColor = System.Drawing.Color.Transparent;
            this.lblmode.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblmode.Location = new System.Drawing.Point(363, 92);
            this.lblmode.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblmode.Name = "lblmode";
            this.lblmode.Size = new System.Drawing.Size(61, 17);
            this.lblmode.TabIndex = 104;
            this.lblmode.Text = "Mode. :";
            // 
            // zalverioLabel2
            // 
            this.zalverioLabel2.AutoSize = true;
            this.zalverioLabel2.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel2.Location = new System.Drawing.Point(78, 90);
            this.zalverioLabel2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel2.Name = "zalverioLabel2";
            this.zalverioLabel2.Size = new System.Drawing.Size(68, 17);
            this.zalverioLabel2.TabIndex = 103;
            this.zalverioLabel2.Text = "GSTNo :";
            // 
            // txtGstNo
            // 
            this.txtGstNo.BackColor = System.Drawing.Color.White;
            this.txtGstNo.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtGstNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtGstNo.DataType = Liabrary.enumDataType.Normal;
            this.txtGstNo.DisplayFormat = "";
            this.txtGstNo.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtGstNo.Location = new System.Drawing.Point(156, 83);
            this.txtGstNo.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtGstNo.MaxLength = 15;
            this.txtGstNo.Name = "txtGstNo";
            this.txtGstNo.Size = new System.Drawing.Size(158, 27);
            this.txtGstNo.TabIndex = 4;
            this.txtGstNo.ToolTip = "";
            this.txtGstNo.Validated += new System.EventHandler(this.txtGstNo_Validated);
            // 
            // cboModeofTrans
            // 
            this.cboModeofTrans.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cboModeofTrans.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboModeofTrans.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboModeofTrans.BackColor = System.Drawing.Color.White;
            this.cboModeofTrans.ColsToDisp = 1;
            this.cboModeofTrans.Database = Liabrary.enumDatabase.Current;
            this.cboModeofTrans.DisplayMember = "ModeofTrans";
            this.cboModeofTrans.Enabled = false;
            this.cboModeofTrans.EntityName = "";
            this.cboModeofTrans.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboModeofTrans.FormattingEnabled = true;
            this.cboModeofTrans.Items.AddRange(new object[] {
            "Road",
            "Rail",
            "Air",
            "Ship",
            "Other"});
            this.cboModeofTrans.Location = new System.Drawing.Point(433, 81);
            this.cboModeofTrans.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cboModeofTrans.MaxLength = 15;
            this.cboModeofTrans.Name = "cboModeofTrans";
            this.cboModeofTrans.Size = new System.Drawing.Size(118, 30);
            this.cboModeofTrans.TabIndex = 5;
            this.cboModeofTrans.ValueMember = "ModeofTrans";
            // 
            // zalverioLabel1
            // 
            this.zalverioLabel1.AutoSize = true;
            this.zalverioLabel1.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel1.Location = new System.Drawing.Point(68, 160);
            this.zalverioLabel1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel1.Name = "zalverioLabel1";
            this.zalverioLabel1.Size = new System.Drawing.Size(77, 17);
            this.zalverioLabel1.TabIndex = 106;
            this.zalverioLabel1.Text = "Address :";
            // 
            // txtTransAddress
            // 
            this.txtTransAddress.BackColor = System.Drawing.Color.White;
            this.txtTransAddress.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTransAddress.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTransAddress.DataType = Liabrary.enumDataType.Normal;
            this.txtTransAddress.DisplayFormat = "";
            this.txtTransAddress.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTransAddress.Location = new System.Drawing.Point(154, 154);
            this.txtTransAddress.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtTransAddress.MaxLength = 50;
            this.txtTransAddress.Name = "txtTransAddress";
            this.txtTransAddress.Size = new System.Drawing.Size(696, 27);
            this.txtTransAddress.TabIndex = 7;
            this.txtTransAddress.ToolTip = "";
            this.txtTransAddress.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtTransAddress_KeyDown);
            // 
            // frmTransport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(863, 228);
            this.Controls.Add(this.zalverioLabel1);
            this.Controls.Add(this.txtTransAddress);
            this.Controls.Add(this.cboModeofTrans);
            this.Controls.Add(this.lblmode);
            this.Controls.Add(this.zalverioLabel2);
            this.Controls.Add(this.txtGstNo);
            this.Controls.Add(this.lbleMail);
            this.Controls.Add(this.txteMail);
            this.Controls.Add(this.txtWhatsAppNo);
            this.Controls.Add(this.lblWhatsApp);
            this.Controls.Add(this.lblMobNo);
            this.Controls.Add(this.txtMobNo);
            this.Controls.Add(this.cboTransportName);
            this.Controls.Add(this.lblName);
            this.EntityName = "TransportMst";
            this.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.MinimumSize = new System.Drawing.Size(881, 207);
            this.msgInsertAfterSave = false;
            this.Name = "frmTransport";
            this.Text = "Transport Master";
            this.InsertBefore_Click += new Liabrary.frmNavigation.eventDelegate(this.frmTransport_InsertBefore_Click);
            this.InsertAfter_Click += new Liabrary.frmNavigation.eventDelegate(this.frmTransport_InsertAfter_Click);
            this.DeleteBefore_Click += new Liabrary.frmNavigation.eventDelegate(this.frmTransport_DeleteBefore_Click);
            this.DeleteAfter_Click += new Liabrary.frmNavigation.eventDelegate(this.FrmTransport_DeleteAfter_Click);
            this.SaveAfter_Click += new Liabrary.frmNavigation.eventDelegate(this.frmDenierMst_SaveAfter_Click);
            this.View_Click += new Liabrary.frmNavigation.eventDelegate(this.frmTransport_View_Click);
            this.OnLoadNav += new Liabrary.frmNavigation.LoadDelegate(this.frmDenierMst_OnLoadNav);
            this.Load += new System.EventHandler(this.frmTransport_Load);
            this.Controls.SetChildIndex(this.lblName, 0);
            this.Controls.SetChildIndex(this.cboTransportName, 0);
            this.Controls.SetChildIndex(this.txtMobNo, 0);
            this.Controls.SetChildIndex(this.lblMobNo, 0);
            this.Controls.SetChildIndex(this.lblWhatsApp, 0);
            this.Controls.SetChildIndex(this.txtWhatsAppNo, 0);
            this.Controls.SetChildIndex(this.txteMail, 0);
            this.Controls.SetChildIndex(this.lbleMail, 0);
            this.Controls.SetChildIndex(this.txtGstNo, 0);
            this.Controls.SetChildIndex(this.zalverioLabel2, 0);
            this.Controls.SetChildIndex(this.lblmode, 0);
            this.Controls.SetChildIndex(this.cboModeofTrans, 0);
            this.Controls.SetChildIndex(this.txtTransAddress, 0);
            this.Controls.SetChildIndex(this.zalverioLabel1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private ZalverioLabel lblName;
        private ZalverioMultiCombo cboTransportName;
        private ZalverioTextBox txtWhatsAppNo;
        private ZalverioLabel lblWhatsApp;
        private ZalverioLabel lblMobNo;
        private ZalverioTextBox txtMobNo;
        private ZalverioLabel lbleMail;
        private ZalverioTextBox txteMail;
        private ZalverioLabel lblmode;
        private ZalverioLabel zalverioLabel2;
        private ZalverioTextBox txtGstNo;
        private ZalverioMultiCombo cboModeofTrans;
        private System.ComponentModel.IContainer components;
        private ZalverioLabel zalverioLabel1;
        private ZalverioTextBox txtTransAddress;
    }
}
