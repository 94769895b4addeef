/*
 * A data-entry form for carat movement records: each record holds a serial number, date, account,
 * vehicle, opening, send, receive and balance, stored in CaratMst in the common database. On load
 * it builds a lookup table of all records, binds the newest one, and reads the newest stored row
 * into the "last value" fields. The navigation toolbar's Insert, Save, View, Delete and Print
 * events drive the form. Insert pre-fills account, vehicle, date, opening and the next serial from
 * those fields, and Save refreshes them from the screen. Validation handlers keep the balance, the
 * opening suggestions and the blank amount fields consistent. Print builds a flat table per serial
 * range and passes it to the spreadsheet printer or the mail form.
 */
using Liabrary.Models.PartyItemMst;
using Liabrary.Models.Services;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using static Liabrary.BaseClass;
using static Liabrary.GlobalVars;
using static Liabrary.PrintExcelFile;
using System.Drawing;
using Liabrary.Models.CaratMst;

namespace Liabrary
{
    public class frmCaratMst : frmNavigation
    {
        /// <summary>
        /// Chained to bindingSource in load and in FilterPartyItemMst, so it follows whatever
        /// record bindingSource currently exposes.
        /// </summary>
        BindingSource bindingSourceDet = new BindingSource();
        /// <summary>
        /// Id of the record to show: 0 means fall back to the last row of TblCaratMst, a negative
        /// value forces a blank new record, and a positive value loads that CaratId through the
        /// service.
        /// </summary>
        protected int nSearchId { get; set; }

        private string Entry = "";
        private string Code = "";

        /// <summary>
        /// Service used for Details, Create, Edit and Delete of the bound entity.
        /// </summary>
        protected CaratMstService CaratmstService = new CaratMstService();
        /// <summary>
        /// Lookup rows for every record, filled by FillViewTable and passed as the data of the
        /// selection list in View.
        /// </summary>
        protected DataTable TblCaratMst = new DataTable();
        /// <summary>
        /// Entity currently bound to bindingSource; replaced on every FilterPartyItemMst call, so
        /// earlier references to it go stale.
        /// </summary>
        protected CaratMst Caratmst = new CaratMst();

        /*Last Time Value Store*/
        private int nLastAccId = 0;
        private int nLastVehicleId = 0;
        /// <summary>
        /// Opening to pre-fill on the next insert; set from the newest stored row in GetLastOpening
        /// and from the on-screen balance at save time.
        /// </summary>
        private double nLastOpening = 0;
        /// <summary>
        /// Left at default(DateTime), year 1, until a record is read or saved, which makes the year
        /// check in InsertAfter skip the date pre-fill.
        /// </summary>
        private DateTime LastSerialDt;

        /// <summary>
        /// Owns the custom controls created in InitializeComponent and is disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private ZalverioTextBox txtRemarks;
        private ZalverioLabel zalverioLabel3;
        private ZalverioLabel zalverioLabel7;
        private ZalverioMaskTextBox txtSerialDt;
        private ZalverioTextBox txtSerialNo;
        private ZalverioLabel zalverioLabel8;
        private ZalverioButton btnTransfer;
        private ZalverioMultiCombo cboAccId;
        private ZalverioLabel zalverioLabel5;
        private ZalverioTextBox txtBalAmt;
        private ZalverioLabel zalverioLabel6;
        private ZalverioTextBox txtRecive;
        private ZalverioMultiCombo cboVehicleId;
        private ZalverioLabel zalverioLabel17;
        private ZalverioLabel lblrate;
        private ZalverioTextBox txtSend;
        private ZalverioTextBox txtOpening;
        private ZalverioLabel zalverioLabel4;
        private ZalverioLabel zalverioLabel2;

        /// <summary>
        /// lEntityCore is set before InitializeComponent so the base navigation form sees it from
        /// the start.
        /// </summary>
        public frmCaratMst()
        {
            lEntityCore = true;
            InitializeComponent();
        }

        /// <summary>
        /// The combo passed in is kept as ParamCombo; its Items[1] supplies Code in load and
        /// Items[2] supplies the record id in View.
        /// </summary>
        public frmCaratMst(ZalverioMultiCombo MULTICOMBO)
        {
            lEntityCore = true;
            InitializeComponent();
            this.ParamCombo = MULTICOMBO;
        }

        /// <summary>
        /// Order matters: the binding is set up against an empty entity first, FillViewTable then
        /// picks the newest CaratId, FilterPartyItemMst loads it, and GetLastOpening finally seeds
        /// the carry-forward fields.
        /// </summary>
        private async void frmPurcOrdMst_OnLoadNav(EventArgs e)
        {
            FillControlCenterArray();

            Entry = "PRAT";
            Code = Extension.Tostring(Param_NewInstance);

            if (ParamCombo != null)
            {
                Code = Extension.Tostring(ParamCombo.Items[1]).Trim();
            }

            // Positions are reset before the DataSource is replaced so no stale current item is
            // edited while rebinding.
            bindingSource.Position = -1;
            bindingSourceDet.Position = -1;
            bindingSource.DataSource = Caratmst;
            this.bindingNavigator.BindingSource = this.bindingSource;
            this.bindingSourceDet.DataSource = bindingSource;

            // Sets nSearchId to the last row of the date and serial ordering, which
            // FilterPartyItemMst then loads.
            FillViewTable();

            await FilterPartyItemMst();

            GetLastOpening();
        }

        /// <summary>
        /// Reads the single newest row by CaratId and copies its account, vehicle, date and opening
        /// into the carry-forward fields; with no rows the fields keep their previous values.
        /// </summary>
        private void GetLastOpening()
        {
            using (DataTable TblM = new DataTable())
            {

                // isnull turns missing ids and amounts into 0, so a record without an account
                // leaves nLastAccId at 0 and InsertAfter skips that pre-fill.
                string str = " Select top 1 isnull(CaratMst.AccId,0) AccId,isnull(CaratMst.VehicleId,0) VehicleId, CaratMst.SerialDt, isnull(CaratMst.Opening,0) Opening,isnull(CaratMst.BalAmt,0) LastOpening  From " + GlobalVars.gComDatabase + ".dbo.CaratMst order by CaratId desc";

                BaseClass.FillTable(TblM, str);
                if (TblM.Rows.Count > 0)
                {
                    nLastAccId = Extension.ToInt32(TblM.Rows[0]["AccId"]);
                    nLastVehicleId = Extension.ToInt32(TblM.Rows[0]["VehicleId"]);
                    LastSerialDt = Extension.ToDateTime(TblM.Rows[0]["SerialDt"]);
                    // When that record had an opening of zero or more, its closing balance becomes
                    // the next opening. Otherwise its negative opening is carried instead.
                    // Example: Opening 10, BalAmt 14 gives 14; Opening 0, BalAmt 14 gives 14.
                    if (Extension.ToDouble(TblM.Rows[0]["Opening"]) >= 0)
                    {
                        nLastOpening = Extension.ToDouble(TblM.Rows[0]["LastOpening"]);
                    }
                    else
                    {
                        nLastOpening = Extension.ToDouble(TblM.Rows[0]["Opening"]);
                    }
                }
            }
        }

        /// <summary>
        /// F8 asks for confirmation, then writes the column names of the print table as a header
        /// row and opens the spreadsheet.
        /// </summary>
        private void bindingNavigator_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F8:
                    {
                        if (MessageBox.Show(this, "Generate new excel file ?", "Velmora Works", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.Yes)
                        {
                            // The range 0 to 0 matches only records whose SerialNo is null or 0,
                            // so the table here serves for its column layout.
                            DataTable TblP = GetPrintTable(0, 0, "", "");
                            ExcelReport ExlRep = new ExcelReport();

                            int nColCount = TblP.Rows.Count;
                            int Cols = 1;
                            foreach (DataColumn column in TblP.Columns)
                            {
                                // Each header cell holds the column name between '#' marks, on row
                                // 1, starting at column 1 and moving one column right per data
                                // column.
                                string Columnname = "#" + column.ColumnName + "#";
                                ExlRep.addData(Cols, 1, Columnname, null, enumAlign.Left, "White", "Black", false, false, 10, "Arial New", false, false, "", false);
                                Cols = Cols + 1;
                            }
                            ExlRep.Open();
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// Applies the saved layout; when opened with ParamCombo it runs View with a null sender,
        /// which jumps straight to the record id carried by the combo.
        /// </summary>
        private void frmPurcChlnMst_Load(object sender, EventArgs e)
        {
            BaseClass.SetFormFromXML(this.Name, this);

            if (ParamCombo != null)
            {
                frmPurcMst_View_Click(null, null);
                this.bindingNavigator.Focus();
                bindingNavigator.Items["btnEdit"].Select();
            }            
            BaseClass.SetFormFromXML(this.Name, this);
        }

        /// <summary>
        /// Reloads TblCaratMst ordered by date then serial and points nSearchId at the last row's
        /// CaratId, or 0 when the table is empty.
        /// </summary>
        private void FillViewTable()
        {
            // CaratMst comes from the common database while accounts and vehicles come from the
            // current one; left joins keep records whose account or vehicle is missing, showing
            // empty names.
            string cQry = "Select isnull(AccMst.AccName,'') AccName,isnull(VehicleMst.VehicleNumber,'') VehicleNo,  isnull(CaratMst.SerialNo,0) SerialNo,CaratMst.SerialDt,   isnull(CaratMst.Opening,0) Opening,isnull(CaratMst.Send,0) Send,isnull(CaratMst.Recive,0) Recive,  isnull(CaratMst.BalAmt, 0) BalAmt,isnull(CaratMst.Remarks, '') Remarks,  isnull(CaratMst.CaratId, 0) CaratId From " + GlobalVars.gComDatabase + ".dbo.CaratMst  left join " + GlobalVars.gCurDatabase + ".dbo.AccMSt on AccMSt.AccID = CaratMst.AccID  left join " + GlobalVars.gCurDatabase + ".dbo.VehicleMst on VehicleMst.VehicleId = CaratMst.VehicleId  Order By CaratMst.SerialDt, isnull(CaratMst.SerialNo,0) ";

            BaseClass.FillTable(TblCaratMst, cQry);  // Performed View

            int nRows = TblCaratMst.Rows.Count - 1;

            if (nRows > -1)
            {
                this.nSearchId = Extension.ToInt32(TblCaratMst.Rows[nRows]["CaratId"]);
            }
            else
            {
                this.nSearchId = 0;
            }
        }

        /// <summary>
        /// Resolves nSearchId to an entity and rebinds the form to it; callers set nSearchId first
        /// and await this before touching Caratmst.
        /// </summary>
        protected async Task FilterPartyItemMst()
        {
            // Only 0 triggers the fallback to the last view row, so a negative id passes through
            // untouched.
            if (this.nSearchId == 0)
            {
                int nRows = TblCaratMst.Rows.Count - 1;

                if (nRows > -1)
                    this.nSearchId = Extension.ToInt32(TblCaratMst.Rows[nRows]["CaratId"]);
            }

            if (this.nSearchId > 0)
            {
                Caratmst = await CaratmstService.Details(this.nSearchId);
            }

            // Example: InsertAfter sets nSearchId to -1, no fetch happens, and a new CaratMst with
            // CaratId 0 is bound, which SaveAfter later sends to Create; a positive id with no
            // stored record also ends here.
            if (Caratmst == null || this.nSearchId < 1)
            {
                Caratmst = new CaratMst();
            }

            bindingSource.Position = -1;
            bindingSourceDet.Position = -1;

            bindingSource.DataSource = Caratmst;
            this.bindingNavigator.BindingSource = this.bindingSource;
            this.bindingSourceDet.DataSource = bindingSource;
        }

        /// <summary>
        /// Runs after the toolbar enters insert mode: binds a blank record, copies the
        /// carry-forward values onto both the controls and the entity, and proposes the next serial
        /// number.
        /// </summary>
        private async void frmPurcChlnMst_InsertAfter_Click(object sender, CancelEventArgs e)
        {
            /*ParameterSAVE EDIT Return While Button Enabled*/
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) { return; }

            // A negative id makes FilterPartyItemMst bind a fresh entity instead of reloading the
            // last row.
            nSearchId = -1;

            await FilterPartyItemMst();
            
            int nSerialNo = 1;

            if (nLastAccId > 0)
            {
                this.cboAccId.SelectedValue = nLastAccId;
                this.Caratmst.AccId = nLastAccId;
            }


            if (nLastVehicleId > 0)
            {
                this.cboVehicleId.SelectedValue = nLastVehicleId;
                this.Caratmst.VehicleId = nLastVehicleId;
            }


            // An unset LastSerialDt has year 1, so no date is pre-filled until a record has been
            // read or saved.
            if (LastSerialDt.Year > 2000)
            {
                this.txtSerialDt.Text = LastSerialDt.ToShortDateString();
                this.Caratmst.SerialDt = Extension.ToDateTime(LastSerialDt.ToShortDateString());
            }

            // Inside the branch GetLastOpening re-reads the newest stored row first, so the
            // opening shown comes from the database rather than from the balance captured at the
            // last save; a zero or negative carry-forward skips the pre-fill.
            if (nLastOpening > 0)
            {
                GetLastOpening();
                // Rounded to two places and shown with two decimals, e.g. 7.5 becomes "7.50".
                this.txtOpening.Text = Extension.ToDouble(Math.Round(nLastOpening, 2)).ToString("0.00");
                 this.Caratmst.Opening = nLastOpening;
            }

            // The next serial is the highest stored SerialNo plus one, e.g. 41 gives 42; with no
            // stored rows only the textbox receives 1.
            if (nAddEditMode == (int)AddEditMode.Add && Extension.ToInt32(this.txtSerialNo.Text) == 0)
            {
                using (DataTable TblM = new DataTable())
                {
                    string str = "Select top 1 isnull(CaratMst.SerialNo,0) SerialNo From " + GlobalVars.gComDatabase + ".dbo.CaratMst Where 1 = 1" + " " + " order by isnull(CaratMst.SerialNo,0) desc";

                    BaseClass.FillTable(TblM, str);
                    if (TblM.Rows.Count > 0)
                    {
                        nSerialNo = Extension.ToInt32(TblM.Rows[0]["SerialNo"]) + 1;
                        this.Caratmst.SerialNo = nSerialNo;
                        this.txtSerialNo.Text = Extension.Tostring(nSerialNo);
                    }
                    else

                        this.txtSerialNo.Text = Extension.Tostring(nSerialNo);
                }
            }

            // AssignZeroa runs last so send and receive start as "0.00" rather than empty, which
            // the balance calculation needs.
            this.txtSerialNo.Focus();
            AssignZeroa();
        }

        private void frmPurcChlnMst_EditAfter_Click(object sender, CancelEventArgs e)
        {
        }

        /// <summary>
        /// Repeats the next-serial lookup for an insert whose serial box is still zero at save,
        /// then captures the carry-forward values and commits the bound edits.
        /// </summary>
        private void frmPurcChlnMst_SaveBefore_Click(object sender, CancelEventArgs e)
        {
            int nSerialNo = 1;

            if (nAddEditMode == (int)AddEditMode.Add && Extension.ToInt32(this.txtSerialNo.Text) == 0)
            {
                using (DataTable TblM = new DataTable())
                {
                    string str = "Select top 1 isnull(CaratMst.SerialNo,0) SerialNo From " + GlobalVars.gComDatabase + ".dbo.CaratMst Where 1 = 1" + " " + " order by isnull(CaratMst.SerialNo,0) desc";

                    BaseClass.FillTable(TblM, str);
                    if (TblM.Rows.Count > 0)
                    {
                        nSerialNo = Extension.ToInt32(TblM.Rows[0]["SerialNo"]) + 1;
                        this.Caratmst.SerialNo = nSerialNo;
                        this.txtSerialNo.Text = Extension.Tostring(nSerialNo);
                    }
                    else
                        this.txtSerialNo.Text = Extension.Tostring(nSerialNo);
                }
            }


            // The values on screen, the balance as the next opening, become the carry-forward for
            // the next insert. They are read before EndEdit, so they reflect the textboxes even if
            // binding later rejects a value.
            nLastAccId = Extension.ToInt32(this.cboAccId.SelectedValue);
            nLastVehicleId = Extension.ToInt32(this.cboVehicleId.SelectedValue);
            LastSerialDt = Extension.ToDateTime(this.txtSerialDt.Text);
            nLastOpening = Extension.ToDouble(this.txtBalAmt.Text);

            // Pushes pending control values into Caratmst before SaveAfter persists it.
            bindingSource.EndEdit();
        }

        private void CallFooterTotal()
        {
        }

        private void UpdateValues()
        {
            switch (nAddEditMode)
            {
                case (int)AddEditMode.Add:
                    break;

                case (int)AddEditMode.Edit:

                    break;
            }
        }


        private void grdPurc_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// Stamps the user id for the current mode, then creates or updates the record according to
        /// CaratId, offers printing, and rebuilds the view table.
        /// </summary>
        private void frmPurcMst_SaveAfter_Click(object sender, CancelEventArgs e)
        {
           
            if (Caratmst != null && nAddEditMode == (int)AddEditMode.Add)
            {
                Caratmst.CrtBy = GlobalVars.gnUserID;
                
            }
            else if (Caratmst != null && nAddEditMode == (int)AddEditMode.Edit)
            {
                Caratmst.MdfBy = GlobalVars.gnUserID;
                
            }
            // A CaratId of 0 marks a record never stored, so it is created; after Create nSearchId
            // is read back from the entity's CaratId.
            if (Caratmst.CaratId != 0)
            {
                CaratmstService.Edit(Caratmst);
            }
            else
            {
                CaratmstService.Create(Caratmst);
                nSearchId = Extension.ToInt32(Caratmst.CaratId);
            }
         
            // Print Dialog Query
            if (lPrintAlert == true)
            {
                if (MessageBox.Show(this, "Print this transaction ?", "Alert Message!", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
                {
                    CallPrint(sender);
                }
            }

            // FillViewTable also resets nSearchId to the last row of the view ordering.
            FillViewTable();
        }

        private void grdPurc_UserDeletingRow(object sender, DataGridViewRowCancelEventArgs e)
        {
        }

        private void frmPurcMst_InsertBefore_Click(object sender, CancelEventArgs e)
        {
        }

        /// <summary>
        /// Chooses a record either from ParamCombo, from the toolbar button's Tag used as an extra
        /// WHERE condition, or from a selection list, then loads it.
        /// </summary>
        private async void frmPurcMst_View_Click(object sender, CancelEventArgs e)
        {
            // The Tag text is appended straight after "Where 1 = 1", so it has to begin with a
            // connective such as "and".
            string cWhere = Extension.Tostring(bindingNavigator.Items["btnView"].Tag).Trim();

            // A null sender is the call from Load; a non-empty Tag skips the selection list and
            // takes the first match in serial order.
            if ((sender == null) || cWhere != "")
            {
                if (ParamCombo != null)
                {
                    nSearchId = Extension.ToInt32(ParamCombo.Items[2]);
                }
                else
                {
                    using (DataTable TblP = new DataTable())
                    {
                        string cQry = "Select isnull(CaratMst.CaratId,0) CaratId From " + GlobalVars.gComDatabase + ".dbo.CaratMst Where 1 = 1 " + cWhere + " Order By isnull(CaratMst.SerialNo,0)";

                        BaseClass.FillTable(TblP, cQry);

                        if (TblP.Rows.Count > 0)
                        {
                            nSearchId = Extension.ToInt32(TblP.Rows[0]["CaratId"]);
                        }
                    }
                }
            }
            else
            {
                frmSelectionList SLForm;
                // The selection list is shown over TblCaratMst; the toolbar button's name is
                // passed to it, which requires sender to be a ToolStripButton here.
                SLForm = new frmSelectionList("", this.Name, "", ((ToolStripButton)sender).Name, null, '\0', new Point(), null, TblCaratMst, null, "", null, true);
                SLForm.ShowDialog();

                // Closing the list with no choice leaves nSearchId unchanged, so the current
                // record is reloaded.
                if (SLForm.Result != null && SLForm.Result.Count > 0)
                {
                    nSearchId = Extension.ToInt32(SLForm.Result[0]["CaratId"]);
                }
            }

            await FilterPartyItemMst();
            this.bindingNavigator.Focus();
            bindingNavigator.Items["btnEdit"].Select();

            btnTransfer.Visible = false;
        }

        private void frmSaleMst_Print_Click(object sender, CancelEventArgs e)
        {
            this.CallPrint(sender);
        }

        /// <summary>
        /// Doubles single quotes so a value can sit inside a SQL string literal; null becomes an
        /// empty string, e.g. A'B becomes A''B.
        /// </summary>
        private static string SqlText(string cValue)
        {
            return (cValue ?? "").Replace("'", "''");
        }

        /// <summary>
        /// Builds one print row per CaratMst record whose serial lies in the inclusive range.
        /// Company fields are repeated on every row as constants.
        /// </summary>
        private DataTable GetPrintTable(int nFSerialNo, int nTSerialNo, string cInvChr, string cTaxType = "")
        {
            // The company and user values are embedded as quoted constants, so each returned row
            // repeats them alongside its own record and account columns.
            DataTable TblP = new DataTable();
            // Record dates use SQL Server convert style 3, dd/mm/yy; the serial bounds are plain
            // integers, so the filter is isnull(SerialNo,0) between the two values inclusive.
            string cQry = "Select isnull(CaratMst.CaratId,0) CaratId, " +
                            " '" + SqlText(GlobalVars.gcCompName) + "' as CompanyName,'" + SqlText(GlobalVars.gcCompAdd1) + "' as CompAdd1,'" +
                            SqlText(GlobalVars.gCurrUserName) + "' UserName,'" + SqlText(GlobalVars.gcCompAdd2) + "' as CompAdd2,'" + SqlText(GlobalVars.gcCompAdd3) + "' as CompAdd3," +
                            "'" + SqlText(GlobalVars.gcCompCity) + "' as CompCity,'" + SqlText(GlobalVars.gcCompState) + "' as CompState,'" +
                            SqlText(GlobalVars.gcCompRemarks) + "' as CompRemarks,'" + SqlText(GlobalVars.gcCompCaption) + "' as CompCaption,'" +
                            SqlText(GlobalVars.gcCompCountry) + "' as CompCountry,'" + SqlText(GlobalVars.gcCompBankName) + "' as CompBankName,'" +
                            SqlText(GlobalVars.gcCompBankBranch) + "' as CompBankBranch,'" + SqlText(GlobalVars.gcCompBankAcNo) + "' as CompBankAcNo,'" +
                            SqlText(GlobalVars.gcCompBankIFSC) + "' as CompBankIFSC,'" + SqlText(GlobalVars.gcCompPhoneNo) + "' as CompPhone,'" +
                            SqlText(GlobalVars.gcCompCstNo) + "' as CompCstNo, convert(varchar(10),'" + Extension.ToDateTime(GlobalVars.gcCompCstDate).ToShortDateString() + "',3) as CompCstDt,'" +
                            SqlText(GlobalVars.gcCompGstNo) + "' as CompGstNo, convert(varchar(10),'" + Extension.ToDateTime(GlobalVars.gcCompGstDate).ToShortDateString() + "',3) as CompGstDt,'" +
                            SqlText(GlobalVars.gcCompNewGstNo) + "' as NewCompGstNo, convert(varchar(10),'" + Extension.ToDateTime(GlobalVars.gcCompNewGstDate).ToShortDateString() + "',3) as NewCompGstDt, " +
                            "( select isnull(CIN,'') From " + GlobalVars.gComDatabase + ".dbo.CompMst where compMst.CompId = " + GlobalVars.gnCompId.ToString() + ") as CompCIN, " +
                            "isnull(CaratMst.SerialNo,0) SerialNo,convert(varchar(10),CaratMst.SerialDt,3) SerialDt, " +
                            "isnull(CaratMst.Remarks,'') Remarks,isnull(AccMst.AccName,'') AccName,isnull(AccMst.BlockNo,'') Add1, " +
                            "isnull(AccMst.Street,'') Add2, isnull(StateMst.StateName,'') StateName,"
                            + "isnull(CountryMst.CountryName,'') CountryName, "
                            + "isnull(AreaMst.AreaName,'') AreaName,isnull(CityMst.CityName,'') CityName,"
                            + "isnull(AccMst.TinNo,'') TinNo,isnull(AccMst.GstNo,'') GstNo, "
                            + "isnull(AccMst.NewGstNo,'') NewGstNo,"
                            + "convert(varchar(10),AccMst.NewGstDate,3) NewGstDate, "
                            + "isnull(AccMst.PhoneNo,'') AccPhoneNo,isnull(AccMst.MobNo,'') AccMobNo, "
                            + "isnull(CaratMst.Opening,0) Opening,isnull(CaratMst.Send,0) Send,"
                            + "isnull(CaratMst.Recive,0) Recive,isnull(CaratMst.BalAmt,0) BalAmt, "
                            + "isnull(VehicleMst.VehicleNumber,'') VehicleNo "
                            + "From " + GlobalVars.gComDatabase + ".dbo.CaratMst "
                            + "left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = CaratMst.AccId "
                            + "left join " + GlobalVars.gCurDatabase + ".dbo.VehicleMst on VehicleMst.VehicleId = CaratMst.VehicleId "
                            + "left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst AreaMst on AreaMst.AreaId = AccMst.AreaId "
                            + "left join " + GlobalVars.gCurDatabase + ".dbo.CityMst CityMst on CityMst.CityId = AccMst.CityId "
                            + "left join " + GlobalVars.gCurDatabase + ".dbo.StateMst StateMst on StateMst.StateId = AccMst.StateId "
                            + "left join " + GlobalVars.gCurDatabase + ".dbo.CountryMst CountryMst on CountryMst.CountryId = AccMst.CountryId "

                            + "where isnull(CaratMst.SerialNo,0) " +
                           " between " + nFSerialNo.ToString() + "" +
                           " And " + nTSerialNo.ToString() + "";
            
            BaseClass.FillTable(TblP, cQry);
            
            return TblP;
        }

        /// <summary>
        /// For each print file name configured for this form, asks for a serial range and action,
        /// builds the print table and sends it to mail, preview or the printer.
        /// </summary>
        private void CallPrint(object sender)
        {
            List<string> cFileName = BaseClass.GetPrintFileName(sender, this.Name, this.MenuName, 0, 0).ToList();

            foreach (string cName in cFileName)
            {
                DataRow TblRow = BaseClass.GetFormExcelRow(this.Name, this.MenuName, cName);
                string PrinterName = ""; int nCopy = 1;
                // A configured default of at least one copy also supplies the printer name;
                // otherwise one copy goes to an empty printer name.
                if ((TblRow != null) && Extension.ToInt32(TblRow["DefCopy"]) > 0)
                {
                    nCopy = Extension.ToInt32(TblRow["DefCopy"]);
                    PrinterName = Extension.Tostring(TblRow["DefPrinter"]).Trim();
                }

                // An empty file name ends the whole method, so any remaining file names are not
                // printed.
                if (cName == "")
                { return; }

                // The dialog starts with both range ends set to the current record's serial.
                int nprintInvno = Extension.ToInt32(Caratmst.SerialNo);
                frmPrintOption ObjFrm = new frmPrintOption(sender, nprintInvno, nprintInvno, "", "", nCopy);
                ObjFrm.ShowDialog();

                // An empty or Cancel result stops the remaining file names as well.
                if ((Extension.Tostring(ObjFrm.Tag).Trim() == "") || (Extension.Tostring(ObjFrm.Tag).Trim() == "Cancel"))
                { return; }

                bool print_Preview = false;
                if ((Extension.Tostring(ObjFrm.Tag).Trim() == "Preview"))
                { print_Preview = true; }

                int nCopy1 = ObjFrm.nCopy;
                int nFSerialNo = ObjFrm.nFInvNo;
                // The range entered in the dialog replaces the default single serial.
                DataTable TblP = GetPrintTable(ObjFrm.nFInvNo, ObjFrm.nTInvNo, ObjFrm.cInvChr, ObjFrm.cTaxType);

                // "Mail" sends the table to the mail status form keyed by CaratId; any other
                // accepted result prints or previews with the chosen copy count.
                if ((Extension.Tostring(ObjFrm.Tag).Trim() == "Mail"))
                {
                    frmeMailStatus frmMailForm = new frmeMailStatus(TblP, cName, "CaratId");
                    frmMailForm.ShowDialog();
                }
                else
                {
                    PrintExcelFile.OpenExcelPrint(TblP, cName, "CaratId", print_Preview, nCopy1, false, "", PrinterName, true, false, false, false, false, "", "");
                }
            }
        }

        /// <summary>
        /// Rejects a positive serial already used by another record; the CaratId comparison lets
        /// the record keep its own serial while being edited, and zero or blank passes.
        /// </summary>
        private void txtSerialNo_Validating(object sender, CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            { return; }

            int nSerialNo = Extension.ToInt32(((TextBox)sender).Text);
            if (nSerialNo > 0)
            {
                using (DataTable TblM = new DataTable())
                {
                    string str = "Select isnull(CaratMst.CaratId,0) CaratId from "
                                + GlobalVars.gComDatabase + ".dbo.CaratMst"
                                + " where isnull(SerialNo,0) = " + Extension.ToInt32(this.txtSerialNo.Text).ToString() + "";

                    BaseClass.FillTable(TblM, str);

                    // The match is compared with the CaratId of the entity current in
                    // bindingSource, so a new record with CaratId 0 conflicts with any stored
                    // match.
                    if (TblM.Rows.Count > 0 && Extension.ToInt32(TblM.Rows[0]["CaratId"]) != Extension.ToInt32(((CaratMst)bindingSource.Current).CaratId))
                    {
                        MessageBox.Show("This number already exists", "Velmora Works alert");
                        e.Cancel = true;
                    }
                }
            }
        }

        private void frmSaleMst_EditBefore_Click(object sender, CancelEventArgs e)
        {
        }

        private void cboCashId_Validating(object sender, CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            { return; }
        }

        private void cboStandardId_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void cboStandardId_Validated(object sender, EventArgs e)
        {
        }

        private void frmCaratMst_DeleteBefore_Click(object sender, CancelEventArgs e)
        {

        }

        /// <summary>
        /// Deletes the current record's CaratId on a worker thread, then rebuilds the view table,
        /// which points nSearchId at the last remaining row.
        /// </summary>
        private async void frmCaratMst_DeleteAfter_Click(object sender, CancelEventArgs e)
        {

            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) { return; }

            await Task.Run(() => { CaratmstService.Delete(Extension.ToInt32(Caratmst.CaratId)); });
            FillViewTable();
        }

        /// <summary>
        /// After a vehicle is chosen outside view mode, suggests the opening from the newest record
        /// with the same account and vehicle pair.
        /// </summary>
        private void cboVehicleId_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) { return; }

            if (nAddEditMode == (int)AddEditMode.View) { return; }
            if (cboVehicleId.Focused)
            {
                DataRowView objDataRow = (DataRowView)cboVehicleId.SelectedItem;
                if (objDataRow != null && this.bindingSource.Current != null && cboVehicleId.Focused)
                {
                    using (DataTable TblM = new DataTable())
                    {

                        // Newest is decided by CaratId descending, and both ids fall back to 0
                        // when nothing is selected.
                        string str = " Select top 1 isnull(CaratMst.Opening,0) Opening, isnull(CaratMst.BalAmt,0) BalAmt  From " + GlobalVars.gComDatabase + ".dbo.CaratMst where isnull(CaratMst.AccId,0) = " + Extension.ToInt32(this.cboAccId.SelectedValue).ToString() + "" + " And isnull(CaratMst.VehicleId,0) = " + Extension.ToInt32(this.cboVehicleId.SelectedValue).ToString() + " order by isnull(CaratMst.CaratId,0) desc"; ;

                        BaseClass.FillTable(TblM, str);

                        if (TblM.Rows.Count > 0)
                        {
                            // A positive balance becomes the opening; a zero or negative one
                            // leaves the typed opening, and no earlier record sets "0.00".
                            if (Extension.ToDouble(TblM.Rows[0]["BalAmt"]) > 0)
                            {
                                this.txtOpening.Text = Extension.ToDouble(Math.Round(Extension.ToDouble(TblM.Rows[0]["BalAmt"]), 2)).ToString("0.00");
                            }
                        }
                        else
                        {
                            txtOpening.Text = "0.00";
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Balance is opening plus send minus receive, e.g. 10 + 5 - 3 gives "12.00"; if any of the
        /// three boxes is empty the balance is left as it was.
        /// </summary>
        private void txtRecive_Validated(object sender, EventArgs e)
        {

            if (txtOpening.Text != "" && txtSend.Text != "" && txtRecive.Text != "")
            {
                double nopenBal = Convert.ToDouble(txtOpening.Text);
                double nSend = Convert.ToDouble(txtSend.Text);
                double nRecive = Convert.ToDouble(txtRecive.Text);
                double nbal = nopenBal + nSend - nRecive;
                this.txtBalAmt.Text = Math.Round(nbal, 2).ToString("0.00");
            }

        }

        private void txtSerialNo_Validated(object sender, EventArgs e)
        {
            AssignZeroa();
        }

        /// <summary>
        /// Fills empty send and receive boxes with "0.00" so the balance calculation has all three
        /// values.
        /// </summary>
        private void AssignZeroa()
        {
            if (txtSend.Text == "")
            {
                txtSend.Text = "0.00";
            }
            if (txtRecive.Text == "")
            {
                txtRecive.Text = "0.00";
            }

        }

        private void txtOpening_Validated(object sender, EventArgs e)
        {
            AssignZeroa();
        }

        private void txtSend_Validated(object sender, EventArgs e)
        {
            AssignZeroa();
        }

        /// <summary>
        /// Same opening suggestion as cboVehicleId_Validated, run while leaving the account combo
        /// and using whichever vehicle is selected at that moment.
        /// </summary>
        private void cboAccId_Validating(object sender, CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) { return; }

            if (cboAccId.Focused)
            {
                DataRowView objDataRow = (DataRowView)cboAccId.SelectedItem;
                if (objDataRow != null && this.bindingSource.Current != null && cboAccId.Focused)
                {
                    using (DataTable TblM = new DataTable())
                    {

                        string str = " Select top 1 isnull(CaratMst.Opening,0) Opening, isnull(CaratMst.BalAmt,0) BalAmt  From " + GlobalVars.gComDatabase + ".dbo.CaratMst where isnull(CaratMst.AccId,0) = " + Extension.ToInt32(this.cboAccId.SelectedValue).ToString() + "" + " And isnull(CaratMst.VehicleId,0) = " + Extension.ToInt32(this.cboVehicleId.SelectedValue).ToString() + " order by isnull(CaratMst.CaratId,0) desc"; ;

                        BaseClass.FillTable(TblM, str);

                        if (TblM.Rows.Count > 0)
                        {
                            if (Extension.ToDouble(TblM.Rows[0]["BalAmt"]) > 0)
                            {
                                this.txtOpening.Text = Extension.ToDouble(Math.Round(Extension.ToDouble(TblM.Rows[0]["BalAmt"]), 2)).ToString("0.00");
                            }
                        }
                        else
                        {
                            txtOpening.Text = "0.00";
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Warns when the date falls outside the financial year range and moves focus back to the
        /// date box without cancelling validation.
        /// </summary>
        private void txtSerialDt_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) { return; }

            if (Extension.ToDateTime(this.txtSerialDt.Text) < GlobalVars.FyStartDate || Extension.ToDateTime(this.txtSerialDt.Text) > GlobalVars.FyEndDate)
            {
                MessageBox.Show(this, "Serial Date must be within financical date range \nBetween : " + GlobalVars.FyStartDate.ToShortDateString() + " and " + GlobalVars.FyEndDate.ToShortDateString(), "Alert Message!", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                this.txtSerialDt.Focus();
            }
            AssignZeroa();
        }
        //Override Dispose
        protected override void Dispose(bool disposing)
        {
            // components is null only if InitializeComponent never ran.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Creates and lays out the controls, then wires the navigation toolbar events (insert,
        /// edit, delete, save, print, view, load) to the handlers above.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.txtRemarks = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel3 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel7 = new Liabrary.ZalverioLabel(this.components);
            this.txtSerialDt = new Liabrary.ZalverioMaskTextBox(this.components);
            this.txtSerialNo = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel8 = new Liabrary.ZalverioLabel(this.components);
            this.btnTransfer = new Liabrary.ZalverioButton(this.components);
            this.cboAccId = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel5 = new Liabrary.ZalverioLabel(this.components);
            this.txtBalAmt = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel6 = new Liabrary.ZalverioLabel(this.components);
            this.txtRecive = new Liabrary.ZalverioTextBox(this.components);
            this.cboVehicleId = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel17 = new Liabrary.ZalverioLabel(this.components);
            this.lblrate = new Liabrary.ZalverioLabel(this.components);
            this.txtSend = new Liabrary.ZalverioTextBox(this.components);
            this.txtOpening = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel4 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel2 = new Liabrary.ZalverioLabel(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // txtRemarks
            // 
            this.txtRemarks.BackColor = System.Drawing.Color.White;
            this.txtRemarks.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtRemarks.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtRemarks.DataType = Liabrary.enumDataType.Normal;
            this.txtRemarks.DisplayFormat = "";
            this.txtRemarks.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRemarks.Location = new System.Drawing.Point(128, 289);
            this.txtRemarks.Margin = new System.Windows.Forms.Padding(4);
            this.txtRemarks.MaxLength = 250;
            this.txtRemarks.Name = "txtRemarks";
            this.txtRemarks.Size = new System.Drawing.Size(375, 27);
            this.txtRemarks.TabIndex = 9;
            this.txtRemarks.ToolTip = "";
            // 
            // zalverioLabel3
            // 
            this.zalverioLabel3.AutoSize = true;
            this.zalverioLabel3.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel3.Location = new System.Drawing.Point(40, 292);
            this.zalverioLabel3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel3.Name = "zalverioLabel3";
            this.zalverioLabel3.Size = new System.Drawing.Size(80, 17);
            this.zalverioLabel3.TabIndex = 11;
            this.zalverioLabel3.Text = "Remarks :";
            // 
            // zalverioLabel7
            // 
            this.zalverioLabel7.AutoSize = true;
            this.zalverioLabel7.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel7.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel7.Location = new System.Drawing.Point(330, 33);
            this.zalverioLabel7.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel7.Name = "zalverioLabel7";
            this.zalverioLabel7.Size = new System.Drawing.Size(52, 17);
            this.zalverioLabel7.TabIndex = 7;
            this.zalverioLabel7.Text = "&Date :";
            // 
            // txtSerialDt
            // 
            this.txtSerialDt.BackColor = System.Drawing.Color.White;
            this.txtSerialDt.CurrentDateTime = true;
            this.txtSerialDt.DataType = Liabrary.enumDataType.Date;
            this.txtSerialDt.DisplayFormat = "dd/MM/yyyy";
            this.txtSerialDt.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSerialDt.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtSerialDt.Location = new System.Drawing.Point(391, 26);
            this.txtSerialDt.Margin = new System.Windows.Forms.Padding(4);
            this.txtSerialDt.Mask = "00/00/0000";
            this.txtSerialDt.Mendatory = true;
            this.txtSerialDt.Name = "txtSerialDt";
            this.txtSerialDt.Size = new System.Drawing.Size(112, 27);
            this.txtSerialDt.TabIndex = 2;
            this.txtSerialDt.Validated += new System.EventHandler(this.txtSerialDt_Validated);
            // 
            // txtSerialNo
            // 
            this.txtSerialNo.BackColor = System.Drawing.Color.White;
            this.txtSerialNo.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSerialNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSerialNo.DataType = Liabrary.enumDataType.NumericOnly;
            this.txtSerialNo.DisplayFormat = "N0";
            this.txtSerialNo.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSerialNo.Location = new System.Drawing.Point(128, 25);
            this.txtSerialNo.Margin = new System.Windows.Forms.Padding(4);
            this.txtSerialNo.MaxLength = 20;
            this.txtSerialNo.Name = "txtSerialNo";
            this.txtSerialNo.Size = new System.Drawing.Size(112, 27);
            this.txtSerialNo.TabIndex = 1;
            this.txtSerialNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSerialNo.ToolTip = "";
            this.txtSerialNo.Validated += new System.EventHandler(this.txtSerialNo_Validated);
            // 
            // zalverioLabel8
            // 
            this.zalverioLabel8.AutoSize = true;
            this.zalverioLabel8.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel8.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel8.Location = new System.Drawing.Point(34, 30);
            this.zalverioLabel8.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel8.Name = "zalverioLabel8";
            this.zalverioLabel8.Size = new System.Drawing.Size(86, 17);
            this.zalverioLabel8.TabIndex = 5;
            this.zalverioLabel8.Text = "Serial No. :";
            // 
            // btnTransfer
            // 
            this.btnTransfer.Location = new System.Drawing.Point(800, 519);
            this.btnTransfer.Margin = new System.Windows.Forms.Padding(4);
            this.btnTransfer.Name = "btnTransfer";
            this.btnTransfer.Size = new System.Drawing.Size(188, 30);
            this.btnTransfer.TabIndex = 67;
            this.btnTransfer.TabStop = false;
            this.btnTransfer.Text = "Next Year Transfer";
            this.btnTransfer.UseVisualStyleBackColor = true;
            // 
            // cboAccId
            // 
            this.cboAccId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboAccId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboAccId.BackColor = System.Drawing.Color.White;
            this.cboAccId.ColsToDisp = 1;
            this.cboAccId.Database = Liabrary.enumDatabase.Current;
            this.cboAccId.DisplayMember = "AccName";
            this.cboAccId.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboAccId.EntityName = "AccMst";
            this.cboAccId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboAccId.FormattingEnabled = true;
            this.cboAccId.FormName_WithDll = "Liabrary.frmAccMst";
            this.cboAccId.Location = new System.Drawing.Point(128, 61);
            this.cboAccId.Margin = new System.Windows.Forms.Padding(4);
            this.cboAccId.Name = "cboAccId";
            this.cboAccId.Size = new System.Drawing.Size(375, 28);
            this.cboAccId.SQLQuery.Add("select  AM.AccName,  AM.BlockNo,AM.Street,AM.LandMark, CM.CityName,AM.AccId,");
            this.cboAccId.SQLQuery.Add("isnull(AM.AgentId,0) AgentId,isnull(AM.NewGstNo,'') NewGstNo,");
            this.cboAccId.SQLQuery.Add("isnull(StateMst.StateName,'') StateName,isnull(AM.GstNo,'') GstNo,");
            this.cboAccId.SQLQuery.Add("isnull(AM.CurBal,0) CurBal, isnull(Am.CurCrDr,'') CurCrDr,isnull(AM.MobNo,'') MobNo,");
            this.cboAccId.SQLQuery.Add("isnull(AM.IsDnd,'') IsDnd,isnull(AM.TransportId,0) TransportId,");
            this.cboAccId.SQLQuery.Add("isnull(AM.DrLimit,0) DrLimit,isnull(AM.CrLimit,0) CrLimit,isnull(AM.BlackList,'') BlackList,");
            this.cboAccId.SQLQuery.Add("isnull(AM.AccType,'') AccType,isnull(AM.Range,'') Range");
            this.cboAccId.SQLQuery.Add("from CurrDb.AccMst AM");
            this.cboAccId.SQLQuery.Add("left join CurrDb.CityMst CM on AM.CityId = CM.CityId");
            this.cboAccId.SQLQuery.Add("left join CurrDb.StateMst on StateMst.StateId = AM.StateId");
            this.cboAccId.SQLQuery.Add("where AM.AccType In( 'SALES','AGENT','COMMON')");
            this.cboAccId.SQLQuery.Add("order by AM.AccName");
            this.cboAccId.TabIndex = 3;
            this.cboAccId.ValueMember = "AccId";
            this.cboAccId.Validating += new System.ComponentModel.CancelEventHandler(this.cboAccId_Validating);
            // 
            // zalverioLabel5
            // 
            this.zalverioLabel5.AutoSize = true;
            this.zalverioLabel5.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel5.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel5.Location = new System.Drawing.Point(51, 255);
            this.zalverioLabel5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel5.Name = "zalverioLabel5";
            this.zalverioLabel5.Size = new System.Drawing.Size(69, 17);
            this.zalverioLabel5.TabIndex = 167;
            this.zalverioLabel5.Text = "BalAmt :";
            // 
            // txtBalAmt
            // 
            this.txtBalAmt.BackColor = System.Drawing.Color.White;
            this.txtBalAmt.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtBalAmt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtBalAmt.DataType = Liabrary.enumDataType.NumericOnly;
            this.txtBalAmt.DisplayFormat = "N2";
            this.txtBalAmt.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBalAmt.Location = new System.Drawing.Point(128, 251);
            this.txtBalAmt.Margin = new System.Windows.Forms.Padding(4);
            this.txtBalAmt.Name = "txtBalAmt";
            this.txtBalAmt.ReadOnly = true;
            this.txtBalAmt.Size = new System.Drawing.Size(142, 29);
            this.txtBalAmt.TabIndex = 8;
            this.txtBalAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtBalAmt.ToolTip = "";
            // 
            // zalverioLabel6
            // 
            this.zalverioLabel6.AutoSize = true;
            this.zalverioLabel6.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel6.Location = new System.Drawing.Point(57, 218);
            this.zalverioLabel6.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel6.Name = "zalverioLabel6";
            this.zalverioLabel6.Size = new System.Drawing.Size(63, 17);
            this.zalverioLabel6.TabIndex = 166;
            this.zalverioLabel6.Text = "Recive :";
            // 
            // txtRecive
            // 
            this.txtRecive.BackColor = System.Drawing.Color.White;
            this.txtRecive.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtRecive.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtRecive.DataType = Liabrary.enumDataType.NumericOnly;
            this.txtRecive.DisplayFormat = "N2";
            this.txtRecive.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRecive.Location = new System.Drawing.Point(128, 213);
            this.txtRecive.Margin = new System.Windows.Forms.Padding(4);
            this.txtRecive.Name = "txtRecive";
            this.txtRecive.Size = new System.Drawing.Size(142, 29);
            this.txtRecive.TabIndex = 7;
            this.txtRecive.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtRecive.ToolTip = "";
            this.txtRecive.Validated += new System.EventHandler(this.txtRecive_Validated);
            // 
            // cboVehicleId
            // 
            this.cboVehicleId.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cboVehicleId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboVehicleId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboVehicleId.BackColor = System.Drawing.Color.White;
            this.cboVehicleId.ColsToDisp = 1;
            this.cboVehicleId.Database = Liabrary.enumDatabase.Current;
            this.cboVehicleId.DisplayMember = "VehicleNumber";
            this.cboVehicleId.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboVehicleId.EntityName = "VehicleMst";
            this.cboVehicleId.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboVehicleId.FormattingEnabled = true;
            this.cboVehicleId.FormName_WithDll = "Liabrary.frmVehicleMst";
            this.cboVehicleId.Location = new System.Drawing.Point(128, 98);
            this.cboVehicleId.Margin = new System.Windows.Forms.Padding(4);
            this.cboVehicleId.Name = "cboVehicleId";
            this.cboVehicleId.Size = new System.Drawing.Size(375, 30);
            this.cboVehicleId.SQLQuery.Add("select  isnull(VehicleMst.VehicleNumber,'') VehicleNumber , isnull(VehicleMst.DriverId,0) DriverId, isnull(VehicleMst.VehicleId,0)  VehicleId ");
            this.cboVehicleId.SQLQuery.Add("from CurrDb.VehicleMst");
            this.cboVehicleId.SQLQuery.Add("order by isnull(VehicleNumber ,'')");
            this.cboVehicleId.TabIndex = 4;
            this.cboVehicleId.ValueMember = "VehicleId";
            this.cboVehicleId.Validated += new System.EventHandler(this.cboVehicleId_Validated);
            // 
            // zalverioLabel17
            // 
            this.zalverioLabel17.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.zalverioLabel17.AutoSize = true;
            this.zalverioLabel17.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel17.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel17.Location = new System.Drawing.Point(36, 104);
            this.zalverioLabel17.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel17.Name = "zalverioLabel17";
            this.zalverioLabel17.Size = new System.Drawing.Size(84, 20);
            this.zalverioLabel17.TabIndex = 165;
            this.zalverioLabel17.Text = "Vehicle :";
            // 
            // lblrate
            // 
            this.lblrate.AutoSize = true;
            this.lblrate.BackColor = System.Drawing.Color.Transparent;
            this.lblrate.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblrate.Location = new System.Drawing.Point(65, 181);
            this.lblrate.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblrate.Name = "lblrate";
            this.lblrate.Size = new System.Drawing.Size(55, 17);
            this.lblrate.TabIndex = 163;
            this.lblrate.Text = "Send :";
            // 
            // txtSend
            // 
            this.txtSend.BackColor = System.Drawing.Color.White;
            this.txtSend.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSend.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSend.DataType = Liabrary.enumDataType.NumericOnly;
            this.txtSend.DisplayFormat = "N2";
            this.txtSend.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSend.Location = new System.Drawing.Point(128, 175);
            this.txtSend.Margin = new System.Windows.Forms.Padding(4);
            this.txtSend.Name = "txtSend";
            this.txtSend.Size = new System.Drawing.Size(142, 29);
            this.txtSend.TabIndex = 6;
            this.txtSend.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSend.ToolTip = "";
            this.txtSend.Validated += new System.EventHandler(this.txtSend_Validated);
            // 
            // txtOpening
            // 
            this.txtOpening.BackColor = System.Drawing.Color.White;
            this.txtOpening.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtOpening.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtOpening.DataType = Liabrary.enumDataType.NumericOnly;
            this.txtOpening.DisplayFormat = "N2";
            this.txtOpening.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtOpening.Location = new System.Drawing.Point(128, 137);
            this.txtOpening.Margin = new System.Windows.Forms.Padding(4);
            this.txtOpening.Name = "txtOpening";
            this.txtOpening.Size = new System.Drawing.Size(142, 29);
            this.txtOpening.TabIndex = 5;
            this.txtOpening.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtOpening.ToolTip = "";
            this.txtOpening.Validated += new System.EventHandler(this.txtOpening_Validated);
            // 
            // zalverioLabel4
            // 
            this.zalverioLabel4.AutoSize = true;
            this.zalverioLabel4.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel4.Location = new System.Drawing.Point(43, 144);
            this.zalverioLabel4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel4.Name = "zalverioLabel4";
            this.zalverioLabel4.Size = new System.Drawing.Size(77, 17);
            this.zalverioLabel4.TabIndex = 169;
            this.zalverioLabel4.Text = "Opening :";
            // 
            // zalverioLabel2
            // 
            this.zalverioLabel2.AutoSize = true;
            this.zalverioLabel2.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel2.Location = new System.Drawing.Point(19, 67);
            this.zalverioLabel2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel2.Name = "zalverioLabel2";
            this.zalverioLabel2.Size = new System.Drawing.Size(101, 17);
            this.zalverioLabel2.TabIndex = 170;
            this.zalverioLabel2.Text = "Acc / Agent :";
            // 
            // frmCaratMst
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(863, 383);
            this.Controls.Add(this.zalverioLabel2);
            this.Controls.Add(this.txtOpening);
            this.Controls.Add(this.zalverioLabel4);
            this.Controls.Add(this.zalverioLabel5);
            this.Controls.Add(this.txtBalAmt);
            this.Controls.Add(this.zalverioLabel6);
            this.Controls.Add(this.txtRecive);
            this.Controls.Add(this.cboVehicleId);
            this.Controls.Add(this.zalverioLabel17);
            this.Controls.Add(this.lblrate);
            this.Controls.Add(this.txtSend);
            this.Controls.Add(this.cboAccId);
            this.Controls.Add(this.btnTransfer);
            this.Controls.Add(this.zalverioLabel7);
            this.Controls.Add(this.txtSerialDt);
            this.Controls.Add(this.txtSerialNo);
            this.Controls.Add(this.zalverioLabel8);
            this.Controls.Add(this.txtRemarks);
            this.Controls.Add(this.zalverioLabel3);
            this.EntityName = "PartyItemMst";
            this.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.MinimumSize = new System.Drawing.Size(881, 207);
            this.msgInsertNotify = false;
            this.Name = "frmCaratMst";
            this.Text = "Carat Master";
            this.ViewBoxWidth = 400;
            this.InsertBefore_Click += new Liabrary.frmNavigation.eventDelegate(this.frmPurcMst_InsertBefore_Click);
            this.InsertAfter_Click += new Liabrary.frmNavigation.eventDelegate(this.frmPurcChlnMst_InsertAfter_Click);
            this.EditBefore_Click += new Liabrary.frmNavigation.eventDelegate(this.frmSaleMst_EditBefore_Click);
            this.EditAfter_Click += new Liabrary.frmNavigation.eventDelegate(this.frmPurcChlnMst_EditAfter_Click);
            this.DeleteBefore_Click += new Liabrary.frmNavigation.eventDelegate(this.frmCaratMst_DeleteBefore_Click);
            this.DeleteAfter_Click += new Liabrary.frmNavigation.eventDelegate(this.frmCaratMst_DeleteAfter_Click);
            this.SaveBefore_Click += new Liabrary.frmNavigation.eventDelegate(this.frmPurcChlnMst_SaveBefore_Click);
            this.SaveAfter_Click += new Liabrary.frmNavigation.eventDelegate(this.frmPurcMst_SaveAfter_Click);
            this.Print_Click += new Liabrary.frmNavigation.eventDelegate(this.frmSaleMst_Print_Click);
            this.View_Click += new Liabrary.frmNavigation.eventDelegate(this.frmPurcMst_View_Click);
            this.OnLoadNav += new Liabrary.frmNavigation.LoadDelegate(this.frmPurcOrdMst_OnLoadNav);
            this.Load += new System.EventHandler(this.frmPurcChlnMst_Load);
            this.Controls.SetChildIndex(this.zalverioLabel3, 0);
            this.Controls.SetChildIndex(this.txtRemarks, 0);
            this.Controls.SetChildIndex(this.zalverioLabel8, 0);
            this.Controls.SetChildIndex(this.txtSerialNo, 0);
            this.Controls.SetChildIndex(this.txtSerialDt, 0);
            this.Controls.SetChildIndex(this.zalverioLabel7, 0);
            this.Controls.SetChildIndex(this.btnTransfer, 0);
            this.Controls.SetChildIndex(this.cboAccId, 0);
            this.Controls.SetChildIndex(this.txtSend, 0);
            this.Controls.SetChildIndex(this.lblrate, 0);
            this.Controls.SetChildIndex(this.zalverioLabel17, 0);
            this.Controls.SetChildIndex(this.cboVehicleId, 0);
            this.Controls.SetChildIndex(this.txtRecive, 0);
            this.Controls.SetChildIndex(this.zalverioLabel6, 0);
            this.Controls.SetChildIndex(this.txtBalAmt, 0);
            this.Controls.SetChildIndex(this.zalverioLabel5, 0);
            this.Controls.SetChildIndex(this.zalverioLabel4, 0);
            this.Controls.SetChildIndex(this.txtOpening, 0);
            this.Controls.SetChildIndex(this.zalverioLabel2, 0);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
