/*
 * Shows an error's message, file, method and line in a fixed-size dialog with a read-only,
 * scrolling text box. The dialog closes with the Close button, or with Escape because that button
 * is also the CancelButton.
 */
using System;
using System.Windows.Forms;

namespace Liabrary
{
    /// <summary>Shows an error that OnlineFunc caught: the message and the file, method and line it came from.</summary>
    public class StrongErrorViewer : Form
    {
        private TextBox txtError;
        private Button btnClose;

        public StrongErrorViewer(string cMessage, string cFileName, string cFunctionName, int nLineNumber)
        {
            // This must run first, because it creates txtError before its text is set.
            InitializeComponent();
            txtError.Text = "Error Description :" + Environment.NewLine + cMessage.Tostring() + Environment.NewLine + Environment.NewLine +
                "File : " + cFileName.Tostring() + Environment.NewLine +
                "Function : " + cFunctionName.Tostring() + Environment.NewLine +
                "Line : " + nLineNumber.ToString();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void InitializeComponent()
        {
            this.txtError = new System.Windows.Forms.TextBox();
            this.btnClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // txtError
            // 
            this.txtError.Location = new System.Drawing.Point(8, 8);
            this.txtError.Multiline = true;
            this.txtError.Name = "txtError";
            this.txtError.ReadOnly = true;
            this.txtError.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtError.Size = new System.Drawing.Size(464, 180);
            this.txtError.TabIndex = 1;
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(392, 196);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(80, 28);
            this.btnClose.TabIndex = 0;
            this.btnClose.Text = "&Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // StrongErrorViewer
            // 
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(480, 232);
            this.Controls.Add(this.txtError);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "StrongErrorViewer";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Error";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
