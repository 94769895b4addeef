namespace Liabrary
{
    partial class frmAttachDocs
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btnSave = new ZalverioButton(this.components);
            this.btnClose = new ZalverioButton(this.components);
            this.btnRemoveDoc1 = new ZalverioButton(this.components);
            this.btnSelectDoc1 = new ZalverioButton(this.components);
            this.picDoc1 = new ZalverioPictureBox(this.components);
            this.btnRemoveDoc2 = new ZalverioButton(this.components);
            this.btnSelectDoc2 = new ZalverioButton(this.components);
            this.picDoc2 = new ZalverioPictureBox(this.components);
            this.btnRemoveDoc3 = new ZalverioButton(this.components);
            this.btnSelectDoc3 = new ZalverioButton(this.components);
            this.picDoc3 = new ZalverioPictureBox(this.components);
            this.btnRemoveDoc4 = new ZalverioButton(this.components);
            this.btnSelectDoc4 = new ZalverioButton(this.components);
            this.picDoc4 = new ZalverioPictureBox(this.components);
            this.btnRemoveDoc5 = new ZalverioButton(this.components);
            this.btnSelectDoc5 = new ZalverioButton(this.components);
            this.picDoc5 = new ZalverioPictureBox(this.components);
            this.zalverioLabel8 = new ZalverioLabel(this.components);
            this.lbldefaultpath = new ZalverioLabel(this.components);
            this.btnUploadesImgPath = new ZalverioButton(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.picDoc1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDoc2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDoc3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDoc4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDoc5)).BeginInit();
            this.SuspendLayout();
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(657, 538);
            this.btnSave.Margin = new System.Windows.Forms.Padding(4);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(96, 30);
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "&Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(762, 538);
            this.btnClose.Margin = new System.Windows.Forms.Padding(4);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(96, 30);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "&Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnRemoveDoc1
            // 
            this.btnRemoveDoc1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRemoveDoc1.Location = new System.Drawing.Point(144, 264);
            this.btnRemoveDoc1.Margin = new System.Windows.Forms.Padding(4);
            this.btnRemoveDoc1.Name = "btnRemoveDoc1";
            this.btnRemoveDoc1.Size = new System.Drawing.Size(121, 35);
            this.btnRemoveDoc1.TabIndex = 4;
            this.btnRemoveDoc1.Text = "Remove";
            this.btnRemoveDoc1.UseVisualStyleBackColor = true;
            this.btnRemoveDoc1.Click += new System.EventHandler(this.btnRemoveDoc3_Click);
            // 
            // btnSelectDoc1
            // 
            this.btnSelectDoc1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSelectDoc1.Location = new System.Drawing.Point(15, 264);
            this.btnSelectDoc1.Margin = new System.Windows.Forms.Padding(4);
            this.btnSelectDoc1.Name = "btnSelectDoc1";
            this.btnSelectDoc1.Size = new System.Drawing.Size(121, 35);
            this.btnSelectDoc1.TabIndex = 2;
            this.btnSelectDoc1.Text = "Select";
            this.btnSelectDoc1.UseVisualStyleBackColor = true;
            this.btnSelectDoc1.Click += new System.EventHandler(this.btnSelectDoc1_Click);
            // 
            // picDoc1
            // 
            this.picDoc1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picDoc1.Location = new System.Drawing.Point(15, 32);
            this.picDoc1.Margin = new System.Windows.Forms.Padding(4);
            this.picDoc1.Name = "picDoc1";
            this.picDoc1.Size = new System.Drawing.Size(249, 228);
            this.picDoc1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picDoc1.TabIndex = 3;
            this.picDoc1.TabStop = false;
            // 
            // btnRemoveDoc2
            // 
            this.btnRemoveDoc2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRemoveDoc2.Location = new System.Drawing.Point(437, 264);
            this.btnRemoveDoc2.Margin = new System.Windows.Forms.Padding(4);
            this.btnRemoveDoc2.Name = "btnRemoveDoc2";
            this.btnRemoveDoc2.Size = new System.Drawing.Size(121, 35);
            this.btnRemoveDoc2.TabIndex = 7;
            this.btnRemoveDoc2.Text = "Remove";
            this.btnRemoveDoc2.UseVisualStyleBackColor = true;
            this.btnRemoveDoc2.Click += new System.EventHandler(this.btnRemoveDoc3_Click);
            // 
            // btnSelectDoc2
            // 
            this.btnSelectDoc2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSelectDoc2.Location = new System.Drawing.Point(309, 264);
            this.btnSelectDoc2.Margin = new System.Windows.Forms.Padding(4);
            this.btnSelectDoc2.Name = "btnSelectDoc2";
            this.btnSelectDoc2.Size = new System.Drawing.Size(121, 35);
            this.btnSelectDoc2.TabIndex = 5;
            this.btnSelectDoc2.Text = "Select";
            this.btnSelectDoc2.UseVisualStyleBackColor = true;
            this.btnSelectDoc2.Click += new System.EventHandler(this.btnSelectDoc2_Click);
            // 
            // picDoc2
            // 
            this.picDoc2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picDoc2.Location = new System.Drawing.Point(309, 32);
            this.picDoc2.Margin = new System.Windows.Forms.Padding(4);
            this.picDoc2.Name = "picDoc2";
            this.picDoc2.Size = new System.Drawing.Size(249, 228);
            this.picDoc2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picDoc2.TabIndex = 6;
            this.picDoc2.TabStop = false;
            // 
            // btnRemoveDoc3
            // 
            this.btnRemoveDoc3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRemoveDoc3.Location = new System.Drawing.Point(734, 264);
            this.btnRemoveDoc3.Margin = new System.Windows.Forms.Padding(4);
            this.btnRemoveDoc3.Name = "btnRemoveDoc3";
            this.btnRemoveDoc3.Size = new System.Drawing.Size(121, 35);
            this.btnRemoveDoc3.TabIndex = 10;
            this.btnRemoveDoc3.Text = "Remove";
            this.btnRemoveDoc3.UseVisualStyleBackColor = true;
            this.btnRemoveDoc3.Click += new System.EventHandler(this.btnRemoveDoc3_Click);
            // 
            // btnSelectDoc3
            // 
            this.btnSelectDoc3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSelectDoc3.Location = new System.Drawing.Point(606, 264);
            this.btnSelectDoc3.Margin = new System.Windows.Forms.Padding(4);
            this.btnSelectDoc3.Name = "btnSelectDoc3";
            this.btnSelectDoc3.Size = new System.Drawing.Size(121, 35);
            this.btnSelectDoc3.TabIndex = 8;
            this.btnSelectDoc3.Text = "Select";
            this.btnSelectDoc3.UseVisualStyleBackColor = true;
            this.btnSelectDoc3.Click += new System.EventHandler(this.btnSelectDoc3_Click);
            // 
            // picDoc3
            // 
            this.picDoc3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picDoc3.Location = new System.Drawing.Point(606, 32);
            this.picDoc3.Margin = new System.Windows.Forms.Padding(4);
            this.picDoc3.Name = "picDoc3";
            this.picDoc3.Size = new System.Drawing.Size(249, 228);
            this.picDoc3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picDoc3.TabIndex = 9;
            this.picDoc3.TabStop = false;
            // 
            // btnRemoveDoc4
            // 
            this.btnRemoveDoc4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRemoveDoc4.Location = new System.Drawing.Point(144, 538);
            this.btnRemoveDoc4.Margin = new System.Windows.Forms.Padding(4);
            this.btnRemoveDoc4.Name = "btnRemoveDoc4";
            this.btnRemoveDoc4.Size = new System.Drawing.Size(121, 35);
            this.btnRemoveDoc4.TabIndex = 13;
            this.btnRemoveDoc4.Text = "Remove";
            this.btnRemoveDoc4.UseVisualStyleBackColor = true;
            this.btnRemoveDoc4.Click += new System.EventHandler(this.btnRemoveDoc3_Click);
            // 
            // btnSelectDoc4
            // 
            this.btnSelectDoc4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSelectDoc4.Location = new System.Drawing.Point(15, 538);
            this.btnSelectDoc4.Margin = new System.Windows.Forms.Padding(4);
            this.btnSelectDoc4.Name = "btnSelectDoc4";
            this.btnSelectDoc4.Size = new System.Drawing.Size(121, 35);
            this.btnSelectDoc4.TabIndex = 11;
            this.btnSelectDoc4.Text = "Select";
            this.btnSelectDoc4.UseVisualStyleBackColor = true;
            this.btnSelectDoc4.Click += new System.EventHandler(this.btnSelectDoc4_Click);
            // 
            // picDoc4
            // 
            this.picDoc4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picDoc4.Location = new System.Drawing.Point(15, 307);
            this.picDoc4.Margin = new System.Windows.Forms.Padding(4);
            this.picDoc4.Name = "picDoc4";
            this.picDoc4.Size = new System.Drawing.Size(249, 228);
            this.picDoc4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picDoc4.TabIndex = 12;
            this.picDoc4.TabStop = false;
            // 
            // btnRemoveDoc5
            // 
            this.btnRemoveDoc5.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRemoveDoc5.Location = new System.Drawing.Point(437, 538);
            this.btnRemoveDoc5.Margin = new System.Windows.Forms.Padding(4);
            this.btnRemoveDoc5.Name = "btnRemoveDoc5";
            this.btnRemoveDoc5.Size = new System.Drawing.Size(121, 35);
            this.btnRemoveDoc5.TabIndex = 16;
            this.btnRemoveDoc5.Text = "Remove";
            this.btnRemoveDoc5.UseVisualStyleBackColor = true;
            this.btnRemoveDoc5.Click += new System.EventHandler(this.btnRemoveDoc3_Click);
            // 
            // btnSelectDoc5
            // 
            this.btnSelectDoc5.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSelectDoc5.Location = new System.Drawing.Point(309, 538);
            this.btnSelectDoc5.Margin = new System.Windows.Forms.Padding(4);
            this.btnSelectDoc5.Name = "btnSelectDoc5";
            this.btnSelectDoc5.Size = new System.Drawing.Size(121, 35);
            this.btnSelectDoc5.TabIndex = 14;
            this.btnSelectDoc5.Text = "Select";
            this.btnSelectDoc5.UseVisualStyleBackColor = true;
            this.btnSelectDoc5.Click += new System.EventHandler(this.btnSelectDoc5_Click);
            // 
            // picDoc5
            // 
            this.picDoc5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picDoc5.Location = new System.Drawing.Point(309, 307);
            this.picDoc5.Margin = new System.Windows.Forms.Padding(4);
            this.picDoc5.Name = "picDoc5";
            this.picDoc5.Size = new System.Drawing.Size(249, 228);
            this.picDoc5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picDoc5.TabIndex = 15;
            this.picDoc5.TabStop = false;
            // 
            // zalverioLabel8
            // 
            this.zalverioLabel8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel8.AutoSize = true;
            this.zalverioLabel8.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel8.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel8.ForeColor = System.Drawing.Color.Red;
            this.zalverioLabel8.Location = new System.Drawing.Point(354, 8);
            this.zalverioLabel8.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel8.Name = "zalverioLabel8";
            this.zalverioLabel8.Size = new System.Drawing.Size(504, 20);
            this.zalverioLabel8.TabIndex = 184;
            this.zalverioLabel8.Text = "Note : Please Upload only (*.Jpg) and (*.Png) Files.";
            // 
            // lbldefaultpath
            // 
            this.lbldefaultpath.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbldefaultpath.AutoSize = true;
            this.lbldefaultpath.BackColor = System.Drawing.Color.Transparent;
            this.lbldefaultpath.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbldefaultpath.ForeColor = System.Drawing.Color.Red;
            this.lbldefaultpath.Location = new System.Drawing.Point(13, 577);
            this.lbldefaultpath.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbldefaultpath.Name = "lbldefaultpath";
            this.lbldefaultpath.Size = new System.Drawing.Size(146, 16);
            this.lbldefaultpath.TabIndex = 185;
            this.lbldefaultpath.Text = "Default Folder Path";
            // 
            // btnUploadesImgPath
            // 
            this.btnUploadesImgPath.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnUploadesImgPath.Location = new System.Drawing.Point(606, 371);
            this.btnUploadesImgPath.Margin = new System.Windows.Forms.Padding(4);
            this.btnUploadesImgPath.Name = "btnUploadesImgPath";
            this.btnUploadesImgPath.Size = new System.Drawing.Size(249, 55);
            this.btnUploadesImgPath.TabIndex = 186;
            this.btnUploadesImgPath.Text = "Open Uploaded Image Path...";
            this.btnUploadesImgPath.UseVisualStyleBackColor = true;
            this.btnUploadesImgPath.Click += new System.EventHandler(this.btnUploadesImgPath_Click);
            // 
            // frmAttachDocs
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(877, 604);
            this.Controls.Add(this.btnUploadesImgPath);
            this.Controls.Add(this.lbldefaultpath);
            this.Controls.Add(this.zalverioLabel8);
            this.Controls.Add(this.btnRemoveDoc5);
            this.Controls.Add(this.btnSelectDoc5);
            this.Controls.Add(this.picDoc5);
            this.Controls.Add(this.btnRemoveDoc4);
            this.Controls.Add(this.btnSelectDoc4);
            this.Controls.Add(this.picDoc4);
            this.Controls.Add(this.btnRemoveDoc3);
            this.Controls.Add(this.btnSelectDoc3);
            this.Controls.Add(this.picDoc3);
            this.Controls.Add(this.btnRemoveDoc2);
            this.Controls.Add(this.btnSelectDoc2);
            this.Controls.Add(this.picDoc2);
            this.Controls.Add(this.btnRemoveDoc1);
            this.Controls.Add(this.btnSelectDoc1);
            this.Controls.Add(this.picDoc1);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnSave);
            this.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.Name = "frmAttachDocs";
            this.Text = "Document Attachments";
            this.Load += new System.EventHandler(this.frmAttachDocs_Load);
            ((System.ComponentModel.ISupportInitialize)(this.picDoc1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDoc2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDoc3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDoc4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDoc5)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private ZalverioButton btnSave;
        private ZalverioButton btnClose;
        private ZalverioButton btnRemoveDoc1;
        private ZalverioButton btnSelectDoc1;
        private ZalverioPictureBox picDoc1;
        private ZalverioButton btnRemoveDoc2;
        private ZalverioButton btnSelectDoc2;
        private ZalverioPictureBox picDoc2;
        private ZalverioButton btnRemoveDoc3;
        private ZalverioButton btnSelectDoc3;
        private ZalverioPictureBox picDoc3;
        private ZalverioButton btnRemoveDoc4;
        private ZalverioButton btnSelectDoc4;
        private ZalverioPictureBox picDoc4;
        private ZalverioButton btnRemoveDoc5;
        private ZalverioButton btnSelectDoc5;
        private ZalverioPictureBox picDoc5;
        private ZalverioLabel zalverioLabel8;
        private ZalverioLabel lbldefaultpath;
        private ZalverioButton btnUploadesImgPath;
    }
}
