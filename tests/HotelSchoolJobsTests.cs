using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Liabrary;
using Xunit;

namespace Tests
{
    /// <summary>The hotel, restaurant and school jobs driven through their screens as a user does.</summary>
    [Collection("SqlServer")]
    public class HotelSchoolJobsTests
    {
        public HotelSchoolJobsTests(SqlServerFixture server)
        {
        }

        /// <summary>A restaurant menu saved with its dish lines (Refresh lists the FINISH items) and then deleted with the Delete
        /// button: the menu and its lines are gone from the year's database.</summary>
        [Fact]
        public void Menu_Deleted_GoesWithItsLines()
        {
            Sta.Run(() =>
            {
                LiabraryScreensTests.PrepareCompany();
                string cDb = GlobalVars.gCurDatabase + ".dbo.";
                int nTypeId = BaseClass.ExecScalarParam("Insert Into " + cDb + "ProdTypeMst (ProdTypeName) Values (@p0); Select Max(ProdTypeId) From " + cDb + "ProdTypeMst", "FINISH").ToInt32();
                BaseClass.ExecuteSQLParam("Insert Into " + cDb + "ItemMst (ItemName, ItemCode, ProdTypeId, SaleRate) Values (@p0, @p1, @p2, 120)", "MENU TEST DISH", "MTD", nTypeId);
                Form frmMdi = LiabraryScreensTests.NewMdi();
                using (DialogCloser closer = new DialogCloser())
                {
                    frmNavigation frm = (frmNavigation)BaseClass.OpenChildForm(frmMdi, "Transaction.frmMenuMst", "MENU", null, "mnuMenuMst");
                    LiabraryScreensTests.Pump(1000);
                    frm.msgUpdateAlert = frm.msgDeleteAlert = frm.msgInsertAfterSave = false;
                    frm.RaiseInsert_Click();
                    LiabraryScreensTests.Pump(300);
                    LiabraryScreensTests.Enter(LiabraryScreensTests.Find<Control>(frm, "txtSerialNo"), "91");
                    LiabraryScreensTests.Enter(LiabraryScreensTests.Find<Control>(frm, "txtMenuType"), "TEST MENU");
                    LiabraryScreensTests.Find<Button>(frm, "btnRefresh").PerformClick();
                    LiabraryScreensTests.Pump(300);
                    frm.RaiseSave_Click();
                    LiabraryScreensTests.Pump(1000);
                    int nMenuId = BaseClass.ExecScalar("Select HotelMenuId From " + cDb + "HotelMenuMst Where SerialNo = 91").ToInt32();
                    Assert.True(BaseClass.ExecScalar("Select Count(*) From " + cDb + "HotelMenuDet Where HotelMenuId = " + nMenuId).ToInt32() > 0);

                    LiabraryScreensTests.Click(frm, "btnDelete", 1500);
                    Assert.Equal("0,0", BaseClass.ExecScalar("Select Count(*) From " + cDb + "HotelMenuMst Where HotelMenuId = " + nMenuId).Tostring() + "," +
                        BaseClass.ExecScalar("Select Count(*) From " + cDb + "HotelMenuDet Where HotelMenuId = " + nMenuId).Tostring());
                    frm.Close();
                }
                frmMdi.Close();
                BaseClass.ExecuteSQLParam("Delete From " + cDb + "ItemMst Where ItemName = @p0", "MENU TEST DISH");
            });
        }

        /// <summary>A room type saved through Room Type Master lists in its View (the list reads the common database's copy).</summary>
        [Fact]
        public void RoomType_Saved_ListsInView()
        {
            Sta.Run(() =>
            {
                LiabraryScreensTests.PrepareCompany();
                Form frmMdi = LiabraryScreensTests.NewMdi();
                using (DialogCloser closer = new DialogCloser())
                {
                    frmNavigation frm = (frmNavigation)BaseClass.OpenChildForm(frmMdi, "Transaction.frmRoomTypeMst", "ROOM", null, "mnuRoomTypeMst");
                    LiabraryScreensTests.Pump(1000);
                    frm.msgUpdateAlert = frm.msgInsertAfterSave = false;
                    frm.RaiseInsert_Click();
                    LiabraryScreensTests.Pump(300);
                    LiabraryScreensTests.Enter(LiabraryScreensTests.Find<Control>(frm, "cboRoomTypeName"), "VIEW TEST SUITE");
                    frm.RaiseSave_Click();
                    LiabraryScreensTests.Pump(1000);
                    Assert.Contains("VIEW TEST SUITE", ViewList(frm));
                    frm.Close();
                }
                frmMdi.Close();
                BaseClass.ExecuteSQLParam("Delete From " + GlobalVars.gCurDatabase + ".dbo.RoomTypeMst Where RoomTypeName = @p0; Delete From " + GlobalVars.gComDatabase + ".dbo.RoomTypeMst Where RoomTypeName = @p0", "VIEW TEST SUITE");
            });
        }

        /// <summary>A production formula with two item lines typed into its grid (the grid the load-time View leaves read-only is
        /// open again in Add): both RecipeDet lines are saved.</summary>
        [Fact]
        public void ProductionFormula_TakesTwoLines()
        {
            Sta.Run(() =>
            {
                LiabraryScreensTests.PrepareCompany();
                string cDb = GlobalVars.gCurDatabase + ".dbo.";
                BaseClass.ExecuteSQLParam("Insert Into " + cDb + "ItemMst (ItemName, ItemCode) Values (@p0, @p1); Insert Into " + cDb + "ItemMst (ItemName, ItemCode) Values (@p2, @p3)",
                    "FORMULA FLOUR", "FFL", "FORMULA SUGAR", "FSU");
                Form frmMdi = LiabraryScreensTests.NewMdi();
                using (DialogCloser closer = new DialogCloser())
                {
                    frmNavigation frm = (frmNavigation)BaseClass.OpenChildForm(frmMdi, "Transaction.frmRecipeMst", "RECP", null, "mnuRecipeMst");
                    LiabraryScreensTests.Pump(1000);
                    frm.msgUpdateAlert = frm.msgInsertAfterSave = false;
                    frm.RaiseInsert_Click();
                    LiabraryScreensTests.Pump(300);
                    LiabraryScreensTests.Enter(LiabraryScreensTests.Find<Control>(frm, "txtRecName"), "FORMULA TEST CAKE");
                    DataGridView grd = LiabraryScreensTests.Find<DataGridView>(frm, "grdPurcChln");
                    grd.Focus();
                    foreach (string[] line in new[] { new[] { "FORMULA FLOUR", "2", "40" }, new[] { "FORMULA SUGAR", "1", "45" } })
                    {
                        GridKeys.Enter(grd, "colItemId", line[0]);
                        GridKeys.Enter(grd, "ColQty", line[1]);
                        GridKeys.Enter(grd, "ColRate", line[2]);
                    }
                    frm.RaiseSave_Click();
                    LiabraryScreensTests.Pump(1000);
                    Assert.Equal("FORMULA FLOUR,2,80; FORMULA SUGAR,1,45", Rows("Select ItemMst.ItemName, RecipeDet.Qty, RecipeDet.Amount From " + cDb + "RecipeDet Inner Join " + cDb +
                        "ItemMst On ItemMst.ItemId = RecipeDet.ItemId Where RecipeDet.RecipeId = (Select RecipeId From " + cDb + "RecipeMst Where RecName = 'FORMULA TEST CAKE') Order By RecipeDet.SrNo"));
                    frm.Close();
                }
                frmMdi.Close();
            });
        }

        /// <summary>A subject with two standard/faculty lines typed into its grid: both SubjectDet lines are saved.</summary>
        [Fact]
        public void Subject_KeepsItsTwoLines()
        {
            Sta.Run(() =>
            {
                LiabraryScreensTests.PrepareCompany();
                string cDb = GlobalVars.gCurDatabase + ".dbo.";
                BaseClass.ExecuteSQLParam("Insert Into " + cDb + "StandardMst (StandardName) Values (@p0); Insert Into " + cDb + "StandardMst (StandardName) Values (@p1); " +
                    "Insert Into " + cDb + "FacultyMst (FacultyName) Values (@p2)", "SUBJECT TEST STD 1", "SUBJECT TEST STD 2", "SUBJECT TEST TEACHER");
                Form frmMdi = LiabraryScreensTests.NewMdi();
                using (DialogCloser closer = new DialogCloser())
                {
                    frmNavigation frm = (frmNavigation)BaseClass.OpenChildForm(frmMdi, "Liabrary.frmSubjectMst", null, null, "mnuSubject");
                    LiabraryScreensTests.Pump(1000);
                    frm.msgUpdateAlert = false;
                    frm.RaiseInsert_Click();
                    LiabraryScreensTests.Pump(300);
                    LiabraryScreensTests.Enter(LiabraryScreensTests.Find<Control>(frm, "cboSubjectName"), "SUBJECT TEST PHYSICS");
                    DataGridView grd = LiabraryScreensTests.Find<DataGridView>(frm, "grdSubjectDet");
                    grd.Focus();
                    foreach (string cStandard in new[] { "SUBJECT TEST STD 1", "SUBJECT TEST STD 2" })
                    {
                        GridKeys.Enter(grd, "ColStandardId", cStandard);
                        GridKeys.Enter(grd, "ColFacultyId", "SUBJECT TEST TEACHER");
                    }
                    frm.RaiseSave_Click();
                    LiabraryScreensTests.Pump(1000);
                    Assert.Equal("SUBJECT TEST STD 1,SUBJECT TEST TEACHER; SUBJECT TEST STD 2,SUBJECT TEST TEACHER", Rows("Select StandardMst.StandardName, FacultyMst.FacultyName From " + cDb +
                        "SubjectDet Inner Join " + cDb + "StandardMst On StandardMst.StandardId = SubjectDet.StandardId Inner Join " + cDb + "FacultyMst On FacultyMst.FacultyId = SubjectDet.FacultyId " +
                        "Where SubjectDet.SubjectId = (Select SubjectId From " + cDb + "SubjectMst Where SubjectName = 'SUBJECT TEST PHYSICS') Order By SubjectDet.SrNo"));
                    frm.Close();
                }
                frmMdi.Close();
            });
        }

        /// <summary>Restaurant Bill Entry: once table R9 is chosen, its lines grid offers a line to type the first dish into (the new
        /// bill's lines follow it).</summary>
        [Fact]
        public void RestaurantBill_TableChosen_GridTakesALine()
        {
            Sta.Run(() =>
            {
                LiabraryScreensTests.PrepareCompany();
                string cDb = GlobalVars.gCurDatabase + ".dbo.";
                int nBookId = BaseClass.ExecScalarParam("Insert Into " + cDb + "AccMst (AccName, AccType, BookChr) Values (@p0, 'SALES BOOK', 'R'); Select Max(AccId) From " + cDb + "AccMst", "RESTAURANT BOOK").ToInt32();
                int nTableId = BaseClass.ExecScalarParam("Insert Into " + cDb + "TableMst (TableNo, BookId) Values (@p0, @p1); Select Max(TableId) From " + cDb + "TableMst", "R9", nBookId).ToInt32();
                Form frmMdi = LiabraryScreensTests.NewMdi();
                using (DialogCloser closer = new DialogCloser())
                {
                    Form frm = BaseClass.OpenChildForm(frmMdi, "Transaction.frmHotelBillMstNew", "RSAL", new object[] { "SALE", "RSAL" }, "mnuRestBillEntry");
                    LiabraryScreensTests.Pump(1000);
                    ComboBox cboTable = LiabraryScreensTests.Find<ComboBox>(frm, "cboTableId");
                    cboTable.Focus();
                    cboTable.SelectedValue = nTableId;
                    DataGridView grd = LiabraryScreensTests.Find<DataGridView>(frm, "grdSaleDet");
                    grd.Focus();
                    LiabraryScreensTests.Pump(300);
                    Assert.True(grd.AllowUserToAddRows && grd.Rows.Count > 0 && grd.CurrentCell != null);
                    frm.Close();
                }
                frmMdi.Close();
                BaseClass.ExecuteSQLParam("Delete From " + cDb + "TableMst Where TableId = @p0; Delete From " + cDb + "AccMst Where AccId = @p1", nTableId, nBookId);
            });
        }

        /// <summary>Batchwise Fees: a batch of a one-year course typed in (course, from and to date): the screen draws its caption
        /// header and, on leaving the To date, lists the year with one line per income account; the batch saves with them.</summary>
        [Fact]
        public void BatchFees_OpensAndSaves()
        {
            Sta.Run(() =>
            {
                LiabraryScreensTests.PrepareCompany();
                string cCom = GlobalVars.gComDatabase + ".dbo.";
                int nCourseId = BaseClass.ExecScalarParam("Insert Into " + cCom + "MainCourseMst (MainCourseName) Values (@p0); Select Max(MainCourseId) From " + cCom + "MainCourseMst", "FEES TEST COURSE").ToInt32();
                int nStdId = BaseClass.ExecScalarParam("Insert Into " + cCom + "StandardMst (StandardName) Values (@p0); Select Max(StandardId) From " + cCom + "StandardMst", "FEES TEST YEAR 1").ToInt32();
                BaseClass.ExecuteSQLParam("Insert Into " + cCom + "MainCourseDet (MainCourseId, StandardId, Months, Terms) Values (@p0, @p1, 12, 2)", nCourseId, nStdId);
                Form frmMdi = LiabraryScreensTests.NewMdi();
                using (DialogCloser closer = new DialogCloser())
                {
                    frmNavigation frm = (frmNavigation)BaseClass.OpenChildForm(frmMdi, "Liabrary.frmFeesBatchMst", "FEES", null, "mnuFeesBatchMst");
                    LiabraryScreensTests.Pump(1000);
                    frm.msgUpdateAlert = frm.msgInsertAfterSave = false;
                    frm.RaiseInsert_Click();
                    LiabraryScreensTests.Pump(300);
                    DataGridView grdSub = LiabraryScreensTests.Find<DataGridView>(frm, "grdFeesSubDet");
                    using (System.Drawing.Bitmap bmp = new System.Drawing.Bitmap(grdSub.Width, grdSub.Height))
                    {
                        grdSub.DrawToBitmap(bmp, new System.Drawing.Rectangle(0, 0, grdSub.Width, grdSub.Height));
                    }
                    ComboBox cboCourse = LiabraryScreensTests.Find<ComboBox>(frm, "cboMainCourseId");
                    cboCourse.Focus();
                    cboCourse.SelectedValue = nCourseId;
                    LiabraryScreensTests.Leave(cboCourse);
                    foreach (string[] box in new[] { new[] { "txtFDate", "01/06/2024" }, new[] { "txtTDate", "31/05/2025" } })
                    {
                        Control txt = LiabraryScreensTests.Find<Control>(frm, box[0]);
                        txt.Focus();
                        LiabraryScreensTests.Enter(txt, box[1]);
                    }
                    LiabraryScreensTests.Pump(300);
                    frm.RaiseSave_Click();
                    LiabraryScreensTests.Pump(1000);
                    Assert.Equal("FEES TEST COURSE-2024-2025," + nStdId, Rows("Select FeesMst.FeesName, FeesDet.StandardId From " + cCom + "FeesMst Inner Join " + cCom +
                        "FeesDet On FeesDet.FeesId = FeesMst.FeesId Where FeesMst.MainCourseId = " + nCourseId));
                    frm.Close();
                }
                frmMdi.Close();
            });
        }

        /// <summary>The rows of cSql, "; " between rows and "," between values.</summary>
        static string Rows(string cSql)
        {
            DataTable dt = new DataTable();
            BaseClass.FillTable(dt, cSql);
            return string.Join("; ", dt.Rows.Cast<DataRow>().Select(r => string.Join(",", r.ItemArray.Select(o => o.Tostring()))));
        }

        /// <summary>Clicks View and reads the selection list it shows (every cell of its rows), then closes the list.</summary>
        static string ViewList(frmNavigation frm)
        {
            string cList = "";
            using (Timer reader = new Timer { Interval = 100 })
            {
                reader.Tick += (s, e) =>
                {
                    foreach (Form dlg in Application.OpenForms.Cast<Form>().Where(f => f is frmSelectionList).ToList())
                    {
                        reader.Stop();
                        DataGridView grd = (DataGridView)dlg.Controls.Find("grdSelection", true).Single();
                        cList = string.Join("; ", grd.Rows.Cast<DataGridViewRow>().Select(r => string.Join(",", r.Cells.Cast<DataGridViewCell>().Select(c => c.Value.Tostring()))));
                        dlg.Close();
                    }
                };
                reader.Start();
                LiabraryScreensTests.Click(frm, "btnView", 1000);
            }
            return cList;
        }
    }
}
