using System;
using System.Linq;
using System.Windows.Forms;

namespace Tests
{
    /// <summary>Closes every modal dialog (message boxes, pickers) that a screen opens while a test drives it, so the test does not
    /// wait for a user; the closed dialog answers as if its window were closed (Cancel).</summary>
    public sealed class DialogCloser : IDisposable
    {
        readonly Timer timer = new Timer();
        public int Closed;

        public DialogCloser()
        {
            timer.Interval = 300;
            timer.Tick += (s, e) =>
            {
                foreach (Form frm in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    Closed++;
                    frm.Close();
                }
            };
            timer.Start();
        }

        public void Dispose()
        {
            timer.Stop();
            timer.Dispose();
        }
    }
}
