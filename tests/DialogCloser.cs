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

namespace Tests
{
    /// <summary>Runs a test body that drives screens on its own STA thread, as the program's UI thread is, and rethrows what it threw.</summary>
    public static class Sta
    {
        public static void Run(Action body)
        {
            Exception error = null;
            System.Threading.Thread thread = new System.Threading.Thread(() =>
            {
                try
                {
                    body();
                }
                catch (Exception ex)
                {
                    error = ex;
                }
            });
            thread.SetApartmentState(System.Threading.ApartmentState.STA);
            thread.Start();
            thread.Join();
            if (error != null)
            {
                System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(error).Throw();
            }
        }
    }
}
