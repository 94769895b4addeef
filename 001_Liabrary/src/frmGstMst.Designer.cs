namespace Liabrary
{
    partial class frmGstMst
    {
        private System.ComponentModel.IContainer components;
        private ZalverioLabel lblUnitName;
        private ZalverioTextBox txtSGSTPer;
        private ZalverioLabel zalverioLabel1;
        private ZalverioTextBox txtCGSTPer;
        private ZalverioLabel zalverioLabel2;
        private ZalverioGroupBox zalverioGroupBox1;
        private ZalverioMaskTextBox txtTDate;
        private ZalverioLabel zalverioLabel4;
        private ZalverioMaskTextBox txtFDate;
        private ZalverioLabel zalverioLabel3;
        private ZalverioMultiCombo cboGstName;
        private ZalverioTextBox txtIGSTPer;
        private ZalverioLabel zalverioLabel5;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblUnitName = new ZalverioLabel(this.components);
            this.txtSGSTPer = new ZalverioTextBox(this.components);
            this.zalverioLabel1 = new ZalverioLabel(this.components);
            this.txtCGSTPer = new ZalverioTextBox(this.components);
            this.zalverioLabel2 = new ZalverioLabel(this.components);
            this.zalverioGroupBox1 = new ZalverioGroupBox(this.components);
            this.txtTDate = new ZalverioMaskTextBox(this.components);
            this.zalverioLabel4 = new ZalverioLabel(this.components);
            this.txtFDate = new ZalverioMaskTextBox(this.components);
            this.zalverioLabel3 = new ZalverioLabel(this.components);
            this.cboGstName = new ZalverioMultiCombo(this.components);
            this.txtIGSTPer = new ZalverioTextBox(this.components);
            this.zalverioLabel5 = new ZalverioLabel(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            this.zalverioGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblUnitName
            // 
            this.lblUnitName.AutoSize = true;
            this.lblUnitName.BackColor = System.Drawing.Color.Transparent;
            this.lblUnitName.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUnitName.Location = new System.Drawing.Point(51, 11);
            this.lblUnitName.Name = "lblUnitName";
            this.lblUnitName.Size = new System.Drawing.Size(77, 13);
            this.lblUnitName.TabIndex = 4;
            this.lblUnitName.Text = "GST Name :";
            // 
            // txtSGSTPer
            // 
            this.txtSGSTPer.BackColor = System.Drawing.Color.White;
            this.txtSGSTPer.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSGSTPer.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSGSTPer.DataType = enumDataType.NumericOnly;
            this.txtSGSTPer.DisplayFormat = "N3";
            this.txtSGSTPer.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSGSTPer.Location = new System.Drawing.Point(129, 34);
            this.txtSGSTPer.Name = "txtSGSTPer";
            this.txtSGSTPer.Size = new System.Drawing.Size(57, 23);
            this.txtSGSTPer.TabIndex = 2;
            this.txtSGSTPer.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSGSTPer.ToolTip = "";
            // 
            // zalverioLabel1
            // 
            this.zalverioLabel1.AutoSize = true;
            this.zalverioLabel1.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel1.Location = new System.Drawing.Point(60, 37);
            this.zalverioLabel1.Name = "zalverioLabel1";
            this.zalverioLabel1.Size = new System.Drawing.Size(68, 13);
            this.zalverioLabel1.TabIndex = 6;
            this.zalverioLabel1.Text = "S GST % :";
            // 
            // txtCGSTPer
            // 
            this.txtCGSTPer.BackColor = System.Drawing.Color.White;
            this.txtCGSTPer.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCGSTPer.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCGSTPer.DataType = enumDataType.NumericOnly;
            this.txtCGSTPer.DisplayFormat = "N3";
            this.txtCGSTPer.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCGSTPer.Location = new System.Drawing.Point(254, 35);
            this.txtCGSTPer.Name = "txtCGSTPer";
            this.txtCGSTPer.Size = new System.Drawing.Size(74, 23);
            this.txtCGSTPer.TabIndex = 3;
            this.txtCGSTPer.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCGSTPer.ToolTip = "";
            // 
            // zalverioLabel2
            // 
            this.zalverioLabel2.AutoSize = true;
            this.zalverioLabel2.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel2.Location = new System.Drawing.Point(187, 40);
            this.zalverioLabel2.Name = "zalverioLabel2";
            this.zalverioLabel2.Size = new System.Drawing.Size(69, 13);
            this.zalverioLabel2.TabIndex = 8;
            this.zalverioLabel2.Text = "C GST % :";
            // 
            // zalverioGroupBox1
            // 
            this.zalverioGroupBox1.Controls.Add(this.txtTDate);
            this.zalverioGroupBox1.Controls.Add(this.zalverioLabel4);
            this.zalverioGroupBox1.Controls.Add(this.txtFDate);
            this.zalverioGroupBox1.Controls.Add(this.zalverioLabel3);
            this.zalverioGroupBox1.Location = new System.Drawing.Point(16, 63);
            this.zalverioGroupBox1.Name = "zalverioGroupBox1";
            this.zalverioGroupBox1.Size = new System.Drawing.Size(496, 50);
            this.zalverioGroupBox1.TabIndex = 4;
            this.zalverioGroupBox1.TabStop = false;
            this.zalverioGroupBox1.Text = "Applied Period";
            // 
            // txtTDate
            // 
            this.txtTDate.BackColor = System.Drawing.Color.White;
            this.txtTDate.DataType = enumDataType.Date;
            this.txtTDate.DisplayFormat = "dd/MM/yyyy";
            this.txtTDate.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTDate.FYValidating = true;
            this.txtTDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtTDate.Location = new System.Drawing.Point(280, 22);
            this.txtTDate.Mask = "00/00/0000";
            this.txtTDate.Mendatory = true;
            this.txtTDate.Name = "txtTDate";
            this.txtTDate.Size = new System.Drawing.Size(87, 23);
            this.txtTDate.TabIndex = 1;
            this.txtTDate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtTDate_KeyDown);
            // 
            // zalverioLabel4
            // 
            this.zalverioLabel4.AutoSize = true;
            this.zalverioLabel4.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel4.Location = new System.Drawing.Point(213, 26);
            this.zalverioLabel4.Name = "zalverioLabel4";
            this.zalverioLabel4.Size = new System.Drawing.Size(60, 13);
            this.zalverioLabel4.TabIndex = 16;
            this.zalverioLabel4.Text = "To Date :";
            // 
            // txtFDate
            // 
            this.txtFDate.BackColor = System.Drawing.Color.White;
            this.txtFDate.DataType = enumDataType.Date;
            this.txtFDate.DisplayFormat = "dd/MM/yyyy";
            this.txtFDate.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFDate.FYValidating = true;
            this.txtFDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtFDate.Location = new System.Drawing.Point(116, 21);
            this.txtFDate.Mask = "00/00/0000";
            this.txtFDate.Mendatory = true;
            this.txtFDate.Name = "txtFDate";
            this.txtFDate.Size = new System.Drawing.Size(87, 23);
            this.txtFDate.TabIndex = 0;
            // 
            // zalverioLabel3
            // 
            this.zalverioLabel3.AutoSize = true;
            this.zalverioLabel3.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel3.Location = new System.Drawing.Point(35, 25);
            this.zalverioLabel3.Name = "zalverioLabel3";
            this.zalverioLabel3.Size = new System.Drawing.Size(76, 13);
            this.zalverioLabel3.TabIndex = 14;
            this.zalverioLabel3.Text = "From Date :";
            // 
            // cboGstName
            // 
            this.cboGstName.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboGstName.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboGstName.BackColor = System.Drawing.Color.White;
            this.cboGstName.ColsToDisp = 1;
            this.cboGstName.Database = enumDatabase.Current;
            this.cboGstName.DisplayMember = "GstName";
            this.cboGstName.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboGstName.EntityName = "GstMst";
            this.cboGstName.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboGstName.FormattingEnabled = true;
            this.cboGstName.Location = new System.Drawing.Point(129, 6);
            this.cboGstName.Name = "cboGstName";
            this.cboGstName.Size = new System.Drawing.Size(199, 24);
            this.cboGstName.TabIndex = 1;
            this.cboGstName.ValueMember = "GstName";
            this.cboGstName.SelectedIndexChanged += new System.EventHandler(this.cboGstName_SelectedIndexChanged);
            this.cboGstName.Validating += new System.ComponentModel.CancelEventHandler(this.cboVatName_Validating);
            this.cboGstName.Validated += new System.EventHandler(this.cboGstName_Validated);
            // 
            // txtIGSTPer
            // 
            this.txtIGSTPer.BackColor = System.Drawing.Color.White;
            this.txtIGSTPer.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtIGSTPer.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtIGSTPer.DataType = enumDataType.NumericOnly;
            this.txtIGSTPer.DisplayFormat = "N3";
            this.txtIGSTPer.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtIGSTPer.Location = new System.Drawing.Point(401, 35);
            this.txtIGSTPer.MaxLength = 9;
            this.txtIGSTPer.Name = "txtIGSTPer";
            this.txtIGSTPer.Size = new System.Drawing.Size(74, 23);
            this.txtIGSTPer.TabIndex = 4;
            this.txtIGSTPer.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtIGSTPer.ToolTip = "";
            // 
            // zalverioLabel5
            // 
            this.zalverioLabel5.AutoSize = true;
            this.zalverioLabel5.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel5.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel5.Location = new System.Drawing.Point(334, 40);
            this.zalverioLabel5.Name = "zalverioLabel5";
            this.zalverioLabel5.Size = new System.Drawing.Size(65, 13);
            this.zalverioLabel5.TabIndex = 10;
            this.zalverioLabel5.Text = "I GST % :";
            // 
            // frmGstMst
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(564, 153);
            this.Controls.Add(this.txtIGSTPer);
            this.Controls.Add(this.zalverioLabel5);
            this.Controls.Add(this.cboGstName);
            this.Controls.Add(this.zalverioGroupBox1);
            this.Controls.Add(this.txtCGSTPer);
            this.Controls.Add(this.zalverioLabel2);
            this.Controls.Add(this.txtSGSTPer);
            this.Controls.Add(this.zalverioLabel1);
            this.Controls.Add(this.lblUnitName);
            this.EntityName = "GstMst";
            this.msgInsertAfterSave = false;
            this.Name = "frmGstMst";
            this.Text = "GST Master";
            this.InsertAfter_Click += new frmNavigation.eventDelegate(this.frmUnitMst_InsertAfter_Click);
            this.DeleteBefore_Click += new frmNavigation.eventDelegate(this.frmVatMst_DeleteBefore_Click);
            this.DeleteAfter_Click += new frmNavigation.eventDelegate(this.FrmGstMst_DeleteAfter_Click);
            this.SaveAfter_Click += new frmNavigation.eventDelegate(this.frmUnitMst_SaveAfter_Click);
            this.View_Click += new frmNavigation.eventDelegate(this.frmUnitMst_View_Click);
            this.OnLoadNav += new frmNavigation.LoadDelegate(this.frmUnitMst_OnLoadNav);
            this.Load += new System.EventHandler(this.frmUnitMst_Load);
            this.Controls.SetChildIndex(this.lblUnitName, 0);
            this.Controls.SetChildIndex(this.zalverioLabel1, 0);
            this.Controls.SetChildIndex(this.txtSGSTPer, 0);
            this.Controls.SetChildIndex(this.zalverioLabel2, 0);
            this.Controls.SetChildIndex(this.txtCGSTPer, 0);
            this.Controls.SetChildIndex(this.zalverioGroupBox1, 0);
            this.Controls.SetChildIndex(this.cboGstName, 0);
            this.Controls.SetChildIndex(this.zalverioLabel5, 0);
            this.Controls.SetChildIndex(this.txtIGSTPer, 0);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            this.zalverioGroupBox1.ResumeLayout(false);
            this.zalverioGroupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
