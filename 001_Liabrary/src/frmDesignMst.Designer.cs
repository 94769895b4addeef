using System;
using System.Windows.Forms;

namespace Liabrary
{
    partial class frmDesignMst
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
            this.zalverioLabel1 = new Liabrary.ZalverioLabel(this.components);
            this.cboDesignName = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel2 = new Liabrary.ZalverioLabel(this.components);
            this.TextRemarks = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioGroupBox4 = new Liabrary.ZalverioGroupBox(this.components);
            this.btnRemoveLogo = new Liabrary.ZalverioButton(this.components);
            this.btnSelectLogo = new Liabrary.ZalverioButton(this.components);
            this.picPhoto = new Liabrary.ZalverioPictureBox(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            this.zalverioGroupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picPhoto)).BeginInit();
            this.SuspendLayout();
            // 
            // zalverioLabel1
            // 
            this.zalverioLabel1.AutoSize = true;
            this.zalverioLabel1.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel1.Location = new System.Drawing.Point(15, 17);
            this.zalverioLabel1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel1.Name = "zalverioLabel1";
            this.zalverioLabel1.Size = new System.Drawing.Size(100, 17);
            this.zalverioLabel1.TabIndex = 4;
            this.zalverioLabel1.Text = "Design Name";
            // 
            // cboDesignName
            // 
            this.cboDesignName.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboDesignName.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboDesignName.BackColor = System.Drawing.Color.White;
            this.cboDesignName.ColsToDisp = 1;
            this.cboDesignName.Database = Liabrary.enumDatabase.Current;
            this.cboDesignName.DisplayMember = "DesignName";
            this.cboDesignName.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboDesignName.EntityName = "DesignMst";
            this.cboDesignName.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboDesignName.FormattingEnabled = true;
            this.cboDesignName.Location = new System.Drawing.Point(130, 10);
            this.cboDesignName.Margin = new System.Windows.Forms.Padding(4);
            this.cboDesignName.Name = "cboDesignName";
            this.cboDesignName.Size = new System.Drawing.Size(376, 28);
            this.cboDesignName.TabIndex = 1;
            this.cboDesignName.ValueMember = "DesignName";
            this.cboDesignName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cboDesignName_KeyDown);
            this.cboDesignName.Validating += new System.ComponentModel.CancelEventHandler(this.cboDesignName_Validating);
            this.cboDesignName.Validated += new System.EventHandler(this.cboDesignName_Validated);
            // 
            // zalverioLabel2
            // 
            this.zalverioLabel2.AutoSize = true;
            this.zalverioLabel2.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel2.Location = new System.Drawing.Point(36, 53);
            this.zalverioLabel2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel2.Name = "zalverioLabel2";
            this.zalverioLabel2.Size = new System.Drawing.Size(80, 17);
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
            this.TextRemarks.Location = new System.Drawing.Point(130, 46);
            this.TextRemarks.Margin = new System.Windows.Forms.Padding(4);
            this.TextRemarks.Name = "TextRemarks";
            this.TextRemarks.Size = new System.Drawing.Size(127, 27);
            this.TextRemarks.TabIndex = 3;
            this.TextRemarks.ToolTip = "";
            // 
            // zalverioGroupBox4
            // 
            this.zalverioGroupBox4.Controls.Add(this.btnRemoveLogo);
            this.zalverioGroupBox4.Controls.Add(this.btnSelectLogo);
            this.zalverioGroupBox4.Controls.Add(this.picPhoto);
            this.zalverioGroupBox4.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioGroupBox4.Location = new System.Drawing.Point(555, 12);
            this.zalverioGroupBox4.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.zalverioGroupBox4.Name = "zalverioGroupBox4";
            this.zalverioGroupBox4.Padding = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.zalverioGroupBox4.Size = new System.Drawing.Size(190, 191);
            this.zalverioGroupBox4.TabIndex = 2;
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
            // frmDesignMst
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(863, 253);
            this.Controls.Add(this.zalverioGroupBox4);
            this.Controls.Add(this.zalverioLabel2);
            this.Controls.Add(this.TextRemarks);
            this.Controls.Add(this.cboDesignName);
            this.Controls.Add(this.zalverioLabel1);
            this.EntityName = "DesignMst";
            this.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.MinimumSize = new System.Drawing.Size(881, 207);
            this.msgInsertAfterSave = false;
            this.Name = "frmDesignMst";
            this.Text = "Design Master";
            this.InsertAfter_Click += new Liabrary.frmNavigation.eventDelegate(this.frmScreen_InsertAfter_Click);
            this.DeleteAfter_Click += new Liabrary.frmNavigation.eventDelegate(this.FrmDesignMst_DeleteAfter_Click);
            this.SaveAfter_Click += new Liabrary.frmNavigation.eventDelegate(this.frmDenierMst_SaveAfter_Click);
            this.View_Click += new Liabrary.frmNavigation.eventDelegate(this.frmScreen_View_Click);
            this.OnLoadNav += new Liabrary.frmNavigation.LoadDelegate(this.frmDenierMst_OnLoadNav);
            this.Load += new System.EventHandler(this.frmDesignMst_Load);
            this.Controls.SetChildIndex(this.zalverioLabel1, 0);
            this.Controls.SetChildIndex(this.cboDesignName, 0);
            this.Controls.SetChildIndex(this.TextRemarks, 0);
            this.Controls.SetChildIndex(this.zalverioLabel2, 0);
            this.Controls.SetChildIndex(this.zalverioGroupBox4, 0);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            this.zalverioGroupBox4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picPhoto)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private ZalverioLabel zalverioLabel1;
        private ZalverioMultiCombo cboDesignName;
        private ZalverioLabel zalverioLabel2;
        private ZalverioTextBox TextRemarks;
        private ZalverioGroupBox zalverioGroupBox4;
        private ZalverioButton btnRemoveLogo;
        private ZalverioButton btnSelectLogo;
        private ZalverioPictureBox picPhoto;
    }
}
