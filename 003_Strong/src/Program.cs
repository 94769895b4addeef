using System;
using System.Windows.Forms;
using Liabrary;

namespace Strong
{
    static class Program
    {
        /// <summary>Settings, tables, user and company-year first (BaseClass.StartUp), then the main window.</summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            if (BaseClass.StartUp())
            {
                Application.Run(new frmMDI());
            }
        }
    }
}
