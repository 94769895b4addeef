namespace Liabrary
{
    partial class frmTransferMobileAppData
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
            this.label3 = new System.Windows.Forms.Label();
            this.txtFDate = new Liabrary.ZalverioMaskTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtTDate = new Liabrary.ZalverioMaskTextBox();
            this.fromTablePanel = new System.Windows.Forms.TableLayoutPanel();
            this.txtProgBar = new System.Windows.Forms.TextBox();
            this.ProgressBar1 = new Liabrary.ZalverioProgressBar();
            this.TopPanel.SuspendLayout();
            this.BottomPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // FormHead
            // 
            this.FormHead.Size = new System.Drawing.Size(534, 23);
            this.FormHead.Text = "TRANS. DATA TO Mobile Apps";
            // 
            // TopPanel
            // 
            this.TopPanel.Location = new System.Drawing.Point(0, 34);
            this.TopPanel.Size = new System.Drawing.Size(534, 66);
            // 
            // BottomPanel
            // 
            this.BottomPanel.Location = new System.Drawing.Point(0, 101);
            this.BottomPanel.Size = new System.Drawing.Size(534, 227);
            // 
            // cmdCancel
            // 
            this.cmdCancel.Location = new System.Drawing.Point(220, 178);
            // 
            // cmdOk
            // 
            this.cmdOk.Location = new System.Drawing.Point(121, 178);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(4, 5);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(77, 21);
            this.label3.TabIndex = 9;
            this.label3.Text = "From Date";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtFDate
            // 
            this.txtFDate.BeepOnError = false;
            this.txtFDate.CutCopyMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
            this.txtFDate.DCSeparatorCharacter = '/';
            this.txtFDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtFDate.Enter = false;
            this.txtFDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
            this.txtFDate.ForeColor = System.Drawing.Color.Black;
            this.txtFDate.HidePromptOnLeave = true;
            this.txtFDate.Location = new System.Drawing.Point(4, 29);
            this.txtFDate.Mask = "00-000-0000";
            this.txtFDate.MaximumSize = new System.Drawing.Size(0, 27);
            this.txtFDate.MinimumSize = new System.Drawing.Size(0, 27);
            this.txtFDate.Name = "txtFDate";
            this.txtFDate.PromptChar = ' ';
            this.txtFDate.Size = new System.Drawing.Size(135, 27);
            this.txtFDate.TabIndex = 10;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(147, 5);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(63, 21);
            this.label4.TabIndex = 9;
            this.label4.Text = "To Date";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtTDate
            // 
            this.txtTDate.BeepOnError = false;
            this.txtTDate.CutCopyMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
            this.txtTDate.DCSeparatorCharacter = '/';
            this.txtTDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtTDate.Enter = false;
            this.txtTDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
            this.txtTDate.ForeColor = System.Drawing.Color.Black;
            this.txtTDate.HidePromptOnLeave = true;
            this.txtTDate.Location = new System.Drawing.Point(147, 29);
            this.txtTDate.Mask = "00-000-0000";
            this.txtTDate.MaximumSize = new System.Drawing.Size(0, 27);
            this.txtTDate.MinimumSize = new System.Drawing.Size(0, 27);
            this.txtTDate.Name = "txtTDate";
            this.txtTDate.PromptChar = ' ';
            this.txtTDate.Size = new System.Drawing.Size(135, 27);
            this.txtTDate.TabIndex = 11;
            // 
            // fromTablePanel
            // 
            this.fromTablePanel.ColumnCount = 1;
            this.fromTablePanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.fromTablePanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.fromTablePanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.fromTablePanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fromTablePanel.Location = new System.Drawing.Point(0, 0);
            this.fromTablePanel.Name = "fromTablePanel";
            this.fromTablePanel.RowCount = 1;
            this.fromTablePanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.fromTablePanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.fromTablePanel.Size = new System.Drawing.Size(534, 66);
            this.fromTablePanel.TabIndex = 12;
            // 
            // txtProgBar
            // 
            this.txtProgBar.BackColor = System.Drawing.Color.White;
            this.txtProgBar.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtProgBar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.txtProgBar.Enabled = false;
            this.txtProgBar.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
            this.txtProgBar.ForeColor = System.Drawing.Color.Black;
            this.txtProgBar.Location = new System.Drawing.Point(0, 148);
            this.txtProgBar.Name = "txtProgBar";
            this.txtProgBar.Size = new System.Drawing.Size(534, 18);
            this.txtProgBar.TabIndex = 83;
            // 
            // ProgressBar1
            // 
            this.ProgressBar1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ProgressBar1.Location = new System.Drawing.Point(0, 166);
            this.ProgressBar1.Name = "ProgressBar1";
            this.ProgressBar1.ProgressType = Liabrary.ZalverioProgressBar.ProgressTypes.Marquee;
            this.ProgressBar1.Size = new System.Drawing.Size(534, 10);
            this.ProgressBar1.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            this.ProgressBar1.TabIndex = 82;
            // 
            // frmTransferMobileAppData
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(534, 328);
            this.Controls.Add(this.txtProgBar);
            this.Controls.Add(this.ProgressBar1);
            this.Controls.Add(this.txtTDate);
            this.Controls.Add(this.txtFDate);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.fromTablePanel);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
            this.Name = "frmTransferMobileAppData";
            this.Text = "frmLedgerTransferMobileApp";
            this.Controls.SetChildIndex(this.cmdOk, 0);
            this.Controls.SetChildIndex(this.cmdCancel, 0);
            this.Controls.SetChildIndex(this.fromTablePanel, 0);
            this.Controls.SetChildIndex(this.label3, 0);
            this.Controls.SetChildIndex(this.label4, 0);
            this.Controls.SetChildIndex(this.txtFDate, 0);
            this.Controls.SetChildIndex(this.txtTDate, 0);
            this.Controls.SetChildIndex(this.ProgressBar1, 0);
            this.Controls.SetChildIndex(this.txtProgBar, 0);
            this.Controls.SetChildIndex(this.FormHead, 0);
            this.Controls.SetChildIndex(this.TopPanel, 0);
            this.Controls.SetChildIndex(this.BottomPanel, 0);
            this.TopPanel.ResumeLayout(false);
            this.BottomPanel.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private ZalverioMaskTextBox txtFDate;
        private ZalverioMaskTextBox txtTDate;
        private System.Windows.Forms.TableLayoutPanel fromTablePanel;
        private System.Windows.Forms.TextBox txtProgBar;
        private ZalverioProgressBar ProgressBar1;
    }
}
