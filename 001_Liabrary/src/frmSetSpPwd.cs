/*
 * Checks that the two boxes match, then writes the trimmed first box to SpPwd for
 * GlobalVars.gnUserID with a parameterized update and closes with DialogResult OK; Cancel closes
 * through the form's CancelButton.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Liabrary
{
    /// <summary>
    /// Sets the special password (UserMst.SpPwd in the common database) of the user who is logged in (F11 in the main window).
    /// </summary>
    public class frmSetSpPwd : Form
    {
        private Label lblPwd;
        private TextBox txtSpPwd;
        private Label lblConfirm;
        private TextBox txtConfirm;
        private Button btnSave;
        private Button btnCancel;

        public frmSetSpPwd()
        {
            InitializeComponent();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // The comparison uses the untrimmed text while the saved value is trimmed, so "abc "
            // and "abc" do not match even though both would store "abc". Two empty boxes match and
            // are saved.
            if (txtSpPwd.Text != txtConfirm.Text)
            {
                MessageBox.Show("Password and confirm password do not match.", "Alert Message!");
                txtConfirm.Focus();
                return;
            }
            string sql = "Update " + GlobalVars.gComDatabase + ".dbo.UserMst Set SpPwd = @SpPwd Where UserId = @UserId";
            // The connection and command are disposed when the block ends; a database error
            // propagates out of the click handler before the confirmation message shows.
            using (SqlConnection con = new SqlConnection(BaseClass.GetConnectionString(GlobalVars.gComDatabase)))
            using (SqlCommand cmd = new SqlCommand(sql, con))
            {
                cmd.Parameters.AddWithValue("@SpPwd", txtSpPwd.Text.Trim());
                cmd.Parameters.AddWithValue("@UserId", GlobalVars.gnUserID);
                con.Open();
                cmd.ExecuteNonQuery();
            }
            MessageBox.Show("Special password saved.", "Alert Message!");
            DialogResult = DialogResult.OK;
            Close();
        }

        private void InitializeComponent()
        {
            this.lblPwd = new System.Windows.Forms.Label();
            this.txtSpPwd = new System.Windows.Forms.TextBox();
            this.lblConfirm = new System.Windows.Forms.Label();
            this.txtConfirm = new System.Windows.Forms.TextBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblPwd
            // 
            this.lblPwd.Location = new System.Drawing.Point(12, 15);
            this.lblPwd.Name = "lblPwd";
            this.lblPwd.Size = new System.Drawing.Size(120, 20);
            this.lblPwd.Text = "Special Password";
            // 
            // txtSpPwd
            // 
            this.txtSpPwd.Location = new System.Drawing.Point(138, 12);
            this.txtSpPwd.MaxLength = 25;
            this.txtSpPwd.Name = "txtSpPwd";
            this.txtSpPwd.Size = new System.Drawing.Size(150, 22);
            this.txtSpPwd.TabIndex = 0;
            this.txtSpPwd.UseSystemPasswordChar = true;
            // 
            // lblConfirm
            // 
            this.lblConfirm.Location = new System.Drawing.Point(12, 45);
            this.lblConfirm.Name = "lblConfirm";
            this.lblConfirm.Size = new System.Drawing.Size(120, 20);
            this.lblConfirm.Text = "Confirm Password";
            // 
            // txtConfirm
            // 
            this.txtConfirm.Location = new System.Drawing.Point(138, 42);
            this.txtConfirm.MaxLength = 25;
            this.txtConfirm.Name = "txtConfirm";
            this.txtConfirm.Size = new System.Drawing.Size(150, 22);
            this.txtConfirm.TabIndex = 1;
            this.txtConfirm.UseSystemPasswordChar = true;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(132, 76);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 26);
            this.btnSave.TabIndex = 2;
            this.btnSave.Text = "&Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(213, 76);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 26);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "&Cancel";
            // 
            // frmSetSpPwd
            // 
            this.AcceptButton = this.btnSave;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(304, 114);
            this.Controls.Add(this.lblPwd);
            this.Controls.Add(this.txtSpPwd);
            this.Controls.Add(this.lblConfirm);
            this.Controls.Add(this.txtConfirm);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSetSpPwd";
            this.ShowInTaskbar = false;
            this.Text = "Set Special Password";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
