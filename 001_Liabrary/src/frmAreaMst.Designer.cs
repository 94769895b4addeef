namespace Liabrary
{
    partial class frmAreaMst
    {
        private System.ComponentModel.IContainer components = null;
        private ZalverioLabel zalverioLabel1;
        private ZalverioMultiCombo cboAreaName;
        private ZalverioLabel zalverioLabel2;
        private ZalverioTextBox TextRemarks;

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
            this.zalverioLabel1 = new ZalverioLabel(this.components);
            this.cboAreaName = new ZalverioMultiCombo(this.components);
            this.zalverioLabel2 = new ZalverioLabel(this.components);
            this.TextRemarks = new ZalverioTextBox(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // zalverioLabel1
            // 
            this.zalverioLabel1.AutoSize = true;
            this.zalverioLabel1.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel1.Location = new System.Drawing.Point(42, 33);
            this.zalverioLabel1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel1.Name = "zalverioLabel1";
            this.zalverioLabel1.Size = new System.Drawing.Size(95, 17);
            this.zalverioLabel1.TabIndex = 2;
            this.zalverioLabel1.Text = "Area Name :";
            // 
            // cboAreaName
            // 
            this.cboAreaName.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboAreaName.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboAreaName.BackColor = System.Drawing.Color.White;
            this.cboAreaName.ColsToDisp = 1;
            this.cboAreaName.Database = enumDatabase.Current;
            this.cboAreaName.DisplayMember = "AreaName";
            this.cboAreaName.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboAreaName.EntityName = "AreaMst";
            this.cboAreaName.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboAreaName.FormattingEnabled = true;
            this.cboAreaName.Location = new System.Drawing.Point(150, 26);
            this.cboAreaName.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cboAreaName.Name = "cboAreaName";
            this.cboAreaName.Size = new System.Drawing.Size(376, 28);
            this.cboAreaName.TabIndex = 1;
            this.cboAreaName.ValueMember = "AreaName";
            this.cboAreaName.Validating += new System.ComponentModel.CancelEventHandler(this.cboAreaName_Validating);
            this.cboAreaName.Validated += new System.EventHandler(this.cboAreaName_Validated);
            // 
            // zalverioLabel2
            // 
            this.zalverioLabel2.AutoSize = true;
            this.zalverioLabel2.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel2.Location = new System.Drawing.Point(59, 68);
            this.zalverioLabel2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel2.Name = "zalverioLabel2";
            this.zalverioLabel2.Size = new System.Drawing.Size(80, 17);
            this.zalverioLabel2.TabIndex = 46;
            this.zalverioLabel2.Text = "Remarks :";
            // 
            // TextRemarks
            // 
            this.TextRemarks.BackColor = System.Drawing.Color.White;
            this.TextRemarks.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextRemarks.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextRemarks.DataType = enumDataType.Normal;
            this.TextRemarks.DisplayFormat = "";
            this.TextRemarks.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextRemarks.Location = new System.Drawing.Point(150, 63);
            this.TextRemarks.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.TextRemarks.Name = "TextRemarks";
            this.TextRemarks.Size = new System.Drawing.Size(376, 27);
            this.TextRemarks.TabIndex = 2;
            this.TextRemarks.ToolTip = "";
            // 
            // frmAreaMst
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(863, 199);
            this.Controls.Add(this.zalverioLabel2);
            this.Controls.Add(this.TextRemarks);
            this.Controls.Add(this.cboAreaName);
            this.Controls.Add(this.zalverioLabel1);
            this.EntityName = "AreaMst";
            this.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.MinimumSize = new System.Drawing.Size(881, 207);
            this.msgInsertAfterSave = false;
            this.Name = "frmAreaMst";
            this.Text = "Area Master";
            this.InsertAfter_Click += new frmNavigation.eventDelegate(this.frmAreaMst_InsertAfter_Click);
            this.DeleteBefore_Click += new frmNavigation.eventDelegate(this.frmAreaMst_DeleteBefore_Click);
            this.DeleteAfter_Click += new frmNavigation.eventDelegate(this.FrmAreaMst_DeleteAfter_Click);
            this.SaveAfter_Click += new frmNavigation.eventDelegate(this.frmAreaMst_SaveAfter_Click);
            this.View_Click += new frmNavigation.eventDelegate(this.frmAreaMst_View_Click);
            this.OnLoadNav += new frmNavigation.LoadDelegate(this.FrmAreaMst_OnLoadNav);
            this.Load += new System.EventHandler(this.frmAreaMst_Load);
            this.Controls.SetChildIndex(this.zalverioLabel1, 0);
            this.Controls.SetChildIndex(this.cboAreaName, 0);
            this.Controls.SetChildIndex(this.TextRemarks, 0);
            this.Controls.SetChildIndex(this.zalverioLabel2, 0);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
