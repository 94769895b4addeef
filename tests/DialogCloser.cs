using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Tests
{
    /// <summary>Closes, on a WinForms timer, every open form that is not the test's own (message boxes and dialogs a screen
    /// shows modally, which would block under Xvfb); Shown lists the title and texts of each one it closed.</summary>
    public sealed class DialogCloser : IDisposable
    {
        readonly Timer timer = new Timer();
        readonly Func<Form, bool> isOwn;
        public readonly List<string> Shown = new List<string>();

        public DialogCloser(Func<Form, bool> isOwn)
        {
            this.isOwn = isOwn;
            timer.Interval = 200;
            timer.Tick += (s, e) => CloseOthers();
            timer.Start();
        }

        void CloseOthers()
        {
            foreach (Form frm in Application.OpenForms.Cast<Form>().ToList())
            {
                if (isOwn(frm) || frm.IsDisposed)
                {
                    continue;
                }
                // Mono's message box draws its text itself; it keeps it in a string field.
                string cMessage = string.Join(" ", frm.GetType().GetFields(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                    .Where(f => f.FieldType == typeof(string)).Select(f => f.GetValue(frm) as string).Where(p => !string.IsNullOrEmpty(p) && p != frm.Text));
                Shown.Add((frm.Text + ": " + cMessage + " " + string.Join(" ", Texts(frm))).Trim());
                frm.Close();
            }
        }

        static IEnumerable<string> Texts(Control control)
        {
            foreach (Control child in control.Controls)
            {
                if (!(child is Button) && child.Text.Trim() != "")
                {
                    yield return child.Text.Trim();
                }
                foreach (string cText in Texts(child))
                {
                    yield return cText;
                }
            }
        }

        public void Dispose()
        {
            timer.Stop();
            timer.Dispose();
        }
    }
}
