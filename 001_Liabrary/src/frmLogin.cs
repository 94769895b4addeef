using System;
using System.Windows.Forms;

namespace Liabrary
{
    /// <summary>The sign-in at the start when UserMst holds more than one user: user name and password from User Master.</summary>
    public partial class frmLogin : Form
    {
        /// <summary>The UserMst row of the user who signed in; 0 until then.</summary>
        public int nUserId;

        public frmLogin()
        {
            InitializeComponent();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>Goes on only when the name and password match a UserMst row; otherwise says so and asks again.</summary>
        private void btnProceed_Click(object sender, EventArgs e)
        {
            nUserId = BaseClass.ExecScalarParam("Select Top 1 UserId from " + GlobalVars.gComDatabase + ".dbo.UserMst Where UserName = @p0 And isnull(UserPwd,'') = @p1 Order By UserId",
                txtUserName.Text.Trim(), txtPassword.Text.Trim()).ToInt32();
            if (nUserId == 0)
            {
                MessageBox.Show("Invalid user name or password", "Alert Message!");
                txtPassword.Text = "";
                txtPassword.Focus();
                return;
            }

            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
