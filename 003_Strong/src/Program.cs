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
            // BaseForm's message filter (message box keys) serves the start's dialogs too, before any screen is opened.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(BaseForm).TypeHandle);
            if (BaseClass.StartUp())
            {
                Application.Run(new frmMDI());
            }
        }
    }
}
