/*
 * A fixed dialog shows a bold, centred message above a bottom row of up to three buttons. The
 * constructor sets Tag to "" before captioning the buttons, so a box closed from the title bar or
 * with Escape reports "". All three buttons share btnOption_Click, which writes the pressed
 * caption into Tag and closes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Liabrary
{
    /// <summary>
    /// A message with up to three buttons captioned by the caller ("RateList", "MRP", "Cancel"); a blank caption hides its
    /// button. After ShowDialog, Tag holds the caption of the button pressed, or "" when the box was closed without one.
    /// </summary>
    public class frmMsgBox : Form
    {
        protected Label lblMessage;
        protected Button btnOption1;
        protected Button btnOption2;
        protected Button btnOption3;
        private FlowLayoutPanel pnlButtons;

        public frmMsgBox(string cOption1, string cOption2, string cOption3, string cMessage)
        {
            InitializeComponent();
            Tag = "";
            SetButton(btnOption1, cOption1);
            SetButton(btnOption2, cOption2);
            SetButton(btnOption3, cOption3);
            lblMessage.Text = cMessage.Tostring();
            // Without a message the box shrinks to its buttons.
            if (lblMessage.Text.Trim() == "")
            {
                lblMessage.Visible = false;
                // The form gives up the hidden label's height but keeps 10 pixels, so the docked
                // button row still has a margin.
                Height = Height - lblMessage.Height + 10;
            }
        }

        private void SetButton(Button btn, string cCaption)
        {
            // The caption is trimmed first, so a caption of only spaces also hides its button.
            btn.Text = cCaption.Tostring().Trim();
            btn.Visible = btn.Text != "";
        }

        private void btnOption_Click(object sender, EventArgs e)
        {
            // The caption without its mnemonic is the answer: "&No" reports "No".
            Tag = ((Button)sender).Text.Replace("&", "").Trim();
            Close();
        }

        private void frmMsgBox_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape reaches this handler even when a button has focus, because KeyPreview is set.
            if (e.KeyCode == Keys.Escape)
            {
                Tag = "";
                Close();
            }
        }

        private void InitializeComponent()
        {
            this.lblMessage = new System.Windows.Forms.Label();
            this.pnlButtons = new System.Windows.Forms.FlowLayoutPanel();
            this.btnOption1 = new System.Windows.Forms.Button();
            this.btnOption2 = new System.Windows.Forms.Button();
            this.btnOption3 = new System.Windows.Forms.Button();
            this.pnlButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblMessage
            // 
            this.lblMessage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblMessage.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Padding = new System.Windows.Forms.Padding(10);
            this.lblMessage.TabIndex = 0;
            this.lblMessage.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlButtons
            // 
            this.pnlButtons.Controls.Add(this.btnOption1);
            this.pnlButtons.Controls.Add(this.btnOption2);
            this.pnlButtons.Controls.Add(this.btnOption3);
            this.pnlButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlButtons.FlowDirection = System.Windows.Forms.FlowDirection.LeftToRight;
            this.pnlButtons.Height = 44;
            this.pnlButtons.Name = "pnlButtons";
            this.pnlButtons.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.pnlButtons.TabIndex = 1;
            // 
            // btnOption1
            // 
            this.btnOption1.Name = "btnOption1";
            this.btnOption1.Size = new System.Drawing.Size(110, 28);
            this.btnOption1.TabIndex = 0;
            this.btnOption1.Click += new System.EventHandler(this.btnOption_Click);
            // 
            // btnOption2
            // 
            this.btnOption2.Name = "btnOption2";
            this.btnOption2.Size = new System.Drawing.Size(110, 28);
            this.btnOption2.TabIndex = 1;
            this.btnOption2.Click += new System.EventHandler(this.btnOption_Click);
            // 
            // btnOption3
            // 
            this.btnOption3.Name = "btnOption3";
            this.btnOption3.Size = new System.Drawing.Size(110, 28);
            this.btnOption3.TabIndex = 2;
            this.btnOption3.Click += new System.EventHandler(this.btnOption_Click);
            // 
            // frmMsgBox
            // 
            this.ClientSize = new System.Drawing.Size(380, 150);
            this.Controls.Add(this.lblMessage);
            this.Controls.Add(this.pnlButtons);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmMsgBox";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Alert Message!";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmMsgBox_KeyDown);
            this.pnlButtons.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
