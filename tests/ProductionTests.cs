using System;
using System.Reflection;
using System.Windows.Forms;
using Liabrary;
using Xunit;

namespace Tests
{
    /// <summary>Production driven through its screen as a user does.</summary>
    [Collection("SqlServer")]
    public class ProductionTests
    {
        public ProductionTests(SqlServerFixture server)
        {
        }

        /// <summary>Production From Recipe Y, the recipe typed into its combo and left with Tab: Recipe Qty shows the recipe's
        /// quantity and ProdMst.RecQty is saved with it.</summary>
        [Fact]
        public void Production_RecipePicked_TakesItsQuantity()
        {
            Sta.Run(() =>
            {
                LiabraryScreensTests.PrepareCompany();
                string cDb = GlobalVars.gCurDatabase + ".dbo.";
                int nRecipeId = BaseClass.ExecScalarParam("Insert Into " + cDb + "RecipeMst (RecName, RecQty, Entry, Code, SerialNo) Values (@p0, 100, 'RECP', '', 1); " +
                    "Select Max(RecipeId) From " + cDb + "RecipeMst", "PROD TEST RECIPE").ToInt32();
                Form frmMdi = LiabraryScreensTests.NewMdi();
                using (DialogCloser closer = new DialogCloser())
                {
                    frmNavigation frm = (frmNavigation)BaseClass.OpenChildForm(frmMdi, "Transaction.frmProdMst", "PROD", null, "mnuProdMst");
                    LiabraryScreensTests.Pump(1000);
                    frm.msgInsertAfterSave = false;
                    frm.RaiseInsert_Click();
                    LiabraryScreensTests.Pump(300);
                    Control cboFromRecipe = LiabraryScreensTests.Find<Control>(frm, "cboFromRecipe");
                    cboFromRecipe.Focus();
                    LiabraryScreensTests.Enter(cboFromRecipe, "Y");
                    Control cboRecipeId = LiabraryScreensTests.Find<Control>(frm, "cboRecipeId");
                    cboRecipeId.Focus();
                    foreach (char c in "PROD TEST RECIPE")
                    {
                        Message msg = Message.Create(cboRecipeId.Handle, 0x102, (IntPtr)c, IntPtr.Zero);
                        typeof(Control).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(cboRecipeId, new object[] { msg });
                    }
                    HotelReservationTests.Key(cboRecipeId, Keys.Tab);
                    LiabraryScreensTests.Pump(300);
                    Assert.Equal(100, LiabraryScreensTests.Find<Control>(frm, "txtRecQty").Text.ToDouble());
                    frm.RaiseSave_Click();
                    LiabraryScreensTests.Pump(1000);
                    Assert.Equal(100, BaseClass.ExecScalar("Select RecQty From " + cDb + "ProdMst Where RecipeId = " + nRecipeId).ToDouble());
                    frm.Close();
                }
                frmMdi.Close();
            });
        }
    }
}
