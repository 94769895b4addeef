/*
 * Edits purchase invoice headers: the record is a PurcMst object bound through bindingSource, with
 * an add/less charges grid, TDS and payable totals, and journal postings made on save. OnLoadNav
 * works out Entry and Code, and every query uses both. Loading, inserting and viewing all set
 * nSearchId and call FilterPurcMst, which fetches and rebinds the record. Amount handlers call
 * UpdateValues, which runs the grid formulas through UpdateAddLessGridValues and then works out
 * TDS and the payable amount. AdLsGridToTable and AdLsTableToGrid copy grid rows to and from the
 * AdLsFld1 to AdLsFld9 properties. SaveBefore stamps serial, Entry, Code and branch; SaveAfter
 * persists through PurcmstService and rebuilds the journal and adjustment-bill rows for the
 * record.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Threading.Tasks;
using System.Linq;
using System.Windows.Forms;
using Liabrary;
using System.ComponentModel;
using Transaction.Models.Services;
using Transaction.Models.PurcMst;
using Transaction.Models;

namespace Transaction
{
    public partial class frmGenPurcMst : frmNavigation
    {
        private BindingSource bindingSourceDet = new BindingSource();
        /// <summary>
        /// PurcId that FilterPurcMst loads next. A positive value fetches that record, 0 falls back
        /// to the last row of TblPurcMst, and -1 gives a new blank PurcMst.
        /// </summary>
        protected int nSearchId { get; set; }
        /// <summary>
        /// TdsOnNetAmt flag of the latest saved record for this Code, read in Load and refreshed in
        /// SaveBefore; InsertAfter uses it as the default for a new record.
        /// </summary>
        private string LastTDSonNetAmt;

        /// <summary>
        /// Pairs of (ColAmount tag, formula text) for each grid row with a non-empty formula, in
        /// grid row order. UpdateAddLessGridValues evaluates them in this order, so a formula that
        /// reads a later row gets that row's value from before the current pass.
        /// </summary>
        private List<Tuple<string, string>> aAddLessFormulas = new List<Tuple<string, string>>();
        /// <summary>
        /// Grid built by BaseClass.CreateAddLessGrid in Load and found by the control name
        /// "grdAddLessGrid"; it is null until Load has run.
        /// </summary>
        private AddLessGridView grdAdLs;

        /// <summary>
        /// The service loads, creates, edits and deletes PurcMst records. TblPurcMst holds the list
        /// shown by the selection dialog. Purcmst is the record currently bound.
        /// </summary>
        protected PurcMstService PurcmstService = new PurcMstService();
        protected DataTable TblPurcMst = new DataTable();
        protected PurcMst Purcmst = new PurcMst();

        /// <summary>
        /// Casts bindingSource.Current, so it is null whenever the source has no current item; most
        /// calculation methods test bindingSource.Current before using it.
        /// </summary>
        private PurcMst CurPurcmst
        {
            get { return (PurcMst)bindingSource.Current; }
        }

        //Purchase
        string Entry = "PURC";
        /// <summary>
        /// Sub-type that, together with Entry, filters every list, serial and duplicate query and
        /// is written on save; it comes from Param_NewInstance or from ParamCombo item 1.
        /// </summary>
        string Code = "";
        /// <summary>
        /// Set in SaveBefore from the supplier row's TdsTypeName and appended to the TDS payable
        /// account name in SaveAfter.
        /// </summary>
        string TdsName = "";

        public frmGenPurcMst()
        {
            lEntityCore = true;
            InitializeComponent();
        }
        /// <summary>
        /// A caller passes a combo whose items OnLoadNav and View read by position: item 0 is
        /// Entry, item 1 is Code, item 2 is the PurcId to open.
        /// </summary>
        public frmGenPurcMst(ZalverioMultiCombo MULTICOMBO)
        {
            lEntityCore = true;
            InitializeComponent();
            ParamCombo = MULTICOMBO;
        }

        private void frmPurcOrdMst_OnLoadNav(EventArgs e)
        {
            // For Code "GOPN" the form retitles itself and turns off the current-date default and
            // FY validation on both date boxes, since txtInvDt_Validating and
            // txtSerialDt_Validated require such dates to lie on or before FyStartDate.
            Code = Param_NewInstance.Tostring();
            if (Code == "GOPN")
            {
                this.Text = "General Purchase Opening";
                txtInvDt.CurrentDateTime = txtInvDt.FYValidating = false;
                txtSerialDt.CurrentDateTime = txtSerialDt.FYValidating = false;
            }
            
            // Passed-in combo items override the default Entry and the parameter Code;
            // Param_NewInstance is filled only when it is blank.
            if (ParamCombo != null)
            {
                Entry = ((ComboBox)ParamCombo).Items[0].Tostring().Trim();
                Code = ((ComboBox)ParamCombo).Items[1].Tostring().Trim();
                if (Param_NewInstance.Trim() == "")
                    Param_NewInstance = Code;
            }
            // Binds an empty PurcMst with position -1 before FillViewTable, so the navigator has a
            // source before any record is fetched.
            FillControlCenterArray();
            bindingSource.Position = -1;
            bindingSource.DataSource = Purcmst;
            bindingNavigator.BindingSource = bindingSource;
            FillViewTable();
        }

        private void frmPurcChlnMst_Load(object sender, EventArgs e)
        {
            if (NavigationField.Tostring().Trim() == "")
                NavigationField = "SerialNo";
            if (Param_NewInstance.Tostring().Trim() == "" && Code != "")
                Param_NewInstance = Code;

            // With no invoice number shown, the three lookups start with nothing selected instead
            // of the first list item.
            if (txtInvNo.Text.Tostring().Trim() == "")
                cboAccId.SelectedIndex = cboBookId.SelectedIndex = cboAgentId.SelectedIndex = -1;

            // The grid is placed level with cboCashCredit and sized from the current form width,
            // so it sits beside the Cash/Credit, Local/Ogs and Rd/Urd combos.
            int Width = this.Width - 289;
            int Top = cboCashCredit.Top;
            BaseClass.CreateAddLessGrid(this, Top, Width, 113);
            // The grid is only reachable through the form's control collection by name, so this
            // cast keeps a typed reference for later handlers.
            grdAdLs = (AddLessGridView) this.Controls["grdAddLessGrid"];
            grdAdLs.Anchor = txtTGAmt.Anchor;
            AdLsGridSetup();
            grdAdLs.KeyDown += new KeyEventHandler(GrdAdLs_KeyDown);

            grdAdLs.CellValidated += new DataGridViewCellEventHandler(GrdAdLs_CellValidated);

            // The grid stays disabled while browsing; InsertAfter and EditAfter enable it.
            this.Controls["grdAddLessGrid"].Enabled = false;
            BaseClass.SetFormFromXML(this.Name, this);
            // Set after the XML layout is applied, so Tab moves from the gross amount straight
            // into the grid.
            grdAdLs.TabIndex = txtTGAmt.TabIndex + 1;

            bindingNavigator.Focus();
            bindingNavigator.Items["btnAdd"].Select();

            // When opened from a combo, View is called with a null sender, which takes the direct
            // path and loads the PurcId held in item 2.
            if (ParamCombo != null)
            {
                frmPurcMst_View_Click(null, null);
                bindingNavigator.Focus();
                bindingNavigator.Items["btnEdit"].Select();
            }

            using (DataTable TblYn = new DataTable())
            {
                // Highest PurcId for this Code gives the most recent TdsOnNetAmt flag; if no row
                // exists, LastTDSonNetAmt stays null.
                string SqlSc = "Select top 1 isnull(TdsOnNetAmt,'') TdsOnNetAmt from " + GlobalVars.gCurDatabase + ".dbo.PurcMst where isnull(Code,'') = " + BaseClass.v2c(Code, "C") + " order by PurcId desc ";
                BaseClass.FillTable(TblYn, SqlSc);
                if (TblYn.Rows.Count > 0)
                    LastTDSonNetAmt = TblYn.Rows[0]["TdsOnNetAmt"].ToString().Trim();
            }

            using (DataTable TblYn = new DataTable())
            {
                // Finds records with a net amount but no final amount. If any exist, every row
                // with FinalAmt 0 gets FinalAmt set to NetAmt; rows whose NetAmt is 0 stay at 0.
                string SqlSc = " Select * from " + GlobalVars.gCurDatabase + ".dbo.PurcMst where isnull(NetAmt,0) > 0 And isnull(FinalAmt,0) = 0 ";
                BaseClass.FillTable(TblYn, SqlSc);

                if (TblYn.Rows.Count > 0)
                {
                    SqlSc = "Update " + GlobalVars.gCurDatabase + ".dbo.PurcMst set FinalAmt = isnull(NetAmt,0)  where isnull(FinalAmt,0) = 0 ";
                    BaseClass.FillTable(TblYn, SqlSc);
                }
            }

        }

        /// <summary>
        /// Builds the list behind the View selection dialog, filtered by Entry, Code and, when
        /// gnBranchId is positive, branch, and ordered by serial date and then serial number.
        /// </summary>
        private void FillViewTable()
        {
            string Filt = "";
            if (GlobalVars.gnBranchId.ToInt32() > 0)
                Filt = " And PurcMst.BranchId = " + GlobalVars.gnBranchId.ToString();
            var SQLString = "Select isnull(PurcMst.SerialNo,0) SerialNo,isnull(PurcMst.SerialChr,'') SerialChr," +
                " PurcMst.SerialDt SerialDt,isnull(PurcMst.InvNo,0) InvNo,convert(varchar(10),PurcMst.InvDt,3) InvDt, isnull(CityMst.CityName,'') CityName," +
                " isnull(AccMst.AccName,'') AccName,isnull(BookMst.AccName,'') BookName, isnull(PurcMst.Remarks,'') Remarks, isnull(PurcMst.PurcId,0) PurcId " +
                "From " + GlobalVars.gCurDatabase + ".dbo.PurcMst " +
                " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = PurcMst.AccId " +
                "left join " + GlobalVars.gCurDatabase + ".dbo.AccMst BookMst on BookMst.AccId = PurcMst.BookId " +
                "left join " + GlobalVars.gCurDatabase + ".dbo.CityMst on CityMst.CityId = AccMst.CityId " +
                " where isnull(PurcMst.Entry,'') = " + BaseClass.v2c(Entry, "C") + " And isnull(PurcMst.Code,'') = " + BaseClass.v2c(Code, "C") + Filt + " Order By PurcMst.SerialDt, isnull(PurcMst.SerialNo,0) ";
            BaseClass.FillTable(TblPurcMst, SQLString);
            int nlastRow = TblPurcMst.Rows.Count - 1;
            // Points nSearchId at the last listed record, so the next FilterPurcMst opens the
            // latest entry; an empty list leaves nSearchId unchanged.
            if (nlastRow > -1)
                nSearchId = TblPurcMst.Rows[nlastRow]["PurcId"].ToInt32();
        }

        /// <summary>
        /// Loads the record named by nSearchId and rebinds form and navigator to it; callers set
        /// nSearchId first and await this method before touching the grid.
        /// </summary>
        protected async Task FilterPurcMst()
        {
            if (nSearchId == 0)
            {
                var nLastRowIndex = TblPurcMst.Rows.Count - 1;
                if (nLastRowIndex > -1)
                    nSearchId = TblPurcMst.Rows[nLastRowIndex]["PurcId"].ToInt32();
            }
            // Kept so the branch check below can put the previously bound record back.
            var oPrevPurcmst = Purcmst;
            if (nSearchId > 0)
                Purcmst = await PurcmstService.Details(nSearchId);

            // A failed fetch or a non-positive id both give a fresh record, which is how
            // InsertAfter's -1 produces a blank entry.
            if (Purcmst == null || nSearchId < 1)
                Purcmst = new PurcMst();


            // Applies only when both the logged-in branch and the record's branch are positive.
            // For example, global branch 2 and record branch 3 show the alert, restore the old
            // object and leave the binding untouched.
            if (GlobalVars.gnBranchId.ToInt32() > 0 && Purcmst != null && Purcmst.BranchId.ToInt32() > 0 && Purcmst.BranchId.ToInt32() != GlobalVars.gnBranchId.ToInt32())
            {
                MessageBox.Show("Branch differ", "Alert Message!");
                Purcmst = oPrevPurcmst;
                return;
            }
            // Resetting Position before swapping DataSource makes the navigator rebind to the new
            // object.
            bindingSource.Position = -1;
            bindingSource.DataSource = Purcmst;
            bindingNavigator.BindingSource = bindingSource;

        }
        private void GrdAdLs_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            // Runs only while the cell is in edit mode. It passes the column name and row index so
            // UpdateAddLessGridValues can tell which row the user typed into.
            if (grdAdLs.IsCurrentCellInEditMode)
            {
                UpdateAddLessGridValues(grdAdLs.Columns[e.ColumnIndex].Name, e.RowIndex);
                UpdateValues();
            }
        }

        private void GrdAdLs_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape leaves the grid by clearing its selection and moving focus to the TDS-on-net
            // flag box.
            if (e.KeyCode == Keys.Escape)
            {
                if (bindingNavigator.Items.Count > 0)
                {
                    if (this.Controls["grdAddLessGrid"] != null)
                        ((AddLessGridView)this.Controls["grdAddLessGrid"]).ClearSelection();
                    txtTdsOnNetAmt.Focus();
                }
            }
        }
        private async void frmPurcChlnMst_InsertAfter_Click(object sender, CancelEventArgs e)
        {
            // Returns early while the navigator's Save or Cancel button is checked, so no
            // recalculation or prompt runs during saving or cancelling; most handlers below use
            // the same guard.
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
                return;
            // -1 makes FilterPurcMst bind a new blank PurcMst.
            nSearchId = -1;

            await FilterPurcMst();
            // Each default is written to both the text box and the bound object, so CurPurcmst
            // holds it even if the user never touches the field.
            txtIsRcm.Text = "N";CurPurcmst.IsRcm = "N";
            // Payable, less/add, balance, net and address boxes are read-only during entry;
            // UpdateValues fills the computed ones.
            txtPaybleAmt.Enabled = txtLessPer.Enabled = txtLessAmt.Enabled = txtAddAmt.Enabled = txtAddPer.Enabled = TextCurBal.Enabled = txtNetAmt.Enabled = TextAddress.Enabled = false;
            if (cboBookId.Items.Count > 0)
            {
                cboBookId.SelectedIndex = 0;
                CurPurcmst.BookId = ((int?) cboBookId.SelectedValue.ToInt32());
            }
            cboStatus.Text = "P";
            CurPurcmst.Status = "P";
            // Copies the flag from the latest saved record; LastTDSonNetAmt is null if none was
            // found, and Tostring is used here to read it.
            txtTdsOnNetAmt.Text = LastTDSonNetAmt.Tostring().Trim();CurPurcmst.TdsOnNetAmt = LastTDSonNetAmt;
            Controls["grdAddLessGrid"].Enabled = true;
            // Copies the new record's empty AdLsFld values into the grid first, then reloads the
            // grid layout and the formula list.
            AdLsTableToGrid();
            AdLsGridSetup();

            cboBookId.Focus();
        }

        /// <summary>
        /// Reloads the grid layout from XML and rebuilds aAddLessFormulas from the rows' ColFormula
        /// cells, keyed by each row's ColAmount tag.
        /// </summary>
        private void AdLsGridSetup()
        {
            BaseClass.SetAddLessGridFromXML(this.Name, grdAdLs.Name, grdAdLs);
            aAddLessFormulas.Clear();
            foreach (DataGridViewRow Row in grdAdLs.Rows)
            {
                string FieldName = Row.Cells["ColAmount"].Tag.Tostring().Trim();
                string Formula = Row.Cells["ColFormula"].Value.Tostring().Trim();
                if (Formula != "")
                {
                    aAddLessFormulas.Add(new Tuple<string, string>(FieldName, Formula));
                    string MyStr = "#Col" + FieldName + "#";
                    // Example: field AdLsFld2Amt with formula "#ColAdLsFld2Amt#" refers only to
                    // itself. The NOCHANGE tag then stops UpdateAddLessGridValues from rescaling
                    // that row by percent or zeroing it, so the amount the user typed stays.
                    if (Formula == MyStr) // If Formula = #ref# then Perc Cannot be changed.
                        Row.Cells["ColPerc"].Tag = "NOCHANGE";
                }
            }
        }
        private void frmPurcChlnMst_EditAfter_Click(object sender, CancelEventArgs e)
        {
            // Same read-only set as InsertAfter; the grid is enabled for editing.
            txtPaybleAmt.Enabled = txtLessPer.Enabled = txtLessAmt.Enabled = txtAddAmt.Enabled = txtAddPer.Enabled = TextCurBal.Enabled = txtNetAmt.Enabled = TextAddress.Enabled = false;
            this.Controls["grdAddLessGrid"].Enabled = true;
            cboBookId.Focus();
        }
        private void frmPurcChlnMst_SaveBefore_Click(object sender, CancelEventArgs e)
        {
            // Stamped on every save, so records are always tagged with the Entry and Code the form
            // was opened with.
            CurPurcmst.Entry = Entry;
            CurPurcmst.Code = Code;
            
            // A new record whose serial is still 0 takes the next number from GetMaxNumber, scoped
            // to this Entry and Code; txtSerialNo_Enter normally fills it earlier.
            if (txtSerialNo.Text.ToInt32() == 0 && nAddEditMode == (int)AddEditMode.Add)
            {
                string SqlSc = " Where isnull(Entry,'') = " + BaseClass.v2c(Entry, "C") + " And isnull(Code,'') = " + BaseClass.v2c(Code, "C");
                int n = BaseClass.GetMaxNumber("PurcMst","SerialNo", SqlSc);
                CurPurcmst.SerialNo = ((int?) n);
            }
            // Reads the supplier's TDS type here because SaveAfter needs it after the record is
            // persisted.
            var row = cboAccId.SelectedItem as DataRowView;
            if(row != null)
              TdsName = row["TdsTypeName"].Tostring().Trim();
            if (GlobalVars.gnBranchId.ToInt32() > 0)
                CurPurcmst.BranchId = ((int?) GlobalVars.gnBranchId);

            // The flag being saved becomes the default for the next insert in this session.
            LastTDSonNetAmt = CurPurcmst.TdsOnNetAmt.Tostring().Trim();
        }

        /// <summary>
        /// Central recalculation: it applies gross to the record, works out net (through the grid
        /// unless RCM), then TDS and payable, and writes the final amount.
        /// </summary>
        private void UpdateValues()
        {
            if (bindingSource.Current == null) return;

            // With IsRcm "Y", gross becomes net directly and the grid is skipped; any other value
            // stores gross in TAmt and TGAmt for the grid to build on.
            if (txtIsRcm.Text.Tostring().Trim().ToUpper() == "Y")
                CurPurcmst.NetAmt = ((double?)txtTGAmt.Text.ToDouble());
            else
            {
                CurPurcmst.TAmt = ((double?)txtTGAmt.Text.ToDouble());
                CurPurcmst.TGAmt = ((double?)txtTGAmt.Text.ToDouble());
            }

            // Only an explicit "N" runs the grid. When IsRcm is blank, the net shown falls back to
            // the record's stored NetAmt rather than being recalculated.
            if (txtIsRcm.Text.Tostring().Trim().ToUpper() == "N")
                UpdateAddLessGridValues();
            else
                txtNetAmt.Text = CurPurcmst.NetAmt.ToDouble().ToString();

            double nNetAmt = txtNetAmt.Text.ToDouble();

            // lNetAmtRndOff rounds net to a whole number, with halves going away from zero.
            if (lNetAmtRndOff)
                nNetAmt = Math.Round(nNetAmt, 0, MidpointRounding.AwayFromZero);

            txtNetAmt.Text = nNetAmt.ToString("0.00"); CurPurcmst.NetAmt = ((double?)txtNetAmt.Text.ToDouble());

            // TDS is recomputed only when a percent is set. The base is gross unless TdsOnNetAmt
            // is "Y", and the result is a whole number; for example, 2% of 10,450 gives 209.00.
            if (txtTDSPer.Text.ToDouble() != 0.0)
            {
                double nAmt = txtTGAmt.Text.ToDouble();
                if (txtTdsOnNetAmt.Text.Tostring().Trim().ToUpper() == "Y")
                    nAmt = txtNetAmt.Text.ToDouble();
                txtTDSAmt.Text = (Math.Round(txtTDSPer.Text.ToDouble() * nAmt / 100, 0, MidpointRounding.AwayFromZero)).ToString("0.00");CurPurcmst.TDSAmt = ((double?)txtTDSAmt.Text.ToDouble());
            }

            // Payable is net minus TDS, rounded whole or to two decimals as configured. For
            // example, 10,450 minus 209 gives 10,241.00, and the final amount shows the same
            // figure.
            double nTDSAmt = txtTDSAmt.Text.ToDouble();
            double nPaybleAmt = 0;
            if (lNetAmtRndOff)
                nPaybleAmt = Math.Round(nNetAmt - nTDSAmt, 0, MidpointRounding.AwayFromZero);
            else
                nPaybleAmt = Math.Round(nNetAmt - nTDSAmt, 2);

            CurPurcmst.PaybleAmt = ((double?) nPaybleAmt);
            txtPaybleAmt.Text = nPaybleAmt.ToString("0.00");
            txtFinalAmt.Text = nPaybleAmt.ToString("0.00");
        }

        private void txtLessAmt_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
                return;

            // Recalculates only when this box itself reports focus.
            if (!txtLessAmt.Focused) return;
            UpdateValues();
        }

        private void txtAddAmt_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
                return;

            if (!txtAddAmt.Focused) return;

            UpdateValues();
        }
        /// <summary>
        /// Sets creator or modifier by mode, creates or updates the record, then replaces all of
        /// its journal entries and adds an adjustment-bill row for the payable amount.
        /// </summary>
        private void frmPurcMst_SaveAfter_Click(object sender, CancelEventArgs e)
        {
            var price = Purcmst;
            if (price != null && nAddEditMode == (int)AddEditMode.Add)
            {
                price.CrtBy = ((int?)GlobalVars.gnUserID);
            }
            if (price != null && nAddEditMode == (int)AddEditMode.Edit)
            {
                price.MdfBy = ((int?)GlobalVars.gnUserID);
            }
                // A zero PurcId means the record is new. After Create, nSearchId takes the
                // record's PurcId so the form can reload it.
                if (Purcmst.PurcId != 0)
                {
                    PurcmstService.Edit(Purcmst);
                }
                else
                {
                    PurcmstService.Create(Purcmst);
                    nSearchId = Purcmst.PurcId.ToInt32();
                }

            //Add to journal.
            double nSgstAmt = 0;
            double nCgstAmt = 0;
            double nIgstAmt = 0;
            // GST rows are found by caption text and summed per kind. Checks run in SGST, CGST,
            // IGST order, so a caption matching more than one counts only under the first.
            foreach (DataGridViewRow MyRow in grdAdLs.Rows)
            {
                double nAmt = MyRow.Cells["ColAmount"].Value.ToDouble();
                string AmtCaption = MyRow.Cells["ColCaption"].Value.Tostring().Trim().ToUpper();
                if (AmtCaption.Contains("SGST"))
                    nSgstAmt += nAmt;
                else if (AmtCaption.Contains("CGST"))
                    nCgstAmt += nAmt;
                else if (AmtCaption.Contains("IGST"))
                    nIgstAmt += nAmt;
            }

            // Removing this record's earlier postings first means a re-save replaces its entries
            // instead of doubling them.
            BaseClass.DeleFromJournal(CurPurcmst.PurcId, Entry);

            string TrNo = CurPurcmst.InvNo.Tostring().Trim();
            int nAccId = CurPurcmst.AccId.ToInt32();
            string RefDesc = "B.No:" + TrNo;
            // For cash purchases the counter account becomes "CASH A/C", and the supplier name is
            // added to the reference text so the party is still traceable.
            if(CurPurcmst.CashCredit.Tostring().Trim().ToUpper() == "CASH")
            {
                nAccId = BaseClass.AddNewAccount("CASH A/C", "CASH", "CASH BALANCE IN HAND");
                RefDesc += "-" + cboAccId.Text.Tostring().Trim();
            }
            double cAmt = CurPurcmst.NetAmt.ToDouble();

            // Main entry pairs the purchase book with the supplier, or the cash account, for the
            // full net amount.
            BaseClass.AddToJournal(CurPurcmst.PurcId, 0, Entry, Code, CurPurcmst.SerialNo.ToInt32(), "",
              CurPurcmst.SerialDt.ToDateTime(),CurPurcmst.BookId.ToInt32(), nAccId, cAmt.ToDouble(), "", TrNo, "Transaction.frmGenPurcMst", RefDesc);

            if (CurPurcmst.TDSAmt.ToDouble() > 0)
            {
                string TdsAc = "TDS PAYABLE A/C";
                // For example, a TdsName of ABC gives the account "TDS PAYABLE A/C(ABC)", so each
                // TDS type gets its own payable account.
                if (TdsName != "")
                    TdsAc += "(" + TdsName + ")";

                int wt = BaseClass.AddNewAccount(TdsAc, "EXPENSE", "P & L EXPENSE");

                BaseClass.AddToJournal(CurPurcmst.PurcId, 0, Entry, Code, CurPurcmst.SerialNo.ToInt32(), "",
                  CurPurcmst.SerialDt.ToDateTime(),CurPurcmst.AccId.ToInt32(), wt, CurPurcmst.TDSAmt.ToDouble(), "Sr No " + CurPurcmst.SerialNo.Tostring() + ", " + CurPurcmst.InvNo.Tostring(), "", "Transaction.frmGenPurcMst", RefDesc);
            }

            // Payable is registered as a PMNT bill. EditBefore reads RecAmt from these rows, and
            // Detail lists them.
            if (CurPurcmst.PaybleAmt.ToDouble() > 0)
            {
                BaseClass.AddToAdjBillMst(CurPurcmst.PurcId, Entry, Code, "PMNT", CurPurcmst.SerialNo.ToInt32(), "",
                   CurPurcmst.SerialDt.ToDateTime(), CurPurcmst.BookId.ToInt32(), nAccId, CurPurcmst.PaybleAmt.ToDouble(), txtRemarks.Text.Trim(), cboStatus.Text.Trim(),
                   "", TrNo, "Transaction.frmGenPurcMst");
            }
            
            // Looked up on every save, whether or not RCM applies.
            int nRcmAccId = BaseClass.AddNewAccount("RCM A/C", "LIABILITIES", "SUNDRY CREDITORS FOR OTHERS");

            if (nSgstAmt.ToDouble() > 0)
            {
                // GST is posted only when lVatAcEffect is on or the invoice is RCM. RCM switches
                // to the RCM-named tax account and pairs it with "RCM A/C" instead of the purchase
                // book.
                if (lVatAcEffect || CurPurcmst.IsRcm.Tostring().Trim().ToUpper() == "Y")
                {
                    int nSGSTAccId = BaseClass.AddNewAccount("S-GST A/C", "EXPENSE", "P & L EXPENSE");

                    if (CurPurcmst.IsRcm.Tostring().Trim().ToUpper() == "Y")
                        nSGSTAccId = BaseClass.AddNewAccount("S-GST RCM A/C", "EXPENSE", "P & L EXPENSE");

                    if (nSGSTAccId > 0) //If no account then SGST would not effect.
                    {
                        // lVatRoundOff rounds the tax total with Math.Round's default, which sends
                        // halves to the even number.
                        if (lVatRoundOff)
                            nSgstAmt = Math.Round(nSgstAmt, 0);

                        if (CurPurcmst.IsRcm.Tostring().Trim().ToUpper() == "Y" && nRcmAccId > 0)
                        {
                            BaseClass.AddToJournal(CurPurcmst.PurcId, 0, Entry, Code, CurPurcmst.SerialNo.ToInt32(), CurPurcmst.SerialChr.Tostring().Trim(),
                                    CurPurcmst.SerialDt.ToDateTime(), nSGSTAccId, nRcmAccId, nSgstAmt, 
                                   "", TrNo, "Transaction.frmPurcMst", RefDesc);
                        }
                        else
                        {
                            BaseClass.AddToJournal(CurPurcmst.PurcId, 0, Entry, Code, CurPurcmst.SerialNo.ToInt32(), CurPurcmst.SerialChr.Tostring().Trim(),
                                    CurPurcmst.SerialDt.ToDateTime(), nSGSTAccId, CurPurcmst.BookId.ToInt32(), nSgstAmt,
                                   "", TrNo, "Transaction.frmPurcMst", RefDesc);
                        }
                    }
                }
            }
            // Same rules as SGST, applied to the CGST total.
            if (nCgstAmt.ToDouble() > 0)
            {
                if (lVatAcEffect || CurPurcmst.IsRcm.Tostring().Trim().ToUpper() == "Y")
                {
                    int nCGSTAccId = BaseClass.AddNewAccount("C-GST A/C", "EXPENSE", "P & L EXPENSE");

                    if (CurPurcmst.IsRcm.Tostring().Trim().ToUpper() == "Y")
                        nCGSTAccId = BaseClass.AddNewAccount("C-GST RCM A/C", "EXPENSE", "P & L EXPENSE");
                    if (nCGSTAccId > 0) //If no account then CGST would not effect.
                    {
                        if (lVatRoundOff)
                            nCgstAmt = Math.Round(nCgstAmt, 0);

                        if (CurPurcmst.IsRcm.Tostring().Trim().ToUpper() == "Y" && nRcmAccId > 0)
                        {
                            BaseClass.AddToJournal(CurPurcmst.PurcId, 0, Entry, Code, CurPurcmst.SerialNo.ToInt32(), CurPurcmst.SerialChr.Tostring().Trim(),
                                    CurPurcmst.SerialDt.ToDateTime(), nCGSTAccId, nRcmAccId, nCgstAmt,
                                   "", TrNo, "Transaction.frmPurcMst", RefDesc);
                        }
                        else
                        {
                            BaseClass.AddToJournal(CurPurcmst.PurcId, 0, Entry, Code, CurPurcmst.SerialNo.ToInt32(), CurPurcmst.SerialChr.Tostring().Trim(),
                                    CurPurcmst.SerialDt.ToDateTime(), nCGSTAccId, CurPurcmst.BookId.ToInt32(), nCgstAmt.ToDouble(),
                                   "", TrNo, "Transaction.frmPurcMst", RefDesc);
                        }
                    }
                }
            }
            // Same rules as SGST, applied to the IGST total.
            if (nIgstAmt.ToDouble() > 0)
            {
                if (lVatAcEffect || CurPurcmst.IsRcm.Tostring().Trim().ToUpper() == "Y")
                {
                    int nIGSTAccId = BaseClass.AddNewAccount("I-GST A/C", "EXPENSE", "P & L EXPENSE");

                    if (CurPurcmst.IsRcm.Tostring().Trim().ToUpper() == "Y")
                        nIGSTAccId = BaseClass.AddNewAccount("I-GST RCM A/C", "EXPENSE", "P & L EXPENSE");

                    if (nIGSTAccId > 0) //If no account then IGST would not effect.
                    {
                        if (lVatRoundOff)
                            nIgstAmt = Math.Round(nIgstAmt, 0);

                        if (CurPurcmst.IsRcm.Tostring().Trim().ToUpper() == "Y" && nRcmAccId > 0)
                        {
                            BaseClass.AddToJournal(CurPurcmst.PurcId, 0, Entry, Code, CurPurcmst.SerialNo.ToInt32(), CurPurcmst.SerialChr.Tostring().Trim(),
                                  CurPurcmst.SerialDt.ToDateTime(), nIGSTAccId, nRcmAccId, nIgstAmt,
                                 "", TrNo, "Transaction.frmPurcMst", RefDesc);
                        }
                        else
                        {
                            BaseClass.AddToJournal(CurPurcmst.PurcId, 0, Entry, Code, CurPurcmst.SerialNo.ToInt32(), CurPurcmst.SerialChr.Tostring().Trim(),
                                  CurPurcmst.SerialDt.ToDateTime(), nIGSTAccId, CurPurcmst.BookId.ToInt32(), nIgstAmt.ToDouble(),
                                 "", TrNo, "Transaction.frmPurcMst", RefDesc);
                        }
                    }
                }
            }

            // Non-GST charges are posted one row at a time. Only rows with a positive amount and a
            // positive account are posted, and a "+" row puts its account first, paired with the
            // book.
            foreach (DataGridViewRow MyRow in grdAdLs.Rows)
            {
                double nAmt = MyRow.Cells["ColAmount"].Value.ToDouble();
                int AccId = MyRow.Cells["ColAccId"].Value.ToInt32();
                string nSign = MyRow.Cells["ColSign"].Value.Tostring().Trim();
                string AmtCaption = MyRow.Cells["ColCaption"].Value.Tostring().Trim().ToUpper();

                // Any other sign puts the book first, so deductions post in the opposite direction
                // to additions.
                if (!AmtCaption.Contains("SGST") && !AmtCaption.Contains("CGST") && !AmtCaption.Contains("IGST"))
                    if (AccId > 0 && nAmt > 0)
                    {
                        if (nSign == "+")
                            BaseClass.AddToJournal(CurPurcmst.PurcId, 0, Entry, Code, CurPurcmst.SerialNo.ToInt32(), CurPurcmst.SerialChr.Tostring().Trim(),
                                  CurPurcmst.SerialDt.ToDateTime(),AccId, CurPurcmst.BookId.ToInt32(), nAmt, "", TrNo, "Transaction.frmPurcMst", "");
                        else
                            BaseClass.AddToJournal(CurPurcmst.PurcId, 0, Entry, Code, CurPurcmst.SerialNo.ToInt32(), CurPurcmst.SerialChr.Tostring().Trim(),
                              CurPurcmst.SerialDt.ToDateTime(), CurPurcmst.BookId.ToInt32(), AccId, nAmt, "", TrNo, "Transaction.frmPurcMst", "");
                    }
            }
            
        }

        /// <summary>
        /// Shows address and balance for the chosen supplier whenever the selection changes,
        /// including when a record is loaded.
        /// </summary>
        private void cboAccId_SelectedIndexChanged(object sender, EventArgs e)
        {
            TextAddress.Text = "";
            TextCurBal.Text = "";
            DataRowView MyRow = (DataRowView)cboAccId.SelectedItem;
            if (MyRow != null)
            {
                // Parts are joined with no separator, starting with the city name.
                TextAddress.Text = MyRow["CityName"].Tostring() + MyRow["BlockNo"].Tostring() + MyRow["Street"].Tostring() + MyRow["LandMark"].Tostring();
                TextCurBal.Text = MyRow["CurBal"].ToDouble().ToString("0.00") + " " + MyRow["CurCrDr"].Tostring().Trim();
            }

            // The TDS rate is copied only when the user picks the supplier in add or edit mode, so
            // browsing records never overwrites a stored TDSPer.
            if (!cboAccId.Focused) return;

            if (nAddEditMode == (int)AddEditMode.Add || nAddEditMode == (int)AddEditMode.Edit)
            {
                if (MyRow != null)
                {
                    CurPurcmst.TDSPer = ((double?)MyRow["TdsRate"].ToDouble());
                    txtTDSPer.Text = MyRow["TdsRate"].ToDouble().ToString("0.00");
                }
            }
        
        }

        private void frmPurcMst_InsertBefore_Click(object sender, CancelEventArgs e)
        {
            
        }
        /// <summary>
        /// Evaluates each add/less formula, applies the row's percent or typed amount, rounds it,
        /// and sums the signed amounts into net. With no arguments, row 0 is treated as the edited
        /// row.
        /// </summary>
        private void UpdateAddLessGridValues(string AdLsGrdColumn = "", int nFocusOnRowIndex = 0)
        {
            if (bindingSource.Current == null) return;

            double nTGAmt = CurPurcmst.TGAmt.ToDouble();
            double nAddLsAmt = 0;

            foreach (Tuple<string, string> tp in aAddLessFormulas)
            {
                string FldName = tp.Item1.Trim();
                // Finds the grid row whose ColAmount tag matches the formula's field, ignoring
                // case; with no match, the value is evaluated but not stored.
                DataGridViewRow MyRow = (from DataGridViewRow p in grdAdLs.Rows
                                         where p.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == FldName.Tostring().Trim().ToUpper()
                                         select p).FirstOrDefault();

                string FormulaNText = tp.Item2.Trim();
                while (true)
                {
                    // Each pass replaces one #name# token, until none remain.
                    string CtrlName = FormulaNText.Between("#", "#").Trim();
                    if (CtrlName == "") break;
                    string RepVal = "";
                    if (CtrlName.ToUpper().Contains("ADLSFLD"))
                    {
                        // Grid references pick the row by the digit at index 10. For example,
                        // "ColAdLsFld3Amt" has '3' there and reads row index 2, by position and
                        // not by tag.
                        int rIndex = CtrlName.Substring(10, 1).ToInt32() - 1;
                        RepVal = grdAdLs.Rows[rIndex].Cells["ColAmount"].Value.ToDouble().ToString("0.00");
                    }
                    else if (this.Controls[CtrlName] != null)
                        RepVal = ((TextBox)this.Controls[CtrlName]).Text.ToDouble().ToString("0.00");

                    FormulaNText = FormulaNText.Replace("#" + FormulaNText.Between("#", "#") + "#", RepVal);
                }

                double AddLsRecNAmt = BaseClass.Evaluate(FormulaNText, false).ToDouble();

                if (MyRow != null)
                {
                    // Rows with a positive percent, and the edited row, are recalculated. Other
                    // rows drop to 0 unless tagged NOCHANGE.
                    if (MyRow.Cells["ColPerc"].Value.ToDouble() > 0 || MyRow.Index == nFocusOnRowIndex)
                    {
                        if (AdLsGrdColumn.ToUpper() == "COLAMOUNT" && MyRow.Index == nFocusOnRowIndex)
                        {
                            // A typed amount on the edited row sets the percent back from the
                            // base. For example, 250 on a base of 10,000 gives 2.5. A result of
                            // exactly 100 is stored as 0, and the typed amount is kept.
                            if (MyRow.Cells["ColAmount"].Value.ToDouble() > 0)
                            {
                                MyRow.Cells["ColPerc"].Value = AddLsRecNAmt != 0 ? Math.Round(MyRow.Cells["ColAmount"].Value.ToDouble() * 100 / AddLsRecNAmt, 5, MidpointRounding.AwayFromZero) : 0;
                                if (MyRow.Cells["ColPerc"].Value.ToDouble() == 100.0)
                                    MyRow.Cells["ColPerc"].Value = 0;
                                AddLsRecNAmt = MyRow.Cells["ColAmount"].Value.ToDouble();
                            }
                            else if (MyRow.Cells["ColAmount"].Value.ToDouble() == 0 && MyRow.Cells["ColPerc"].Value.ToDouble() > 0 && AdLsGrdColumn.ToUpper() == "COLAMOUNT")
                            {
                                    // If the typed amount is 0 but a percent exists, the amount is
                                    // rebuilt from the percent.
                                    AddLsRecNAmt = Math.Round(MyRow.Cells["ColPerc"].Value.ToDouble() * AddLsRecNAmt / 100, 2, MidpointRounding.AwayFromZero);
                            }
                        }
                        else if (MyRow.Cells["ColPerc"].Tag.Tostring().Trim() != "NOCHANGE")
                                AddLsRecNAmt = Math.Round(MyRow.Cells["ColPerc"].Value.ToDouble() * AddLsRecNAmt / 100, 2, MidpointRounding.AwayFromZero);

                    }
                    else if (MyRow.Cells["ColPerc"].Tag.Tostring().Trim() != "NOCHANGE")
                        AddLsRecNAmt = 0.0;

                    // ColRndOff sets how many decimals the row keeps; Math.Round uses its default
                    // even-rounding of halves.
                    int nRndOff = MyRow.Cells["ColRndOff"].Value.ToInt32();
                    AddLsRecNAmt = Math.Round(AddLsRecNAmt, nRndOff);
                    MyRow.Cells["ColAmount"].Value = AddLsRecNAmt;

                    string nSign = MyRow.Cells["ColSign"].Value.Tostring().Trim().ToUpper();
                    // Only "+" and "-" affect the total; rows with any other sign are computed but
                    // not summed.
                    if (nSign == "+")
                        nAddLsAmt += AddLsRecNAmt;
                    else if (nSign == "-")
                        nAddLsAmt -= AddLsRecNAmt;
                }
            }

            // Stores the grid values in the record before net is derived.
            AdLsGridToTable();


            double nNetAmt = 0;
            if (lNetAmtRndOff)
            {
                // Net is gross plus signed add/less plus manual round-off. For example, 10,000 +
                // 500 − 0.40 gives 10,499.60, or 10,500 when lNetAmtRndOff is set.
                nNetAmt = Math.Round(nTGAmt + nAddLsAmt + txtRndOff.Text.ToDouble(), 0, MidpointRounding.AwayFromZero);
                nNetAmt = Math.Round(nNetAmt, 0, MidpointRounding.AwayFromZero);
            }
            else
                nNetAmt = Math.Round(nTGAmt + nAddLsAmt + txtRndOff.Text.ToDouble(), 2);
            
            txtNetAmt.Text = nNetAmt.ToString("0.00"); CurPurcmst.NetAmt = ((double?)nNetAmt);
            txtNetAmt.Text = nNetAmt.ToString("0.00");
        }

        /// <summary>
        /// Copies grid rows into the record's nine AdLsFld slots, matched by ColAmount tag; rows
        /// with any other tag are not stored.
        /// </summary>
        private void AdLsGridToTable()
        {
            foreach (DataGridViewRow Row in grdAdLs.Rows)
            {
                double nAmt = Row.Cells["ColAmount"].Value.ToDouble();
                if (Row.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD1AMT")
                {
                    CurPurcmst.AdLsFld1Caption = Row.Cells["ColCaption"].Value.Tostring().Trim();
                    CurPurcmst.AdLsFld1Sign = Row.Cells["ColSign"].Value.Tostring().Trim();
                    CurPurcmst.AdLsFld1Perc = ((double?)Row.Cells["ColPerc"].Value.ToDouble());
                    CurPurcmst.AdLsFld1Amt = ((double?) nAmt);
                    CurPurcmst.AdLsFld1Formula = Row.Cells["ColFormula"].Value.Tostring().Trim();
                    CurPurcmst.AdLsFld1AcId = ((int?) Row.Cells["ColAccId"].Value.ToInt32());
                }
                else if (Row.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD2AMT")
                {
                    CurPurcmst.AdLsFld2Caption = Row.Cells["ColCaption"].Value.Tostring().Trim();
                    CurPurcmst.AdLsFld2Sign = Row.Cells["ColSign"].Value.Tostring().Trim();
                    CurPurcmst.AdLsFld2Perc = ((double?)Row.Cells["ColPerc"].Value.ToDouble());
                    CurPurcmst.AdLsFld2Amt = ((double?)nAmt);
                    CurPurcmst.AdLsFld2Formula = Row.Cells["ColFormula"].Value.Tostring().Trim();
                    CurPurcmst.AdLsFld2AcId = ((int?) Row.Cells["ColAccId"].Value.ToInt32());
                }
                else if (Row.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD3AMT")
                {
                    CurPurcmst.AdLsFld3Caption = Row.Cells["ColCaption"].Value.Tostring().Trim();
                    CurPurcmst.AdLsFld3Sign = Row.Cells["ColSign"].Value.Tostring().Trim();
                    CurPurcmst.AdLsFld3Perc = ((double?)Row.Cells["ColPerc"].Value.ToDouble());
                    CurPurcmst.AdLsFld3Amt = ((double?)nAmt);
                    CurPurcmst.AdLsFld3Formula = Row.Cells["ColFormula"].Value.Tostring().Trim();
                    CurPurcmst.AdLsFld3AcId = ((int?) Row.Cells["ColAccId"].Value.ToInt32());
                }
                else if (Row.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD4AMT")
                {
                    CurPurcmst.AdLsFld4Caption = Row.Cells["ColCaption"].Value.Tostring().Trim();
                    CurPurcmst.AdLsFld4Sign = Row.Cells["ColSign"].Value.Tostring().Trim();
                    CurPurcmst.AdLsFld4Perc = ((double?)Row.Cells["ColPerc"].Value.ToDouble());
                    CurPurcmst.AdLsFld4Amt = ((double?)nAmt);
                    CurPurcmst.AdLsFld4Formula = Row.Cells["ColFormula"].Value.Tostring().Trim();
                    CurPurcmst.AdLsFld4AcId = ((int?) Row.Cells["ColAccId"].Value.ToInt32());
                }
                else if (Row.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD5AMT")
                {
                    CurPurcmst.AdLsFld5Caption = Row.Cells["ColCaption"].Value.Tostring().Trim();
                    CurPurcmst.AdLsFld5Sign = Row.Cells["ColSign"].Value.Tostring().Trim();
                    CurPurcmst.AdLsFld5Perc = ((double?)Row.Cells["ColPerc"].Value.ToDouble());
                    CurPurcmst.AdLsFld5Amt = ((double?)nAmt);
                    CurPurcmst.AdLsFld5Formula = Row.Cells["ColFormula"].Value.Tostring().Trim();
                    CurPurcmst.AdLsFld5AcId = ((int?) Row.Cells["ColAccId"].Value.ToInt32());
                }
                else if (Row.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD6AMT")
                {
                    CurPurcmst.AdLsFld6Caption = Row.Cells["ColCaption"].Value.Tostring().Trim();
                    CurPurcmst.AdLsFld6Sign = Row.Cells["ColSign"].Value.Tostring().Trim();
                    CurPurcmst.AdLsFld6Perc = ((double?)Row.Cells["ColPerc"].Value.ToDouble());
                    CurPurcmst.AdLsFld6Amt = ((double?)nAmt);
                    CurPurcmst.AdLsFld6Formula = Row.Cells["ColFormula"].Value.Tostring().Trim();
                    CurPurcmst.AdLsFld6AcId = ((int?) Row.Cells["ColAccId"].Value.ToInt32());
                }
                else if (Row.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD7AMT")
                {
                    CurPurcmst.AdLsFld7Caption = Row.Cells["ColCaption"].Value.Tostring().Trim();
                    CurPurcmst.AdLsFld7Sign = Row.Cells["ColSign"].Value.Tostring().Trim();
                    CurPurcmst.AdLsFld7Perc = ((double?)Row.Cells["ColPerc"].Value.ToDouble());
                    CurPurcmst.AdLsFld7Amt = ((double?)nAmt);
                    CurPurcmst.AdLsFld7Formula = Row.Cells["ColFormula"].Value.Tostring().Trim();
                    CurPurcmst.AdLsFld7AcId = ((int?) Row.Cells["ColAccId"].Value.ToInt32());
                }
                else if (Row.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD8AMT")
                {
                    CurPurcmst.AdLsFld8Caption = Row.Cells["ColCaption"].Value.Tostring().Trim();
                    CurPurcmst.AdLsFld8Sign = Row.Cells["ColSign"].Value.Tostring().Trim();
                    CurPurcmst.AdLsFld8Perc = ((double?)Row.Cells["ColPerc"].Value.ToDouble());
                    CurPurcmst.AdLsFld8Amt = ((double?)nAmt);
                    CurPurcmst.AdLsFld8Formula = Row.Cells["ColFormula"].Value.Tostring().Trim();
                    CurPurcmst.AdLsFld8AcId = ((int?) Row.Cells["ColAccId"].Value.ToInt32());
                }
                else if (Row.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD9AMT")
                {
                    CurPurcmst.AdLsFld9Caption = Row.Cells["ColCaption"].Value.Tostring().Trim();
                    CurPurcmst.AdLsFld9Sign = Row.Cells["ColSign"].Value.Tostring().Trim();
                    CurPurcmst.AdLsFld9Perc = ((double?)Row.Cells["ColPerc"].Value.ToDouble());
                    CurPurcmst.AdLsFld9Amt = ((double?)nAmt);
                    CurPurcmst.AdLsFld9Formula = Row.Cells["ColFormula"].Value.Tostring().Trim();
                    CurPurcmst.AdLsFld9AcId = ((int?) Row.Cells["ColAccId"].Value.ToInt32());
                }
            }
        }

        /// <summary>
        /// Reverse of AdLsGridToTable. It fills caption, sign, percent, amount and account, but not
        /// the formula, which stays as loaded from the XML layout.
        /// </summary>
        private void AdLsTableToGrid()
        {
            if (bindingSource.Current == null)
                return;

            foreach (DataGridViewRow Row in grdAdLs.Rows)
            {
                if (Row.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD1AMT")
                {
                    Row.Cells["ColCaption"].Value = CurPurcmst.AdLsFld1Caption.Tostring().Trim();
                    Row.Cells["ColSign"].Value = CurPurcmst.AdLsFld1Sign.Tostring().Trim();
                    Row.Cells["ColPerc"].Value = CurPurcmst.AdLsFld1Perc.ToDouble();
                    Row.Cells["ColAmount"].Value = CurPurcmst.AdLsFld1Amt.ToDouble();
                    Row.Cells["ColAccId"].Value = CurPurcmst.AdLsFld1AcId.ToInt32();
                }
                else if (Row.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD2AMT")
                {
                    Row.Cells["ColCaption"].Value = CurPurcmst.AdLsFld2Caption.Tostring().Trim();
                    Row.Cells["ColSign"].Value = CurPurcmst.AdLsFld2Sign.Tostring().Trim();
                    Row.Cells["ColPerc"].Value = CurPurcmst.AdLsFld2Perc.ToDouble();
                    Row.Cells["ColAmount"].Value = CurPurcmst.AdLsFld2Amt.ToDouble();
                    Row.Cells["ColAccId"].Value = CurPurcmst.AdLsFld2AcId.ToInt32();
                }
                else if (Row.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD3AMT")
                {
                    Row.Cells["ColCaption"].Value = CurPurcmst.AdLsFld3Caption.Tostring().Trim();
                    Row.Cells["ColSign"].Value = CurPurcmst.AdLsFld3Sign.Tostring().Trim();
                    Row.Cells["ColPerc"].Value = CurPurcmst.AdLsFld3Perc.ToDouble();
                    Row.Cells["ColAmount"].Value = CurPurcmst.AdLsFld3Amt.ToDouble();
                    Row.Cells["ColAccId"].Value = CurPurcmst.AdLsFld3AcId.ToInt32();
                }
                else if (Row.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD4AMT")
                {
                    Row.Cells["ColCaption"].Value = CurPurcmst.AdLsFld4Caption.Tostring().Trim();
                    Row.Cells["ColSign"].Value = CurPurcmst.AdLsFld4Sign.Tostring().Trim();
                    Row.Cells["ColPerc"].Value = CurPurcmst.AdLsFld4Perc.ToDouble();
                    Row.Cells["ColAmount"].Value = CurPurcmst.AdLsFld4Amt.ToDouble();
                    Row.Cells["ColAccId"].Value = CurPurcmst.AdLsFld4AcId.ToInt32();
                }
                else if (Row.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD5AMT")
                {
                    Row.Cells["ColCaption"].Value = CurPurcmst.AdLsFld5Caption.Tostring().Trim();
                    Row.Cells["ColSign"].Value = CurPurcmst.AdLsFld5Sign.Tostring().Trim();
                    Row.Cells["ColPerc"].Value = CurPurcmst.AdLsFld5Perc.ToDouble();
                    Row.Cells["ColAmount"].Value = CurPurcmst.AdLsFld5Amt.ToDouble();
                    Row.Cells["ColAccId"].Value = CurPurcmst.AdLsFld5AcId.ToInt32();
                }
                else if (Row.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD6AMT")
                {
                    Row.Cells["ColCaption"].Value = CurPurcmst.AdLsFld6Caption.Tostring().Trim();
                    Row.Cells["ColSign"].Value = CurPurcmst.AdLsFld6Sign.Tostring().Trim();
                    Row.Cells["ColPerc"].Value = CurPurcmst.AdLsFld6Perc.ToDouble();
                    Row.Cells["ColAmount"].Value = CurPurcmst.AdLsFld6Amt.ToDouble();
                    Row.Cells["ColAccId"].Value = CurPurcmst.AdLsFld6AcId.ToInt32();
                }
                else if (Row.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD7AMT")
                {
                    Row.Cells["ColCaption"].Value = CurPurcmst.AdLsFld7Caption.Tostring().Trim();
                    Row.Cells["ColSign"].Value = CurPurcmst.AdLsFld7Sign.Tostring().Trim();
                    Row.Cells["ColPerc"].Value = CurPurcmst.AdLsFld7Perc.ToDouble();
                    Row.Cells["ColAmount"].Value = CurPurcmst.AdLsFld7Amt.ToDouble();
                    Row.Cells["ColAccId"].Value = CurPurcmst.AdLsFld7AcId.ToInt32();
                }
                else if (Row.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD8AMT")
                {
                    Row.Cells["ColCaption"].Value = CurPurcmst.AdLsFld8Caption.Tostring().Trim();
                    Row.Cells["ColSign"].Value = CurPurcmst.AdLsFld8Sign.Tostring().Trim();
                    Row.Cells["ColPerc"].Value = CurPurcmst.AdLsFld8Perc.ToDouble();
                    Row.Cells["ColAmount"].Value = CurPurcmst.AdLsFld8Amt.ToDouble();
                    Row.Cells["ColAccId"].Value = CurPurcmst.AdLsFld8AcId.ToInt32();
                }
                else if (Row.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD9AMT")
                {
                    Row.Cells["ColCaption"].Value = CurPurcmst.AdLsFld9Caption.Tostring().Trim();
                    Row.Cells["ColSign"].Value = CurPurcmst.AdLsFld9Sign.Tostring().Trim();
                    Row.Cells["ColPerc"].Value = CurPurcmst.AdLsFld9Perc.ToDouble();
                    Row.Cells["ColAmount"].Value = CurPurcmst.AdLsFld9Amt.ToDouble();
                    Row.Cells["ColAccId"].Value = CurPurcmst.AdLsFld9AcId.ToInt32();
                }
                // Repaints each row so the grid shows the values set in code.
                grdAdLs.InvalidateRow(Row.Index);
            }
        }

        /// <summary>
        /// Chooses the record to show, either directly or through a selection list, then loads it
        /// and fills the grid.
        /// </summary>
        private async void frmPurcMst_View_Click(object sender, CancelEventArgs e)
        {
            string xFilt = ((ToolStripButton)bindingNavigator.Items["btnView"]).Tag.Tostring().Trim();

            // A null sender (from Load) or filter text in btnView's Tag takes the direct path
            // without a dialog.
            if (sender == null || xFilt != "")
            {
                if (ParamCombo != null)
                    nSearchId = ((ComboBox)ParamCombo).Items[2].ToInt32();
                else
                {
                    // A filter ending in ")" gets the Code condition inserted before that bracket.
                    // For example, "And (X = 1)" becomes "And (X = 1 And isnull(PurcMst.Code,'') =
                    // <Code>)".
                    if (xFilt != "" && xFilt.Substring(xFilt.Trim().Length - 1) == ")")
                    {
                        xFilt = xFilt.Remove(xFilt.Trim().Length - 1);
                        xFilt += " And isnull(PurcMst.Code,'') = " + BaseClass.v2c(Code, "C") + ")";
                    }
                    using (DataTable TblGrid = new DataTable())
                    {
                        string Fil = "";
                        if (GlobalVars.gnBranchId > 0)
                            Fil += " And isnull(PurcMst.BranchId,0) = " + GlobalVars.gnBranchId.ToInt32().ToString();
                        string SqlString = "Select isnull(PurcMst.PurcId,0) PurcId From " + GlobalVars.gCurDatabase + ".dbo.PurcMst Where 1 = 1 " + " And isnull(PurcMst.Code,'') = " + BaseClass.v2c(Code, "C") + Fil + xFilt +
                                         " Order By isnull(PurcMst.InvNo,0)";
                        BaseClass.FillTable(TblGrid, SqlString);
                        // Takes the first match by invoice number; with no match, nSearchId keeps
                        // its previous value.
                        if (TblGrid.Rows.Count > 0)
                            nSearchId = TblGrid.Rows[0]["PurcId"].ToInt32();
                    }
                }
            }
            else
            {
                var nType = "";
                var FormName = (this).Name;
                var SubTitle = "";
                var FormControl = ((ToolStripButton)sender).Name;
                var tcArray = 0;
                // Otherwise the user picks from TblPurcMst; closing without a choice leaves
                // nSearchId as it was.
                frmSelectionList ShowList = new frmSelectionList(nType, FormName, SubTitle, FormControl, null, (char)tcArray, new System.Drawing.Point(), null, TblPurcMst);
                ShowList.ShowDialog();
                if (ShowList.Result != null && ShowList.Result.Count > 0)
                    nSearchId = ShowList.Result[0]["PurcId"].ToInt32();
            }
            await FilterPurcMst();
            bindingNavigator.Focus();
            bindingNavigator.Items["btnEdit"].Select();
            if (bindingSource.Current != null)
            {
                // Layout and formulas are loaded first, then the record's saved add/less values
                // are copied into the rows.
                AdLsGridSetup();
                AdLsTableToGrid();
            }
        }

        private void txtAddAmt_KeyDown(object sender, KeyEventArgs e)
        {
           
        }

        private void txtTGAmt_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
                return;
            if(!txtTGAmt.Focused)
             return;

            UpdateValues();
        }

        /// <summary>
        /// Suggests the next serial number for this Entry and Code when the box is empty or 0, and
        /// writes it to the record as well.
        /// </summary>
        private void txtSerialNo_Enter(object sender, EventArgs e)
        { 
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
                return;

            if (txtSerialNo.Text.ToInt32() == 0)
            {
                string SqlSc = " Where isnull(Entry,'') = " + BaseClass.v2c(Entry,"C") + " And isnull(Code,'') = " + BaseClass.v2c(Code, "C");
                int n = BaseClass.GetMaxNumber("PurcMst", "SerialNo", SqlSc);
                txtSerialNo.Text = n.Tostring();CurPurcmst.SerialNo = ((int?)txtSerialNo.Text.ToInt32());
            }
        }

        private void txtLessPer_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
                return;

            if (!txtLessPer.Focused) return;
            UpdateValues();
        }

        private void txtAddPer_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
                return;

            if (!txtAddPer.Focused) return;
            UpdateValues();
        }

        /// <summary>
        /// Blocks leaving the serial suffix when another record with the same Entry, Code, suffix
        /// and number exists. The current PurcId is excluded, and it is 0 for a new record.
        /// </summary>
        private void txtSerialChr_Validating(object sender, CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
                return;
            
            string xSerialChr = ((ZalverioTextBox)sender).Text.Tostring().Trim();
            if (txtSerialChr.Focused && txtSerialNo.Text.ToInt32() > 0 )
            {
                string xFilt = " And isnull(Entry,'') =  " + BaseClass.v2c(Entry, "C") + " And isnull(Code,'') = " + BaseClass.v2c(Code, "C") + " And isnull(SerialChr,'') = " + BaseClass.v2c(xSerialChr, "C") + " And isnull(SerialNo,0) =   "
                                         + txtSerialNo.Text.ToInt32().ToString() + " And isnull(PurcId,0) <> " + CurPurcmst.PurcId.ToInt32().ToString();

                // A non-null return means a clashing record exists.
                var nRetVal = BaseClass.FindByPrimKey("PurcMst", "SerialNo", txtSerialNo.Text.ToInt32(), GlobalVars.gCurDatabase, xFilt);
                if (nRetVal != null)
                {
                    MessageBox.Show("Serial No alreay exists...", "Demo Company : Alert box");
                    e.Cancel = true;
                    return;
                }
            }
        }

        /// <summary>
        /// Warns before editing a bill that already has money received against it; answering No
        /// cancels the edit. Only the first matching adjustment row is checked.
        /// </summary>
        private void frmGenPurcMst_EditBefore_Click(object sender, CancelEventArgs e)
        {
            using (DataTable TblRd = new DataTable())
            {
                string SqlString = "Select isnull(AdjBillMst.AdjBillId,0) AdJBillId,isnull(AdjBillMst.RecAmt,0) RecAmt from " + GlobalVars.gCurDatabase + ".dbo.AdjBillMst where AdjBillMst.RecordId = " + CurPurcmst.PurcId.ToInt32().ToString() + " And isnull(Entry,'') = " + BaseClass.v2c(Entry, "C") + " And isnull(Code,'') = " + BaseClass.v2c(Code, "C");
                BaseClass.FillTable(TblRd, SqlString);
                if (TblRd.Rows.Count > 0 && TblRd.Rows[0]["RecAmt"].ToDouble() > 0 && MessageBox.Show(this, "Amount Received against this bill\n want to proceed ?", "Alert window", MessageBoxButtons.YesNo) == DialogResult.No)
                    e.Cancel = true;
            }
        }

        /// <summary>
        /// Runs only when the user leaves the supplier box. It warns for blacklisted parties,
        /// rejects a blank supplier, and blocks a duplicate invoice number.
        /// </summary>
        private void cboAccId_Validating(object sender, CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
                return;

            if (!cboAccId.Focused) return;

            var row = (DataRowView)cboAccId.SelectedItem;
            if (row != null && row["BlackList"].Tostring().Trim().ToUpper() == "Y")
            {
                if (MessageBox.Show(this, "This party is Black listed\nDo you want to continue ?", "Alert Message!", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.No)
                {
                    e.Cancel = true; return;
                }
            }
            
            if (cboAccId.Text.Tostring() == "")
            {
                MessageBox.Show(this, "Supplier should not be blank...", "Alert Message!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                e.Cancel = true; return;
            }
            if (cboAccId.SelectedValue.ToInt32() > 0)
            {
                using (DataTable TblTemp = new DataTable())
                {
                    // Duplicates are matched per supplier within this Entry and Code, excluding
                    // this record. For example, invoice A12 already saved for the same supplier is
                    // blocked, while A12 for a different supplier is allowed.
                    string SqlString = "Select isnull(InvNo,'') InvNo from " + GlobalVars.gCurDatabase + ".dbo.PurcMst " +
                                       "where isnull(InvNo,'') = " + BaseClass.v2c(txtInvNo.Text.Tostring().Trim(), "C") + " And isnull(Entry,'') = " + BaseClass.v2c(Entry, "C") + " And isnull(Code,'') = " + BaseClass.v2c(Code, "C") + " And isnull(AccId,0) = " + cboAccId.SelectedValue.ToInt32().ToString() + " And isnull(PurcId,0) <> " + CurPurcmst.PurcId.ToInt32().ToString();
                    BaseClass.FillTable(TblTemp, SqlString);
                    if (TblTemp.Rows.Count > 0)
                    {
                        MessageBox.Show("This invoice number already exists", "Alert Message!");
                        e.Cancel = true;
                    }
                }
            }
        }

        private void txtInvDt_Validating(object sender, CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
                return;

            // Opening entries must be dated on or before the financial-year start.
            if (txtInvDt.Focused && ((ZalverioMaskTextBox)sender).Text.ToDateTime() > GlobalVars.FyStartDate && Code == "GOPN")
            {
                MessageBox.Show("Date must be less than finnancial year", "Date Alert");
                e.Cancel = true; return;
            }
        }

        private void cboBookId_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
                return;

            if (!cboBookId.Focused) return;

            // Validated cannot cancel, so a blank book only shows a message and pulls focus back.
            if (cboBookId.Text.Tostring() == "")
            {
                MessageBox.Show(this, "Purchase Book should not be blank...", "Alert Message!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                cboBookId.Focus();
            }
        }

        private void txtSerialDt_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
                return;

            if (txtSerialDt.Focused)
            {
                if (txtSerialDt.Text.ToDateTime() > GlobalVars.FyStartDate && Code == "GOPN")
                {
                    MessageBox.Show(this, "Date should be less then financial starting date..." + GlobalVars.FyStartDate.ToShortDateString(), "Alert Message!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1); txtSerialDt.Focus();
                }
                // An invoice date whose year is below 1911 is replaced by the serial date, in both
                // the box and the record.
                if (txtInvDt.Text.ToDateTime().Year < 1911)
                {
                    txtInvDt.Text = txtSerialDt.Text.ToDateTime().ToShortDateString() ; CurPurcmst.InvDt = ((DateTime?)txtSerialDt.Text.ToDateTime());
                }
                // For codes other than GOPN, a date outside FyStartDate to FyEndDate shows a
                // message and refocuses, but the value is kept.
                if (txtSerialDt.Text.ToDateTime() < GlobalVars.FyStartDate || txtSerialDt.Text.ToDateTime() > GlobalVars.FyEndDate)
                {
                     if (Code != "GOPN")
                     {
                         MessageBox.Show(this, "Date should be within financial year range \n Between " + GlobalVars.FyStartDate.ToShortDateString() + " and " + GlobalVars.FyEndDate.ToShortDateString(), "Alert Message!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1); txtSerialDt.Focus();
                     }
                }
            }
        }

        private void txtTDSPer_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void txtTDSPer_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
                return;

            if (txtTDSPer.Focused)
            {
                // Base is gross, or net when TdsOnNetAmt is "Y". The amount is rounded to a whole
                // number; for example, 1.5% of 12,345 is 185.175, which gives 185.00. UpdateValues
                // then recomputes the totals.
                double nAmt = txtTGAmt.Text.ToDouble();
                if (txtTdsOnNetAmt.Text.Tostring().Trim().ToUpper() == "Y")
                    nAmt = txtNetAmt.Text.ToDouble(); 
                txtTDSAmt.Text = (Math.Round(txtTDSPer.Text.ToDouble() * nAmt / 100, 0, MidpointRounding.AwayFromZero)).ToString("0.00"); CurPurcmst.TDSAmt = ((double?)txtTDSAmt.Text.ToDouble());
                UpdateValues();
            }
        }

        private void txtTDSAmt_KeyDown(object sender, KeyEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
                return;

            // Enter accepts a typed TDS amount and moves focus to the Save button.
            if (e.KeyCode == Keys.Return)
            {
                if (bindingSource.Current != null)
                {
                    double nAmt = txtTGAmt.Text.ToDouble();
                    if (txtTdsOnNetAmt.Text.Tostring().Trim().ToUpper() == "Y")
                        nAmt = txtNetAmt.Text.ToDouble(); 
                    if (txtNetAmt.Text.ToDouble() > 0 && nAmt != 0)
                    {
                        // Reverse of the TDS calculation: percent = amount × 100 / base, rounded
                        // to a whole number. Example: 209 on 10,450 gives 2.00. It is skipped when
                        // net or the base is 0.
                        txtTDSPer.Text = (Math.Round(txtTDSAmt.Text.ToDouble() * 100 / nAmt, 0,MidpointRounding.AwayFromZero)).ToString("0.00"); CurPurcmst.TDSPer = ((double?)txtTDSPer.Text.ToDouble());
                    }

                    CurPurcmst.TDSAmt = ((double?)txtTDSAmt.Text.ToDouble());
                }

                // UpdateValues recomputes TDS from the now whole-number percent whenever it is
                // non-zero. For example, 200 typed on 10,450 becomes 2.00% and then 209.00.
                UpdateValues();
                bindingNavigator.Focus(); bindingNavigator.Items["btnSave"].Select();
            }
        }

        private void txtTDSPer_Validating(object sender, CancelEventArgs e)
        {
        }

        private void txtRndOff_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
                return;

            if (txtRndOff.Focused)
            {
                // Round-off changes net only in add or edit mode.
                if (nAddEditMode == (int)AddEditMode.Add || nAddEditMode == (int)AddEditMode.Edit)
                {
                    UpdateValues();
                }
            }
        }

        private async void FrmGenPurcMst_DeleteAfter_Click(object sender, CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
                return;

            // The delete runs on a worker thread. FillViewTable then refreshes the list and points
            // nSearchId at the new last record.
            await Task.Run
      (() =>
      {
          PurcmstService.Delete(Purcmst.PurcId.ToInt32());
      });

            FillViewTable();
        }

        private void frmGenPurcMst_CancelAfter_Click(object sender, CancelEventArgs e)
        {
            
        }

        private void txtFormNo_KeyDown(object sender, KeyEventArgs e)
        {
          
        }

        private void frmGenPurcMst_Detail_Click(object sender, CancelEventArgs e)
        {
            // Lists the PMNT bill entries for this serial number, suffix, Entry and Code, the same
            // keys SaveAfter uses in AddToAdjBillMst.
            BaseClass.GetPayRecDet(this, txtSerialNo.Text.ToInt32(), txtSerialChr.Text.Tostring().Trim(), Entry, Code, "PMNT", 0);
        }
    }
}
