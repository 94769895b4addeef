/*
 * Shows a fixed-size dialog with two masked date boxes and reports which button ended it through a
 * hidden label. OK closes the form only when both boxes pass IsDate; otherwise an alert shows and
 * the dialog stays open.
 */
using System;
using System.Windows.Forms;

namespace Liabrary
{
    /// <summary>
    /// Asks for a date range. After ShowDialog the caller reads txtFromDate.Text and txtToDate.Text (dd/MM/yyyy) and
    /// lblbuttonstatus.Text: "Ok" or "Cancel" ("" when the box was closed otherwise).
    /// </summary>
    public class frmInputFromToDate : Form
    {
        public MaskedTextBox txtFromDate;
        public MaskedTextBox txtToDate;
        public Label lblbuttonstatus;
        private Label lblFromDate;
        private Label lblToDate;
        private Button btnOk;
        private Button btnCancel;

        public frmInputFromToDate()
        {
            InitializeComponent();
            // The download of a day's sales takes only days that are over, so both dates start at yesterday.
            txtFromDate.Text = txtToDate.Text = DateTime.Today.AddDays(-1).ToString("dd/MM/yyyy");
            lblbuttonstatus.Text = "";
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (!txtFromDate.Text.IsDate() || !txtToDate.Text.IsDate())
            {
                MessageBox.Show(this, "Please enter valid dates (dd/MM/yyyy).", "Alert Message!");
                return;
            }
            // The status is written before Close, so it is already set when ShowDialog returns to
            // the caller.
            lblbuttonstatus.Text = "Ok";
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Escape also reaches this handler, since btnCancel is the form's CancelButton, so it
            // too reports "Cancel".
            lblbuttonstatus.Text = "Cancel";
            Close();
        }

        private void InitializeComponent()
        {
            this.lblFromDate = new System.Windows.Forms.Label();
            this.txtFromDate = new System.Windows.Forms.MaskedTextBox();
            this.lblToDate = new System.Windows.Forms.Label();
            this.txtToDate = new System.Windows.Forms.MaskedTextBox();
            this.lblbuttonstatus = new System.Windows.Forms.Label();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblFromDate
            // 
            this.lblFromDate.Location = new System.Drawing.Point(12, 15);
            this.lblFromDate.Name = "lblFromDate";
            this.lblFromDate.Size = new System.Drawing.Size(80, 20);
            this.lblFromDate.Text = "From Date";
            // 
            // txtFromDate
            // 
            this.txtFromDate.Mask = "00/00/0000";
            this.txtFromDate.Location = new System.Drawing.Point(98, 12);
            this.txtFromDate.Name = "txtFromDate";
            this.txtFromDate.Size = new System.Drawing.Size(120, 22);
            this.txtFromDate.TabIndex = 0;
            // 
            // lblToDate
            // 
            this.lblToDate.Location = new System.Drawing.Point(12, 45);
            this.lblToDate.Name = "lblToDate";
            this.lblToDate.Size = new System.Drawing.Size(80, 20);
            this.lblToDate.Text = "To Date";
            // 
            // txtToDate
            // 
            this.txtToDate.Mask = "00/00/0000";
            this.txtToDate.Location = new System.Drawing.Point(98, 42);
            this.txtToDate.Name = "txtToDate";
            this.txtToDate.Size = new System.Drawing.Size(120, 22);
            this.txtToDate.TabIndex = 1;
            // 
            // lblbuttonstatus
            // 
            this.lblbuttonstatus.Location = new System.Drawing.Point(12, 80);
            this.lblbuttonstatus.Name = "lblbuttonstatus";
            this.lblbuttonstatus.Size = new System.Drawing.Size(10, 10);
            this.lblbuttonstatus.Visible = false;
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(62, 76);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 26);
            this.btnOk.TabIndex = 2;
            this.btnOk.Text = "&Ok";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(143, 76);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 26);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // frmInputFromToDate
            // 
            this.AcceptButton = this.btnOk;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(234, 114);
            this.Controls.Add(this.lblFromDate);
            this.Controls.Add(this.txtFromDate);
            this.Controls.Add(this.lblToDate);
            this.Controls.Add(this.txtToDate);
            this.Controls.Add(this.lblbuttonstatus);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmInputFromToDate";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Date Range";
            this.ResumeLayout(false);
        }
    }
}
