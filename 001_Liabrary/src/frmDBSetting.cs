/*
 * Lets the user pick a SQL Server instance, a folder and a database name, then stores the
 * connection settings in GlobalVars and writes them through FileManagement.SetXMLValue. On load,
 * running Windows services fill the server list and Proceed starts disabled. setDbName keeps
 * txtDBPath in step with the folder and txtDBName, and Proceed checks both before InitializeValues
 * saves them.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.ServiceProcess;
using System.IO;

namespace Liabrary
{
    public partial class frmDBSetting : Form
    {
        public frmDBSetting()
        {
            InitializeComponent();
        }

        private void frmDBSetting_Load(object sender, EventArgs e)
        {
            GetSqlInstances();
            btnProceed.Enabled = false;
        }
        private void GetSqlInstances()
        {
            string ServiceName = string.Empty;
            bool IsInstanceFound = false;
            ServiceController[] sSC;
            try
            {
                sSC = ServiceController.GetServices();
            }
            catch (Exception)
            {
                // No Windows service list (Mono): the instance is typed in the box.
                sSC = new ServiceController[0];
            }
            string MachineName = "";

            // Service names are upper-cased before matching, so the tests ignore case; Status is
            // compared by its enum name.
            foreach (ServiceController sc in sSC)
            {
                if (sc == null) continue;

                ServiceName = sc.ServiceName.ToString().Trim().ToUpper();

                // A running service such as MSSQL$SQLEXPRESS matches here and adds the machine
                // name with the SqlExpress suffix, only once however many such services run.
                if ((sc.Status.ToString().Trim() == "Running" && ServiceName.Contains("SQL") && ServiceName.Contains("EXPRESS")))
                {
                    MachineName = System.Environment.MachineName + "\\SqlExpress";
                    if (!cboServerName.Items.Contains(MachineName))
                        cboServerName.Items.Add(MachineName);
                    IsInstanceFound = true;
                }
                else if ((sc.Status.ToString().Trim() == "Running" && ServiceName.Contains("SQL") && ServiceName.Contains("SERVER")))
                {
                    // A default instance service such as MSSQLSERVER adds the bare machine name,
                    // while analysis and agent services that also contain SERVER are skipped.
                    if (ServiceName.Contains("OLAPSERVICE") == false && ServiceName.Contains("AGENT") == false)
                    {
                        MachineName = System.Environment.MachineName;
                        cboServerName.Items.Add(MachineName);
                        IsInstanceFound = true;
                    }
                }
                else if ((sc.Status.ToString().Trim() == "Running" && ServiceName.Contains("SQL") && ServiceName.Contains("SERVER") == false && ServiceName.Contains("EXPRESS") == false && ServiceName.Contains("FDLAUNCHER") == false && ServiceName.Contains("BROWSER") == false && ServiceName.Contains("WRITER") == false))
                {
                    // Other running SQL services that avoid the excluded words are listed by
                    // service name but do not count as a found instance for the alert below.
                    cboServerName.Items.Add(ServiceName);
                }
            }
            if (IsInstanceFound == false)
            {
                string strMessage = "There are no SQL Server instances present on this machine!\n or SQL Server Service status is stop";
                MessageBox.Show(strMessage, "Alert Message!");
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void btnProceed_Click(object sender, EventArgs e)
        {
            // With no folder chosen, setDbName builds a path starting with a backslash, e.g.
            // \Main.mdf, which is rejected here; the blank test runs first so Substring never sees
            // an empty string.
            if (txtDBPath.Text.Trim() == "" || txtDBPath.Text.Substring(0, 1) == @"\")
            {
                MessageBox.Show("Please select database path","Alert Message!");
                btnSelectDBPath.Focus();
                return;
            }

            if (txtDBName.Text.Trim() == "")
            {
                MessageBox.Show("Database name cannot be blank","Alert Message!");
                txtDBName.Focus();
                return;
            }

            DialogResult = DialogResult.OK;
            InitializeValues();
            Close();
        }

        private void btnSelectDBPath_Click(object sender, EventArgs e)
        {
            if (dialogDBPath.ShowDialog() == DialogResult.OK)
            {
                // Cancelling the folder dialog disables Proceed again.
                btnProceed.Enabled = true;
                setDbName();
            }
            else
            {
                btnProceed.Enabled = false;
            }
        }

        private void txtDBName_TextChanged(object sender, EventArgs e)
        {
            setDbName();
        }        

        private void InitializeValues()
        {
            GlobalVars.gServerName = cboServerName.Text;
            GlobalVars.gComDatabaseWithPath = txtDBPath.Text;
            GlobalVars.gSqlUserName =  txtUserName.Text.Tostring().Trim();
            GlobalVars.gSqlUserPassword =  txtPassword.Text.Tostring().Trim();
            // Splitting on backslash isolates the file name: C:\DATA\MAIN.mdf gives C:, DATA and
            // MAIN.mdf, so final is C:\DATA\, the folder created if missing.
            string[] context = txtDBPath.Text.Split('\\');
            string final = txtDBPath.Text.Substring(0, txtDBPath.Text.Length - context.Last().Length);
            if (!Directory.Exists(final))
            {
                Directory.CreateDirectory(final);
            }

            // A path with no backslash gives one part; the message shows but the method carries
            // on.
            if (context.Length == 1)
            {
                System.Windows.Forms.MessageBox.Show("Enter database name with path");
            }

            // The database name is the file name up to its first dot, so MAIN.mdf becomes MAIN.
            GlobalVars.gComDatabase = context.Last();
            string[] ldbName = GlobalVars.gComDatabase.Split('.');
            GlobalVars.gComDatabase = ldbName.First();

            FileManagement.SetXMLValue("SERVER", GlobalVars.gServerName);
            FileManagement.SetXMLValue("DATABASE", GlobalVars.gComDatabase);
            FileManagement.SetXMLValue("DATABASEPATH", GlobalVars.gComDatabaseWithPath);
            FileManagement.SetXMLValue("SQLUSER", GlobalVars.gSqlUserName);
            FileManagement.SetXMLValue("SQLPASSWORD", GlobalVars.gSqlUserPassword);
            GlobalVars.gLicenseKey = FileManagement.GetXMLValue("LICENSEKEY").ToString();
            Close();
        }

        private void setDbName()
        {
            // A blank name defaults to Main. Setting txtDBName.Text raises TextChanged, which
            // calls this method again; that inner pass assigns the same text, so no further event
            // follows.
            txtDBName.Text = txtDBName.Text.Trim() == "" ? "Main" : txtDBName.Text.Trim();
            // The folder plus name and .mdf, e.g. C:\DATA and MAIN give C:\DATA\MAIN.mdf.
            txtDBPath.Text = dialogDBPath.SelectedPath.Trim() + "\\" + txtDBName.Text.Trim() + ".mdf";
        }
    }
}
