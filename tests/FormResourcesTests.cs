/*
 * Opens, one at a time, each non-abstract Form type in the main library and the Reports and
 * Transaction assemblies that has an embedded .resources stream named after it. Any
 * MissingManifestResourceException or InvalidCastException found anywhere in an exception's chain
 * is recorded; other exceptions are passed over. The forms open in an off-screen MDI parent while
 * a DialogCloser runs. The test passes only if at least one form opened and no resource failure
 * was recorded.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;
using Liabrary;
using Xunit;

namespace Tests
{
    [Collection("SqlServer")]
    public class FormResourcesTests
    {
        public FormResourcesTests(SqlServerFixture server)
        {
        }

        /// <summary>Every built form that ships a .resx opens through OpenChildForm without a resource error: its designer finds every
        /// list, query, image and icon it asks for.</summary>
        [Fact]
        public void FormsWithResources_OpenWithoutResourceErrors()
        {
            Sta.Run(() =>
            {
                // Runs once before any form opens; IsAdminUser stays set for the whole loop.
                BaseClass.UpdateTables();
                GlobalVars.IsAdminUser = true;
                List<string> failures = new List<string>();
                int nOpened = 0;
                // The parent is shown at -5000,-5000 and kept out of the taskbar, so the forms it
                // hosts are shown without appearing on screen.
                Form frmMdi = new Form { IsMdiContainer = true, StartPosition = FormStartPosition.Manual, Location = new System.Drawing.Point(-5000, -5000), ShowInTaskbar = false };
                frmMdi.Show();
                using (DialogCloser closer = new DialogCloser())
                {
                    foreach (Assembly asm in new[] { typeof(BaseClass).Assembly, Assembly.Load("Reports"), Assembly.Load("Transaction") })
                    {
                        // Skips the .Properties. streams and keeps those whose name, less
                        // ".resources", can name a type; for example,
                        // "Transaction.frmPurcMst.resources" gives "Transaction.frmPurcMst".
                        foreach (string cResource in asm.GetManifestResourceNames().Where(n => n.EndsWith(".resources") && !n.Contains(".Properties.")))
                        {
                            string cType = cResource.Substring(0, cResource.Length - ".resources".Length);
                            Type oType = asm.GetType(cType);
                            // Names with no matching type, non-form types and abstract forms are
                            // skipped and are not counted in nOpened.
                            if (oType == null || !typeof(Form).IsAssignableFrom(oType) || oType.IsAbstract) continue;
                            try
                            {
                                Form frm = BaseClass.OpenChildForm(frmMdi, cType, null, null, "");
                                // DoEvents lets the messages queued by opening the form run, so
                                // resource lookups made after the open also surface inside this
                                // try.
                                Application.DoEvents();
                                nOpened++;
                                if (frm != null && !frm.IsDisposed) frm.Close();
                            }
                            catch (Exception ex)
                            {
                                // Walks the inner exceptions, since the resource error may be
                                // wrapped by outer ones; only the first matching error in a chain
                                // is recorded for a form.
                                for (Exception e = ex; e != null; e = e.InnerException)
                                {
                                    if (e is MissingManifestResourceException || e is InvalidCastException)
                                    {
                                        failures.Add(cType + ": " + e.GetType().Name + " " + e.Message);
                                        break;
                                    }
                                }
                            }
                            // Forces a collection and waits for finalizers after each form, so
                            // closed forms are reclaimed before the next one opens.
                            GC.Collect();
                            GC.WaitForPendingFinalizers();
                        }
                    }
                }
                frmMdi.Close();
                // Guards against an empty pass: if no form had opened, the empty failure list
                // alone would let the test pass.
                Assert.True(nOpened > 0);
                // The assertion message lists each failure as "type: ExceptionName message", one
                // per line.
                Assert.True(failures.Count == 0, string.Join("\n", failures));
            });
        }
    }
}
