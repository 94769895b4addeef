/*
 * Builds a centred, fixed dialog with no control box or taskbar button; the title passed in fills
 * both the caption and the label until callers overwrite the label.
 */
using System.Windows.Forms;

namespace Liabrary
{
    /// <summary>
    /// A "please wait" box. The caller shows it, sets progressBar1's Maximum and steps it, writes the count into lblProgBar
    /// ("Import 5 Out Of 20") and disposes it when the work is done.
    /// </summary>
    public class frmProgBar : Form
    {
        public Label lblProgBar;
        public ProgressBar progressBar1;

        public frmProgBar(string cTitle)
        {
            InitializeComponent();
            Text = cTitle;
            lblProgBar.Text = cTitle;
        }

        private void InitializeComponent()
        {
            this.lblProgBar = new System.Windows.Forms.Label();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.SuspendLayout();
            // 
            // lblProgBar
            // 
            this.lblProgBar.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.lblProgBar.Location = new System.Drawing.Point(12, 12);
            this.lblProgBar.Name = "lblProgBar";
            this.lblProgBar.Size = new System.Drawing.Size(356, 24);
            this.lblProgBar.TabIndex = 0;
            this.lblProgBar.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(12, 44);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(356, 22);
            this.progressBar1.TabIndex = 1;
            // 
            // frmProgBar
            // 
            this.ClientSize = new System.Drawing.Size(380, 80);
            this.ControlBox = false;
            this.Controls.Add(this.lblProgBar);
            this.Controls.Add(this.progressBar1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "frmProgBar";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.ResumeLayout(false);
        }
    }
}
