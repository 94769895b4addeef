/*
 * Runs the student master screen on top of the frmNavigation base: it keeps a lookup table of all
 * students in the current database and one bound StudentMst entity, and moves between them as the
 * navigator buttons fire. FillViewTable rebuilds TblStudentMst with a name-ordered RecordNo, and
 * FilterStudentMst turns nSearchId into the entity placed in bindingSource, so the load, view,
 * insert, save and delete paths each end by setting nSearchId and calling one or both of them.
 * Saving first checks for a duplicate GR number and attaches an account id, then creates or edits
 * through StudentMstService. When the form is opened from a combo's new button, the matching
 * constructor stores that combo, loading prefills the student name, and a save refills the combo
 * and closes the form. Print and the F8 key share GetPrintTable, which joins the lookup masters
 * and adds company details plus a worded birth date and standard.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.IO;
using System.Data.SqlClient;
using Liabrary.Models;
using Liabrary.Models.Services;
using System.Resources;
using System.Web.UI.WebControls;
using System.Web.UI;
using System.Collections;
using OfficeOpenXml.FormulaParsing.Excel.Functions.RefAndLookup;
using System.Net.NetworkInformation;

namespace Liabrary
{
    public partial class frmStudentMstNEW : frmNavigation
    {
        /// <summary>
        /// Id of the record FilterStudentMst should load: 0 means pick the last row of
        /// TblStudentMst, a negative value means bind a blank new entity, and a positive value
        /// loads that student.
        /// </summary>
        protected int nSearchId { get; set; }
        /// <summary>
        /// Set only by the ZalverioCombo constructor; when not null, load prefills the name from it
        /// and a save refills it and closes the form.
        /// </summary>
        ZalverioCombo combo;
        /// <summary>
        /// Set only by the ZalverioMultiCombo constructor and used the same way; after a save its
        /// SelectedValue is set to the new StudentId.
        /// </summary>
        ZalverioMultiCombo MultiCombo;
        /// <summary>
        /// Set only by the grid column constructor; its Tag carries the name in and receives the
        /// saved StudentId on the way out.
        /// </summary>
        ZalverioComboColumn gridcombo;
        #region Declaration
        /// <summary>
        /// Service used for the single-record Details, Create, Edit and Delete calls; list data for
        /// navigation comes from plain SQL instead.
        /// </summary>
        protected Liabrary.Models.Services.StudentMstService StudentmstService = new Liabrary.Models.Services.StudentMstService();
        /// <summary>
        /// Navigation table filled by FillViewTable; its RecordNo and StudentId columns are what
        /// the first, previous, next and last buttons search through.
        /// </summary>
        protected DataTable TblStudentMst = new DataTable();
        /// <summary>
        /// The entity bound to bindingSource; FilterStudentMst replaces this instance, so code that
        /// keeps a reference across a navigation sees the old record.
        /// </summary>
        protected Liabrary.Models.StudentMst.StudentMst Studentmst = new Liabrary.Models.StudentMst.StudentMst();

        #endregion

        #region Constructor
        /// <summary>
        /// Plain constructor; the three overloads below do the same setup and then remember which
        /// kind of combo opened the form, so at most one of the combo fields is ever set.
        /// </summary>
        public frmStudentMstNEW()
        {          
            // Both base flags are set before InitializeComponent so they are already true while
            // the designer code builds and wires the controls.
            lEntityCore = lIsMaster = true;
            InitializeComponent();
        }

        public frmStudentMstNEW(ZalverioCombo COMBO)
        {
            lEntityCore = lIsMaster = true;
            InitializeComponent();
            combo = COMBO;
        }

        public frmStudentMstNEW(ZalverioMultiCombo MultiCOMBO)
        {
            lEntityCore = lIsMaster = true;
            InitializeComponent();
            MultiCombo = MultiCOMBO;
        }

        public frmStudentMstNEW(ZalverioComboColumn COMBO)
        {
            lEntityCore = lIsMaster = true;
            InitializeComponent();
            gridcombo = COMBO;
        }

        #endregion

        #region OnLoad

        /// <summary>
        /// Navigation load sequence: the view table must be filled before FilterStudentMst, because
        /// with nSearchId at 0 the filter picks the last row of that table.
        /// </summary>
        private async void frmStudentMstNEW_OnLoadNav(EventArgs e)
        {
            FillControlCenterArray();
            // Also sets nSearchId to the last student's id, which the following await then loads
            // and binds.
            this.FillViewTable();

            //Filter the data and display
            await FilterStudentMst();
            // Hooked here rather than in the designer so the F8 handler attaches once the
            // navigator is ready.
            this.bindingNavigator.KeyDown += BindingNavigator_KeyDown;

            // When opened from a combo's new button, the form goes straight into insert mode and
            // the typed text becomes the new student's name in both the entity and the name box.
            if (combo != null)
            {
                // RaiseInsert_Click binds a fresh entity first, so the name written on the next
                // line lands on the new record and not the loaded one.
                this.RaiseInsert_Click();
                ((Liabrary.Models.StudentMst.StudentMst)bindingSource.Current).StudentName = combo.Text;
                this.cboStudentName.Text = this.combo.Text;
            }
            else if (MultiCombo != null)
            {
                this.RaiseInsert_Click();
                ((Liabrary.Models.StudentMst.StudentMst)bindingSource.Current).StudentName = MultiCombo.Text;
                this.cboStudentName.Text = this.MultiCombo.Text;
            }
            else if (gridcombo != null)
            {
                // The grid column passes its text through Tag, and the name box is not set here;
                // frmStudentMstNEW_Load copies the Tag into it.
                this.RaiseInsert_Click();
                ((Liabrary.Models.StudentMst.StudentMst)bindingSource.Current).StudentName = gridcombo.Tag.ToString();
            }

        }

        #endregion

        #region Methods
        /// <summary>
        /// Rebuilds TblStudentMst from the current database and points nSearchId at the last row;
        /// RecordNo uses the same name order as the Order By, so row index plus one equals
        /// RecordNo.
        /// </summary>
        private void FillViewTable()
        {
            // Every column goes through isnull or a style 3 date convert, so missing values arrive
            // as empty strings and dates as text in dd/mm/yy form.
            string cSql = "Select isnull(StudentMst.StudentId,0) StudentId, isnull(StudentMst.StudentName,'') StudentName" 
                        +",isnull(StudentMst.GrNo,'') GrNo, convert(varchar(10),StudentMst.BirthDate,3) BirthDate"
                        +",isnull(StudentMst.BloodGroup,'') BloodGroup, isnull(StudentMst.Gender,'') Gender"
                        +",isnull(StudentMst.Nationality,'') Nationality, isnull(AcGrpMst.AcGrpName,'') AcGrpName"
                        +",isnull(StudentMst.FatherName,'') FatherName, isnull(StudentMst.MotherName,'') MotherName"
                        +",isnull(StudentMst.MobNo,'') MobNo, isnull(StudentMst.MobNo1,'') MobNo1"
                        +",isnull(StudentMst.Address1,'') Address1, isnull(StudentMst.Address2,'') Address2"
                        +",isnull(StudentMst.Street,'') Street,isnull(StudentMst.LandMark,'') LandMark"
                        +",isnull(AreaMst.AreaName,'') AreaName, isnull(StateMst.StateName,'') StateName" 
                        +",isnull(CityMst.CityName,'') CityName"
                        +",isnull(CountryMst.CountryName,'') CountryName, isnull(CategoryMst.CategoryName,'') CategoryName"
                        +",isnull(StudentMst.PinCode,'') PinCode, convert(varchar(10),StudentMst.JoiningDt,3) JoiningDt"
                        +",convert(varchar(10),StudentMst.ApplicationDt,3) ApplicationDt, convert(varchar(10),StudentMst.IssueDt,3) IssueDt"
                        +",isnull(StandardMst.StandardName,'') StandardName, isnull(StudentMst.LastStudied,'') LastStudied"
                        +",isnull(StudentMst.FailedSameClass,'') FailedSameClass, isnull(StudentMst.LastResult,'') LastResult"
                        +",isnull(StudentMst.Sub1,'') Sub1, isnull(StudentMst.Sub2,'') Sub2"
                        +",isnull(StudentMst.Sub3,'') Sub3, isnull(StudentMst.Sub4,'') Sub4"
                        +",isnull(StudentMst.Sub5,'') Sub5, isnull(StudentMst.Sub6,'') Sub6"
                        +",isnull(StudentMst.NCC,'') NCC, isnull(StudentMst.WorkDay,'') WorkDay"
                        +",isnull(StudentMst.PresentDay,'') PresentDay, isnull(StudentMst.GamePlayed,'') GamePlayed"
                        +",isnull(StudentMst.Achivement,'') Achivement, isnull(StudentMst.GeneralConduct,'') GeneralConduct"
                        +",isnull(StudentMst.LeavingReason,'') LeavingReason, isnull(StudentMst.BookNo,'') BookNo"
                        +",isnull(StudentMst.SrNo,'') SrNo, isnull(StudentMst.Remarks,'') Remarks"
                        +",ROW_NUMBER() OVER (ORDER BY StudentMst.StudentName) RecordNo"
                        +" From " + GlobalVars.gCurDatabase + ".dbo.StudentMst "
                        +" left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst on AreaMst.AreaId = StudentMst.AreaId "
                        +" left join " + GlobalVars.gCurDatabase + ".dbo.CityMst on CityMst.CityId = StudentMst.CityId "
                        +" left join " + GlobalVars.gCurDatabase + ".dbo.StateMst StateMst on StateMst.StateId = StudentMst.StateId "
                        +" left join " + GlobalVars.gCurDatabase + ".dbo.CountryMst CountryMst on CountryMst.CountryId = StudentMst.CountryId "
                        +" left join " + GlobalVars.gCurDatabase + ".dbo.CategoryMst on CategoryMst.CategoryId = StudentMst.CategoryId "
                        +" left join " + GlobalVars.gCurDatabase + ".dbo.StandardMst on StandardMst.StandardId = StudentMst.StandardId "
                        +" left join " + GlobalVars.gCurDatabase + ".dbo.AcGrpMst on AcGrpMst.AcGrpId = StudentMst.AcGrpId"
                        +" where isnull(StudentMst.StudentId,0) In ( select isnull(StudentId,0) from " + GlobalVars.gCurDatabase + ".dbo.StudentMst)"
                        +" Order By isnull(StudentMst.StudentName,'')";

            // Whatever TblStudentMst held before is refilled here; callers rely on it after every
            // save and delete so record numbers stay in step with the database.
            BaseClass.FillTable(TblStudentMst, cSql);
            // With three rows nIdx is 2 and nSearchId becomes the StudentId of the row with
            // RecordNo 3; an empty table gives -1 and nSearchId falls to 0.
            int nIdx = TblStudentMst.Rows.Count - 1;
            if (nIdx > -1)
            {
                nSearchId = TblStudentMst.Rows[nIdx]["StudentId"].ToInt32();
            }
            else
            {
                nSearchId = 0;
            }

        }
        /// <summary>
        /// Turns nSearchId into the bound entity: loads it through the service, finds its RecordNo
        /// in the view table, adds IssueDt and StandardId from a direct query, and binds the result
        /// or a blank entity.
        /// </summary>
        protected async Task FilterStudentMst()
        {
            // Zero means no particular record was asked for, so the last row of the view table is
            // used and its RecordNo taken as the current position.
            if (nSearchId == 0)
            {
                int nIdx = TblStudentMst.Rows.Count - 1;
                if (nIdx > -1)
                {
                    nSearchId = TblStudentMst.Rows[nIdx]["StudentId"].ToInt32();
                    if (TblStudentMst.Columns.Contains("RecordNo"))
                    {
                        nRecordNo = TblStudentMst.Rows[nIdx]["RecordNo"].ToInt32();
                    }
                }
            }
            // Negative ids, set by the insert handler, skip this whole block and fall through to a
            // blank entity below.
            if (nSearchId > 0)
            {
                Studentmst = await StudentmstService.Details(nSearchId);
                // The filter is used only to look up the RecordNo of one id and is cleared right
                // after, so the view table is left unfiltered for the navigation handlers.
                TblStudentMst.DefaultView.RowFilter = "StudentId = " + nSearchId.ToString();
                if (TblStudentMst.DefaultView.Count > 0)
                {
                    nRecordNo = TblStudentMst.DefaultView[0]["RecordNo"].ToInt32();
                }
                TblStudentMst.DefaultView.RowFilter = null;
                // The null-conditional access keeps a missing record from throwing; the name box
                // is then filled from whatever Tostring returns for null.
                this.cboStudentName.Text = (Studentmst?.StudentName).Tostring().Trim();

                // Reads IssueDt and StandardId straight from the table and writes them onto the
                // entity, overriding what Details returned.
                if (bindingSource.Current != null)
                {
                    using (DataTable tblStudMst = new DataTable())
                    {
                        string cSql = "Select isnull(StandardId,'') StandardId,IssueDt From " + GlobalVars.gCurDatabase + ".dbo.StudentMst Where isnull(StudentId,0) = " + nSearchId.ToString();
                        BaseClass.FillTable(tblStudMst, cSql);
                        if (tblStudMst.Rows.Count > 0)
                        {
                            // Only a date after year 1900 is copied, so a null or placeholder
                            // IssueDt in the row leaves the entity's own value in place.
                            if (tblStudMst.Rows[0]["IssueDt"].ToDateTime().Year > 1900)
                            {
                                Studentmst.IssueDt = tblStudMst.Rows[0]["IssueDt"].ToDateTime();
                            }                            

                            // A StandardId of 0 or less is skipped for the same reason, keeping
                            // the entity value.
                            if (tblStudMst.Rows[0]["standardId"].ToInt32() > 0)
                            {
                                Studentmst.StandardId = tblStudMst.Rows[0]["StandardId"].ToInt32();
                            }
                        }
                    }
                }

            }
            // Either the service found nothing or no positive id was requested; a blank entity is
            // bound so the form never binds null.
            if (Studentmst == null || nSearchId < 1)
            {
                Studentmst = new Liabrary.Models.StudentMst.StudentMst();
            }

            // Position is reset before the data source is swapped so the navigator does not keep a
            // position from the previous entity.
            this.bindingSource.Position = -1;
            bindingSource.DataSource = Studentmst;
            bindingNavigator.BindingSource = bindingSource;
        }

        /// <summary>
        /// Form Load runs only the combo prefill and the saved layout; the record itself is loaded
        /// by the navigation load handler.
        /// </summary>
        private void frmStudentMstNEW_Load(object sender, EventArgs e)
        {
            // Only one combo field can be set, so exactly one branch below copies the upper-cased
            // name into the name box.
            if (gridcombo != null || combo != null || MultiCombo != null)
            {
                if (combo != null)
                {
                cboStudentName.Text = combo.Text.Tostring().Trim().ToUpper();
                }
                else if (MultiCombo != null)
                {
                    cboStudentName.Text = MultiCombo.Text.Tostring().Trim().ToUpper();
                }
                else if (gridcombo != null)
                {
                    cboStudentName.Text = gridcombo.Tag.Tostring().Trim().ToUpper();
                }           

                // Sends a Tab keystroke so focus moves on from the control that has it, letting
                // that control's validation handlers run with the prefilled name.
                SendKeys.Send("{Tab}");
            }
            BaseClass.SetFormFromXML(this.Name, this);
        }

        #endregion

        /// <summary>
        /// Runs after the base save: stamps the user id by mode, writes through the service, then
        /// either hands the new record back to the calling combo and closes, or refreshes the
        /// navigation table.
        /// </summary>
        private void frmStudentMst_SaveAfter_Click(object sender, CancelEventArgs e)
        {
            // Add mode sets only CrtBy and Edit mode only MdfBy; any other mode stamps neither.
            if (Studentmst != null && nAddEditMode == (int)AddEditMode.Add)
            {
                Studentmst.CrtBy = GlobalVars.gnUserID;
            }
            else if (Studentmst != null && nAddEditMode == (int)AddEditMode.Edit)
            {
                Studentmst.MdfBy = GlobalVars.gnUserID;
            }
            // The choice between Edit and Create rests on StudentId, not on nAddEditMode, so an
            // entity that already has an id is always edited.
            if (Studentmst.StudentId != 0)
            {
                StudentmstService.Edit(Studentmst);
            }
            else
            {
                StudentmstService.Create(Studentmst);
                // StudentId is read back after Create so the refreshed view table can be
                // positioned on the new record below.
                nSearchId = Studentmst.StudentId.ToInt32();
            }     
            
            // Each combo branch refills the caller's list through UnitOfWork.FillCombo, passing
            // the combo in the argument slot for its own type, and closes this form.
            if (combo != null)
            {  //fill combo which is called from NEW Btn click on combo-combobox
                UnitOfWork us = new UnitOfWork();
                us.FillCombo(combo, null, null);

                this.Close();
            }
            if (MultiCombo != null)
            {  //fill combo which is called from NEW Btn click on combo-combobox
                UnitOfWork us = new UnitOfWork();
                us.FillCombo(null, null, null, MultiCombo, null);
                // The new StudentId is selected in the caller so its value matches the record just
                // saved.
                this.MultiCombo.SelectedValue = ((Liabrary.Models.StudentMst.StudentMst)this.bindingSource.Current).StudentId.ToInt32();
                this.Close();
            }
            if(gridcombo != null)
            {  //fill combo which is called from NEW Btn click on combo-combobox
                UnitOfWork us = new UnitOfWork();
                us.FillCombo(null, gridcombo, null);
                // The grid column gets the saved id through its Tag, the same field it used to
                // pass the name in.
                gridcombo.Tag = ((Liabrary.Models.StudentMst.StudentMst)this.bindingSource.Current).StudentId.ToInt32();
                this.Close();
            }
            // Reached for normal saves; the view table is refilled first so SetRecordNo can find
            // the saved id among the new record numbers.
            FillViewTable();
            SetRecordNo(TblStudentMst, "StudentId", Studentmst.StudentId.ToInt32());

        }

        private void txtStudentName_KeyDown(object sender, KeyEventArgs e)
        {
           
        }

        /// <summary>
        /// Runs after the base insert: binds a blank entity, then lists names that exist in the
        /// common database but not yet in the current one, so an existing student can be picked
        /// instead of typed.
        /// </summary>
        private async void frmStudentMst_InsertAfter_Click(object sender, CancelEventArgs e)
        {
            // While Save or Cancel is checked the navigator is finishing that action, so this
            // handler does nothing.
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }

            // A negative id makes FilterStudentMst skip loading and bind a new blank StudentMst.
            nSearchId = -1;
            await FilterStudentMst();

            DataTable tbl = new DataTable();
            // The not in subquery keeps only common-database students absent from the current
            // database; both names and values of the list are StudentName.
            string cSql = "select isnull(StudentMst.StudentName,'') StudentName,isnull(StudentMst.StudentId,0) StudentId from " + GlobalVars.gComDatabase +
                                        ".dbo.StudentMst where isnull(StudentMst.StudentId,0) not in ( select isnull(StudentMst.StudentId,0) From  " +
                                                    GlobalVars.gCurDatabase + ".dbo.StudentMst)";
            BaseClass.FillTable(tbl, cSql);
            this.cboStudentName.DataSource = tbl;
            this.cboStudentName.DisplayMember = "StudentName";
            this.cboStudentName.ValueMember = "StudentName";
            // Clearing the selection leaves the name box empty rather than showing the first
            // suggestion.
            this.cboStudentName.SelectedIndex = -1;
            this.cboStudentName.Focus();

        }

        /// <summary>
        /// Handles both the record-move buttons and the view button: a non-empty Tag on btnView, or
        /// a null sender, selects a move by record number, and otherwise a selection list dialog is
        /// shown.
        /// </summary>
        private async void frmStudentMst_View_Click(object arg1, CancelEventArgs arg2)
        {
            string cAct = ((ToolStripButton)bindingNavigator.Items["btnView"]).Tag.Tostring().Trim();
            if (arg1 == null || cAct != "")
            {
                // When a parameter combo is present, the id is read from its third item and the
                // move codes are ignored.
                if (ParamCombo != null)
                {
                    nSearchId = ParamCombo.Items[2].ToInt32();
                }
                else if (cAct.Trim().ToUpper() == "MASTER-0")
                {
                    nRecordNo = 1;
                    TblStudentMst.DefaultView.RowFilter = "RecordNo = " + nRecordNo.ToString();
                    if (TblStudentMst.DefaultView.Count > 0)
                    {
                        nSearchId = TblStudentMst.DefaultView[0]["StudentId"].ToInt32();
                    }
                    TblStudentMst.DefaultView.RowFilter = null;
                }
                else if (cAct.Trim().ToUpper() == "MASTER-1")
                {
                    nRecordNo = Convert.ToInt32(nRecordNo) - 1;
                    if (nRecordNo < 0)
                    {
                        nRecordNo = 1;
                    }
                    TblStudentMst.DefaultView.RowFilter = "RecordNo = " + nRecordNo.ToString();
                    if (TblStudentMst.DefaultView.Count > 0)
                    {
                        nSearchId = TblStudentMst.DefaultView[0]["StudentId"].ToInt32();
                    }
                    TblStudentMst.DefaultView.RowFilter = null;
                }
                else if (cAct.Trim().ToUpper() == "MASTER-2")
                {
                    nRecordNo = nRecordNo + 1;
                    if (nRecordNo > TblStudentMst.Rows.Count)
                    {
                        nRecordNo = TblStudentMst.Rows.Count;
                    }
                    TblStudentMst.DefaultView.RowFilter = "RecordNo = " + nRecordNo.ToString();
                    if (TblStudentMst.DefaultView.Count > 0)
                    {
                        nSearchId = TblStudentMst.DefaultView[0]["StudentId"].ToInt32();
                    }
                    TblStudentMst.DefaultView.RowFilter = null;
                }
                else if (cAct.Trim().ToUpper() == "MASTER-3")
                {
                    nRecordNo = TblStudentMst.Rows.Count;
                    if (nRecordNo > TblStudentMst.Rows.Count)
                    {
                        nRecordNo = TblStudentMst.Rows.Count;
                    }
                    TblStudentMst.DefaultView.RowFilter = "RecordNo = " + nRecordNo.ToString();
                    if (TblStudentMst.DefaultView.Count > 0)
                    {
                        nSearchId = TblStudentMst.DefaultView[0]["StudentId"].ToInt32();
                    }
                    TblStudentMst.DefaultView.RowFilter = null;
                }
                else
                {
                    TblStudentMst.DefaultView.RowFilter = "RecordNo = " + nRecordNo.ToString();
                    if (TblStudentMst.DefaultView.Count > 0)
                    {
                        nSearchId = TblStudentMst.DefaultView[0]["StudentId"].ToInt32();
                    }
                }
            }
            else
            {
                // The selection list is built over TblStudentMst, so a chosen row carries both
                // StudentId and RecordNo back.
                frmSelectionList frmStudentMsts = new frmSelectionList("", this.Name, "", ((ToolStripButton)arg1).Name, null, '\0', new System.Drawing.Point(), null, TblStudentMst, null, "", null, true);
                frmStudentMsts.ShowDialog();

                // Closing the dialog without a choice leaves nSearchId as it was, so the current
                // record is simply reloaded.
                if (frmStudentMsts.Result != null)
                {
                    if (frmStudentMsts.Result.Count > 0)
                    {
                        nSearchId = frmStudentMsts.Result[0]["StudentId"].ToInt32();
                        if (TblStudentMst.Columns.Contains("RecordNo"))
                        {
                            nRecordNo = frmStudentMsts.Result[0]["RecordNo"].ToInt32();
                        }
                    }
                }
            }
            // Every branch ends here so the chosen id is loaded and bound, then the Edit button is
            // selected for the next keystroke.
            await FilterStudentMst();

            this.bindingNavigator.Focus();
            ((BindingNavigator)this.bindingNavigator).Items["btnEdit"].Select();
        }

        /// <summary>
        /// Name check on leaving the box: refuses a blank name or one already used by another
        /// student in the current database, and in Add mode offers to bring in a same-named student
        /// from the common database.
        /// </summary>
        private void cboStudentName_Validating(object sender, CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            // In View mode nothing is being edited, so the name is not checked.
            if (nAddEditMode == (int)AddEditMode.View)
            {
                return;
            }
            // Names are compared trimmed and upper-cased, and that form is also what gets written
            // to the entity at the end.
            string cName = ((ZalverioMultiCombo)sender).Text.Trim().ToUpper();

            if (cName == "")
            {
                MessageBox.Show("name cannot be blank", "Alert Message!");
                e.Cancel = true;
                return;
            }

            using (DataTable tbl = new DataTable())
            {
                using (DataTable tbl1 = new DataTable())
                {                  
                    // Excluding the current StudentId lets an edited record keep its own name; a
                    // new record has id 0, so any match counts as a duplicate.
                    string cSql = "Select isnull(StudentId,0) StudentId From " + GlobalVars.gCurDatabase + ".dbo.StudentMst Where isnull(StudentName,'') = " + BaseClass.v2c(cName.Trim(), "C")
                                      + " And isnull(StudentId,0) <> " + ((Liabrary.Models.StudentMst.StudentMst)bindingSource.Current).StudentId.ToInt32().ToString();
                    BaseClass.FillTable(tbl, cSql);

                    if (tbl.Rows.Count > 0)
                    {
                        MessageBox.Show("Type Name already exists", "Alert Message!");
                        e.Cancel = true;
                        // The box is reset to the name the entity already holds so the rejected
                        // text does not stay on screen.
                        cboStudentName.Text = ((Liabrary.Models.StudentMst.StudentMst)bindingSource.Current).StudentName.Tostring().ToUpper();
                        return;
                    }
                   
                    if (nAddEditMode == (int)AddEditMode.Add)
                    {
                        // Only Add mode looks in the common database, since an edited record
                        // already belongs to the current one.
                        cSql = "Select isnull(StudentId,0) StudentId From " + GlobalVars.gComDatabase
                                     + ".dbo.StudentMst Where isnull(StudentName,'') = " + BaseClass.v2c(cName, "C") + "";
                        BaseClass.FillTable(tbl1, cSql);
                        if (tbl1.Rows.Count > 0)
                        {
                            ((ToolStripButton)bindingNavigator.Items["btnSave"]).Visible = false;

                            // On Yes the common record is copied into the current database by id
                            // instead of saving a new one, and the form drops back to View mode.
                            if (MessageBox.Show(this, "This Type found in other firm\n Want to Add this Area in current firm ?", "Alert Message!", MessageBoxButtons.YesNo) == DialogResult.Yes)
                            {
                                nSearchId = tbl1.Rows[0]["StudentId"].ToInt32();

                                if (bindingSource.Current != null)
                                {
                                    cboStudentName.Text = ((Liabrary.Models.StudentMst.StudentMst)bindingSource.Current).StudentName.Tostring().Trim();
                                }
                                BaseClass.UpdateInCurrent("StudentMst", "StudentId", nSearchId);
                                nAddEditMode = (int)AddEditMode.View;
                                this.bindingNavigator.Focus();
                                ((BindingNavigator)this.bindingNavigator).Items["btnCancel"].Select();

                                // The view table is refilled so the copied student appears in
                                // navigation.
                                FillViewTable();

                            }
                        }

                    }

                    ((Liabrary.Models.StudentMst.StudentMst)bindingSource.Current).StudentName = cName;                  
                }
            }
        }

        private void cboStudentName_KeyDown(object sender, KeyEventArgs e)
        {
            
        }

        /// <summary>
        /// Reads the current entity and nothing else, so deletion never gets cancelled from here.
        /// </summary>
        private void frmStudentMst_DeleteBefore_Click(object sender, CancelEventArgs e)
        {
            var entity = bindingSource.Current;         

        }

        /// <summary>
        /// Writes the trimmed name into the entity outside View mode, then warns and refocuses if
        /// the box still has focus while empty.
        /// </summary>
        private void cboStudentName_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }

            if (nAddEditMode != (int)AddEditMode.View)
            {
                // A blank name is not written, so the entity keeps its previous name until a
                // non-blank one is entered.
                if (this.cboStudentName.Text.Tostring().Trim() != "")
                {
                    ((Liabrary.Models.StudentMst.StudentMst)bindingSource.Current).StudentName = this.cboStudentName.Text.Trim();
                }
            }   
            
            if ((cboStudentName.Focused == true) && (cboStudentName.Text.Tostring() == ""))
            {
                MessageBox.Show(this, "Student Name should not be blank...", "Alert Message!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                this.cboStudentName.Focus();
            }
        }

        /// <summary>
        /// Prints once per print file set up for this form: reads default copies and printer, asks
        /// for print options, builds the data and sends it to mail or to the Excel printer.
        /// </summary>
        private void CallPrint(object sender)
        {
            List<string> cFileList = BaseClass.GetPrintFileName(sender, this.Name, MenuName, 0, 0).ToList();
            foreach (string cFileName in cFileList)
            {
                DataRow drSettings = BaseClass.GetFormExcelRow(this.Name, MenuName, cFileName);
                string cDefPrinter = "";
                int nCopy = 1;
                // Copies and printer come from the saved row only when it asks for at least one
                // copy; otherwise one copy with no named printer is used.
                if (drSettings != null && drSettings["DefCopy"].ToInt32() > 0)
                {
                    nCopy = drSettings["DefCopy"].ToInt32();
                    cDefPrinter = drSettings["DefPrinter"].Tostring().Trim();
                }
                // An empty file name stops the whole loop, not just this file.
                if (cFileName == "") { return; }
                // The current GR number is passed as both the from and to value, so by default the
                // range covers this one student.
                frmPrintOption pr = new frmPrintOption(sender, txtGrno.Text.ToInt32(), txtGrno.Text.ToInt32(), "", "", nCopy: nCopy);
                pr.ShowDialog();
                // A blank or Cancel tag from the options dialog ends printing for all remaining
                // files.
                if (pr.Tag.Tostring().Trim() == "" || pr.Tag.Tostring().Trim() == "Cancel")
                {
                    return;
                }
                bool lIsOriDupTri = false;
                // Preview is passed on to OpenExcelPrint as the flag in its fourth argument.
                if (pr.Tag.Tostring().Trim() == "Preview")
                {
                    lIsOriDupTri = true;
                }
                nCopy = pr.nCopy;
                // The range actually used is the one returned by the options dialog, which may
                // differ from the GR number offered.
                DataTable tblPrint = this.GetPrintTable(pr.nFInvNo, pr.nTInvNo, pr.cInvChr, pr.cTaxType);

                if (pr.Tag.Tostring().Trim() == "Mail")
                {
                    frmeMailStatus frm = new frmeMailStatus(tblPrint, cFileName, "StudentId");
                    frm.ShowDialog();
                }
                else
                {
                    PrintExcelFile.OpenExcelPrint(tblPrint, cFileName, "StudentId", lIsOriDupTri, nCopy, false, "", cDefPrinter, true);
                }

            }

        }

        /// <summary>
        /// F8 builds a starter Excel template listing one #ColumnName# tag per print column, after
        /// a Yes/No prompt that defaults to No.
        /// </summary>
        private void BindingNavigator_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F8)
            {
                if (MessageBox.Show(this, "Generate new excel file ?", "Alert Message!", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    // Only the column names are needed, so the range is passed as 0 to 0, which
                    // matches just students whose GrNo is 0 or null.
                    DataTable tblPrint = this.GetPrintTable(0, 0, "", "");
                    ExcelReport xlRpt = new ExcelReport(false, "", 1);
                    int RrCnt = tblPrint.Rows.Count;
                    int RcCnt = 1;
                    foreach (DataColumn dc in tblPrint.Columns)
                    {
                        string cTag = "#" + dc.ColumnName + "#";
                        // Each call passes RcCnt as the first argument and 1 as the second, so the
                        // tags go out with first index 1, 2, 3 and so on in column order.
                        xlRpt.addData(RcCnt, 1, cTag);
                        RcCnt += 1;
                    }

                    xlRpt.Open();
                }
            }
        }

        private void frmStudentMstNeww_Print_Click(object sender, CancelEventArgs e)
        {
            this.CallPrint(sender);

        }

        /// <summary>
        /// Doubles each single quote so a value like O'Hara becomes O''Hara and stays inside the
        /// quoted SQL literal; null converts to an empty string.
        /// </summary>
        private static string EscapeSql(object cValue)
        {
            return Convert.ToString(cValue).Replace("'", "''");
        }

        /// <summary>
        /// Builds the print table for students whose GR number lies in the given range, adding
        /// company fields from the globals and filling the worded birth date and standard columns
        /// row by row.
        /// </summary>
        private DataTable GetPrintTable(int nFInvNo, int nTInvNo, string cInvChr, string cTaxType = "", int nAccId = 0, string billNoStr = "", int nBookId = 0)
        {
            DataTable tblPrint = new DataTable();
            List<string> lstSum = new List<string>();
            // Company values are written into the select as quoted literals, so every row carries
            // the same company details next to the student columns.
            string cSql = "Select isnull(StudentMst.StudentId,0) StudentId, '" + EscapeSql(GlobalVars.gcCompName) + "'"
                         + " as CompanyName,'" + EscapeSql(GlobalVars.gcCompAdd1) + "' as CompAdd1,'" + EscapeSql(GlobalVars.gcCompAdd2)
                         + "' as CompAdd2,'" + EscapeSql(GlobalVars.gcCompAdd3) + "' as CompAdd3,'" + EscapeSql(GlobalVars.gcCompCity) + "' as CompCity,'"
                         + EscapeSql(GlobalVars.gcCompState) + "' as CompState,'" + EscapeSql(GlobalVars.gcCompRemarks) + "' as CompRemarks,'"
                         + EscapeSql(GlobalVars.gcCompCaption) + "' as CompCaption,'"
                         + EscapeSql(GlobalVars.gcCompCountry) + "' as CompCountry,'" + EscapeSql(GlobalVars.gcCompBankName) + "' as CompBankName,'"
                         + EscapeSql(GlobalVars.gcCompBankBranch) + "' as CompBankBranch,'" + EscapeSql(GlobalVars.gcCompBankAcNo) + "' as CompBankAcNo,'"
                         + EscapeSql(GlobalVars.gcCompBankIFSC) + "' as CompBankIFSC,'" + EscapeSql(GlobalVars.gcCompPhoneNo) + "' as CompPhone,'"
                         + EscapeSql(GlobalVars.gcCompCstNo) + "' as CompCstNo, convert(varchar(10),'" + ((object)GlobalVars.gcCompCstDate).ToDateTime().ToShortDateString() + "',3)"
                         + " as CompCstDt,'" + EscapeSql(GlobalVars.gcCompGstNo) + "' as CompGstNo,"
                         + "  convert(varchar(10),'" + ((object)GlobalVars.gcCompGstDate).ToDateTime().ToShortDateString() + "',3) as CompGstDt,'"
                         + EscapeSql(GlobalVars.gcCompNewGstNo) + "' as NewCompGstNo, convert(varchar(10),'" + ((object)GlobalVars.gcCompNewGstDate).ToDateTime().ToShortDateString() + "',3)"
                         + " as NewCompGstDt,'" + EscapeSql(GlobalVars.gcCompPAN) + "' as CompPAN, "
                         + " ( select CompLogo from " + GlobalVars.gComDatabase + ".dbo.CompMst where compMst.CompId = " + GlobalVars.gnCompId.ToString() + ") as CompLogo, "
                         + " ( select isnull(CIN,'') From  " + GlobalVars.gComDatabase + ".dbo.CompMst where compMst.CompId = "
                         + GlobalVars.gnCompId.ToString()
                         + ") as CompCIN, "
                         + "isnull(StudentMst.StudentName,'') StudentName,isnull(StudentMst.GrNo,'') GrNo, convert(varchar(10),StudentMst.BirthDate,3) BirthDate"
                         + ",isnull(StudentMst.BloodGroup,'') BloodGroup, isnull(StudentMst.Gender,'') Gender"
                         + ",isnull(StudentMst.Nationality,'') Nationality, isnull(AcGrpMst.AcGrpName,'') AcGrpName"
                         + ",isnull(StudentMst.FatherName,'') FatherName, isnull(StudentMst.MotherName,'') MotherName"
                         + ",isnull(StudentMst.MobNo,'') MobNo, isnull(StudentMst.MobNo1,'') MobNo1"
                         + ",isnull(StudentMst.Address1,'') Address1, isnull(StudentMst.Address2,'') Address2"
                         + ",isnull(StudentMst.Street,'') Street,isnull(StudentMst.LandMark,'') LandMark"
                         + ",isnull(AreaMst.AreaName,'') AreaName, isnull(StateMst.StateName,'') StateName"
                         + ",isnull(CityMst.CityName,'') CityName"
                         + ",isnull(CountryMst.CountryName,'') CountryName, isnull(CategoryMst.CategoryName,'') CategoryName"
                         + ",isnull(StudentMst.PinCode,'') PinCode, convert(varchar(10),StudentMst.JoiningDt,3) JoiningDt"
                         + ",convert(varchar(10),StudentMst.ApplicationDt,3) ApplicationDt, convert(varchar(10),StudentMst.IssueDt,3) IssueDt"
                         + ",isnull(StandardMst.StandardName,'') StandardName, isnull(StudentMst.LastStudied,'') LastStudied"
                         + ",isnull(StudentMst.FailedSameClass,'') FailedSameClass, isnull(StudentMst.LastResult,'') LastResult"
                         + ",isnull(StudentMst.Sub1,'') Sub1, isnull(StudentMst.Sub2,'') Sub2"
                         + ",isnull(StudentMst.Sub3,'') Sub3, isnull(StudentMst.Sub4,'') Sub4"
                         + ",isnull(StudentMst.Sub5,'') Sub5, isnull(StudentMst.Sub6,'') Sub6"
                         + ",isnull(StudentMst.NCC,'') NCC, isnull(StudentMst.WorkDay,'') WorkDay"
                         + ",isnull(StudentMst.PresentDay,'') PresentDay, isnull(StudentMst.GamePlayed,'') GamePlayed"
                         + ",isnull(StudentMst.Achivement,'') Achivement, isnull(StudentMst.GeneralConduct,'') GeneralConduct"
                         + ",isnull(StudentMst.LeavingReason,'') LeavingReason, isnull(StudentMst.BookNo,'') BookNo"
                         + ",isnull(StudentMst.SrNo,'') SrNo, isnull(StudentMst.Remarks,'') Remarks"
                         + ",'' BirthDtWord, '' StdWord"
                         + " From " + GlobalVars.gCurDatabase + ".dbo.StudentMst "
                        + " left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst on AreaMst.AreaId = StudentMst.AreaId "
                        + " left join " + GlobalVars.gCurDatabase + ".dbo.CityMst on CityMst.CityId = StudentMst.CityId "
                        + " left join " + GlobalVars.gCurDatabase + ".dbo.StateMst StateMst on StateMst.StateId = StudentMst.StateId "
                        + " left join " + GlobalVars.gCurDatabase + ".dbo.CountryMst CountryMst on CountryMst.CountryId = StudentMst.CountryId "
                        + " left join " + GlobalVars.gCurDatabase + ".dbo.CategoryMst on CategoryMst.CategoryId = StudentMst.CategoryId "
                        + " left join " + GlobalVars.gCurDatabase + ".dbo.StandardMst on StandardMst.StandardId = StudentMst.StandardId "
                        + " left join " + GlobalVars.gCurDatabase + ".dbo.AcGrpMst on AcGrpMst.AcGrpId = StudentMst.AcGrpId"
                        + " where isnull(StudentMst.Grno,0)"
                        + " between " + nFInvNo.ToString() + " And " + nTInvNo.ToString()
                        + " order by isnull(StudentMst.StudentName,'')";
            BaseClass.FillTable(tblPrint, cSql);

            foreach (DataRow dr in tblPrint.Rows)
            {
                // Only rows whose birth date converts to a year above 200 get the worded fields,
                // so a missing birth date leaves both BirthDtWord and StdWord empty.
                if (dr["BirthDate"].ToDateTime().Year > 200)
                {
                    string BirthDtWord = BaseClass.Inword(dr["BirthDate"].ToDateTime().Day);
                    // The last five characters of the BaseClass.Inword text are removed before
                    // use; the year text below is trimmed the same way.
                    BirthDtWord = BirthDtWord.Remove(BirthDtWord.Length - 5);
                    // The month comes from the current culture, so its name follows the machine's
                    // language settings.
                    string BirthMonthWord = System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.GetMonthName(dr["BirthDate"].ToDateTime().Month);
                    string BirthYearWord = BaseClass.Inword(dr["BirthDate"].ToDateTime().Year);
                    BirthYearWord = BirthYearWord.Remove(BirthYearWord.Length - 5);

                    // Day words, month name and year words are joined with single spaces.
                    dr["BirthDtWord"] = BirthDtWord + " " + BirthMonthWord + " " + BirthYearWord;

                    // The standard is matched in either Roman or Arabic form, so VII and 7 both
                    // give SEVENTH; any other value leaves StdWord empty.
                    string s = dr["StandardName"].Tostring().Trim().ToUpper();
                    string sw = "";
                    if (s == "I" || s == "1")
                    {
                        sw = "FIRST";
                    }
                    else if (s == "II" || s == "2")
                    {
                        sw = "SECOND";
                    }
                    else if (s == "III" || s == "3")
                    {
                        sw = "THIRD";
                    }
                    else if (s == "IV" || s == "4")
                    {
                        sw = "FOURTH";
                    }
                    else if (s == "V" || s == "5")
                    {
                        sw = "FIFTH";
                    }
                    else if (s == "VI" || s == "6")
                    {
                        sw = "SIXTH";
                    }
                    else if (s == "VII" || s == "7")
                    {
                        sw = "SEVENTH";
                    }
                    else if (s == "VIII" || s == "8")
                    {
                        sw = "EIGHTH";
                    }
                    else if (s == "IX" || s == "9")
                    {
                        sw = "NINTH";
                    }
                    else if (s == "X" || s == "10")
                    {
                        sw = "TENTH";
                    }
                    else if (s == "XI" || s == "11")
                    {
                        sw = "ELEVENTH";
                    }
                    else if (s == "XII" || s == "12")
                    {
                        sw = "TWELVETH";
                    }
                    dr["StdWord"] = sw;
                }
            }


            // Collects each StudentId once; the Field<int> call needs that column to arrive as an
            // int.
            var qry_id_list = tblPrint.AsEnumerable().GroupBy(g => g.Field<int>("StudentId")).Select(g => new { IdFldValue = g.Key });

            foreach (var qry_id in qry_id_list)
            {
                int nCurrentId = qry_id.IdFldValue.ToInt32();
                // For every field listed in lstSum, each row of a student receives the total of
                // that field over the student's rows, in a column named Sum followed by the field
                // name.
                foreach (string cFldList in lstSum)
                {

                    string cFldSum = cFldList.Tostring().Trim();
                    tblPrint.DefaultView.RowFilter = "StudentId = " + nCurrentId.ToString();
                    foreach (DataRowView dr in tblPrint.DefaultView)
                    {
                        double dTotal = tblPrint.Compute("Sum([" + cFldSum + "])", "StudentId = " + nCurrentId.ToString()).ToDouble();
                        dr["Sum" + cFldSum] = dTotal;
                    }
                }
            }
            // The row filter used for totals is cleared before the table is handed to printing.
            tblPrint.DefaultView.RowFilter = null;
            return tblPrint;
        }

        /// <summary>
        /// Reloads the city list with every city in the current database ordered by name and leaves
        /// no city selected.
        /// </summary>
        private void cboStationId_Validated(object sender, EventArgs e)
        {
            string cSql;
            DataTable tbl = new DataTable();
            cSql = "Select  isnull(CityMst.CityName,'') CityName,isnull(CityMst.CityId,0) FCityId " +
       "from " + GlobalVars.gCurDatabase + ".dbo.CityMst ";

            cSql = cSql + " order by isnull(CityMst.CityName,'')";

            BaseClass.FillTable(tbl, cSql);

            // The display and value members are set before DataSource so the list binds to
            // CityName and FCityId when the data arrives.
            this.cboCityId.DisplayMember = "CityName";
            this.cboCityId.ValueMember = "FCityId";
            this.cboCityId.DataSource = tbl;
            this.cboCityId.SelectedIndex = -1;
        }

        /// <summary>
        /// Runs before the base save: cancels it when another student in the current database
        /// already has this GR number, otherwise makes sure the entity has an account id.
        /// </summary>
        private void frmStudentMst_SaveBefore_Click(object sender, CancelEventArgs e)
        {
            using (DataTable tbl = new DataTable())
            {
               
                // The current StudentId is excluded so a record keeps its own GR number; a new
                // record has id 0, so any match blocks it.
                string cSql = "Select isnull(Grno,0) Grno From " + GlobalVars.gCurDatabase + ".dbo.StudentMst Where isnull(Grno,0) = " + this.txtGrno.Text.ToInt32().ToString()
                                 + " And isnull(StudentId,0) <> " + ((Liabrary.Models.StudentMst.StudentMst)bindingSource.Current).StudentId.ToInt32().ToString();
                BaseClass.FillTable(tbl, cSql);

                if (tbl.Rows.Count > 0)
                {
                    MessageBox.Show("Grno already exists", "Alert Message!");
                    e.Cancel = true;                    
                    return;
                }
            }           

            // The account name is the student name followed by the GR number in brackets, e.g. ABC
            // [12].
            string acName = this.cboStudentName.Text.Tostring().Trim() + " [" + this.txtGrno.Text.Tostring().Trim() + "]";
            int acId = 0;
            // An edited student keeps the account it already has; a new student, or one with AccId
            // 0, gets a new account from BaseClass.AddNewAccount.
            if (nAddEditMode == (int)AddEditMode.Edit)
            {
                acId = ((Liabrary.Models.StudentMst.StudentMst)bindingSource.Current).AccId.ToInt32();
            }
            if (acId == 0)
            {
                acId = BaseClass.AddNewAccount(acName, "SALES", "SUNDRY DEBTORS");
            }
            // The account id is stored on the entity only when it is positive, so a result of 0 or
            // less leaves AccId unchanged.
            if (acId > 0)
            {
                ((Liabrary.Models.StudentMst.StudentMst)bindingSource.Current).AccId = acId;
            }
        }

        private void txtGrno_Validated(object sender, EventArgs e)
        {
          
        }

        private void txtGrno_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Same GR number check as before saving, run when the box is left so a duplicate is caught
        /// while typing.
        /// </summary>
        private void txtGrno_Validating(object sender, CancelEventArgs e)
        {
            using (DataTable tbl = new DataTable())
            {

                string cSql = "Select isnull(Grno,0) Grno From " + GlobalVars.gCurDatabase + ".dbo.StudentMst Where isnull(Grno,0) = " + this.txtGrno.Text.ToInt32().ToString()
                                 + " And isnull(StudentId,0) <> " + ((Liabrary.Models.StudentMst.StudentMst)bindingSource.Current).StudentId.ToInt32().ToString();
                BaseClass.FillTable(tbl, cSql);

                if (tbl.Rows.Count > 0)
                {
                    MessageBox.Show("Grno already exists", "Alert Message!");
                    e.Cancel = true;
                    return;
                }
            }
        }

        /// <summary>
        /// After the base delete the service removes the bound student on a worker thread, then the
        /// view table is rebuilt without it.
        /// </summary>
        private async void frmStudentMst_DeleteAfter_Click(object sender, CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }

            // The id is read from Studentmst inside the lambda when the task runs.
            await Task.Run(() => this.StudentmstService.Delete(Studentmst.StudentId.ToInt32()));
            FillViewTable();
        }

        /// <summary>
        /// The handler the designer wires to the name box's Validated event: it copies any
        /// non-blank trimmed name into the entity, in every mode including View.
        /// </summary>
        private void cboStudentName_Validated_1(object sender, EventArgs e)
        {
            // Skipped while Save or Cancel is checked so the name is not written back while the
            // navigator is finishing that action.
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }


            if (this.cboStudentName.Text.Tostring().Trim() != "")
            {
                ((Liabrary.Models.StudentMst.StudentMst)bindingSource.Current).StudentName = this.cboStudentName.Text.Trim();
            }

            

        }

    }
}
