namespace Liabrary
{
    partial class frmCostProMst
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
            this.zalverioLabel1 = new ZalverioLabel(this.components);
            this.cboCostProName = new ZalverioMultiCombo(this.components);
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
            this.zalverioLabel1.Location = new System.Drawing.Point(12, 13);
            this.zalverioLabel1.Name = "zalverioLabel1";
            this.zalverioLabel1.Size = new System.Drawing.Size(88, 13);
            this.zalverioLabel1.TabIndex = 4;
            this.zalverioLabel1.Text = "CostPro Name";
            // 
            // cboCostProName
            // 
            this.cboCostProName.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboCostProName.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboCostProName.BackColor = System.Drawing.Color.White;
            this.cboCostProName.ColsToDisp = 1;
            this.cboCostProName.Database = Liabrary.enumDatabase.Current;
            this.cboCostProName.DisplayMember = "CostProName";
            this.cboCostProName.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboCostProName.EntityName = "CostProMst";
            this.cboCostProName.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboCostProName.FormattingEnabled = true;
            this.cboCostProName.Location = new System.Drawing.Point(105, 11);
            this.cboCostProName.Name = "cboCostProName";
            this.cboCostProName.Size = new System.Drawing.Size(293, 24);
            this.cboCostProName.TabIndex = 1;
            this.cboCostProName.ValueMember = "CostProName";
            this.cboCostProName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cboCostProName_KeyDown);
            this.cboCostProName.Validating += new System.ComponentModel.CancelEventHandler(this.cboCostProName_Validating);
            this.cboCostProName.Validated += new System.EventHandler(this.cboCostProName_Validated);
            // 
            // zalverioLabel2
            // 
            this.zalverioLabel2.AutoSize = true;
            this.zalverioLabel2.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel2.Location = new System.Drawing.Point(33, 45);
            this.zalverioLabel2.Name = "zalverioLabel2";
            this.zalverioLabel2.Size = new System.Drawing.Size(67, 13);
            this.zalverioLabel2.TabIndex = 53;
            this.zalverioLabel2.Text = "Remarks :";
            // 
            // TextRemarks
            // 
            this.TextRemarks.BackColor = System.Drawing.Color.White;
            this.TextRemarks.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextRemarks.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextRemarks.DataType = Liabrary.enumDataType.Normal;
            this.TextRemarks.DisplayFormat = "";
            this.TextRemarks.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextRemarks.Location = new System.Drawing.Point(106, 40);
            this.TextRemarks.Name = "TextRemarks";
            this.TextRemarks.Size = new System.Drawing.Size(100, 23);
            this.TextRemarks.TabIndex = 2;
            this.TextRemarks.ToolTip = "";
            // 
            // frmCostProMst
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(524, 102);
            this.Controls.Add(this.zalverioLabel2);
            this.Controls.Add(this.TextRemarks);
            this.Controls.Add(this.cboCostProName);
            this.Controls.Add(this.zalverioLabel1);
            this.EntityName = "CostProMst";
            this.msgInsertAfterSave = false;
            this.Name = "frmCostProMst";
            this.Text = "CostPro Master";
            this.InsertAfter_Click += new Liabrary.frmNavigation.eventDelegate(this.frmScreen_InsertAfter_Click);
            this.DeleteAfter_Click += new Liabrary.frmNavigation.eventDelegate(this.frmCostProMst_DeleteAfter_Click);
            this.SaveAfter_Click += new Liabrary.frmNavigation.eventDelegate(this.frmDenierMst_SaveAfter_Click);
            this.View_Click += new Liabrary.frmNavigation.eventDelegate(this.frmScreen_View_Click);
            this.OnLoadNav += new Liabrary.frmNavigation.LoadDelegate(this.frmDenierMst_OnLoadNav);
            this.Load += new System.EventHandler(this.frmCostProMst_Load);
            this.Controls.SetChildIndex(this.zalverioLabel1, 0);
            this.Controls.SetChildIndex(this.cboCostProName, 0);
            this.Controls.SetChildIndex(this.TextRemarks, 0);
            this.Controls.SetChildIndex(this.zalverioLabel2, 0);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private ZalverioLabel zalverioLabel1;
        private ZalverioMultiCombo cboCostProName;
        private ZalverioLabel zalverioLabel2;
        private ZalverioTextBox TextRemarks;
    }
}
