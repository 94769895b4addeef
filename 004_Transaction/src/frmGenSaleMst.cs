/*
 * Runs an entry screen for sale bills of one Entry and Code pair, binding one SaleMst record,
 * loaded through SaleMstService, to the navigator. FillViewTable lists the bills and picks the
 * latest one. FilterSaleMst then loads whichever SaleId is in nSearchId, and it refuses bills of
 * another branch. An add/less grid holds up to nine charge rows whose amounts come from formulas.
 * UpdateAddLessGridValues evaluates them against the gross amount, sets NetAmt and copies the rows
 * onto the record. After a save, journal, adjustment-bill and SMS postings are written and the
 * list is refreshed.
 */
using System;
using System.Linq;
using Liabrary;
using Base = Liabrary;

namespace Transaction
{
    public partial class frmGenSaleMst : frmNavigation
    {
        /// <summary>
        /// Id of the bill that FilterSaleMst loads next. FillViewTable sets it to the last listed
        /// SaleId. The insert handler sets it to -1 so a blank record is bound. A value of 0 means
        /// "take the last row of TblSaleMst".
        /// </summary>
        protected int nSearchId { get; set; }
        readonly System.Windows.Forms.BindingSource bindingSourceDet = new System.Windows.Forms.BindingSource();
        /// <summary>
        /// Entry and Code scope every query, generated number, journal posting and duplicate check
        /// in this form. Entry starts as "SALE" and Code as empty; both can be replaced from
        /// ParamCombo or Param_NewInstance when the form loads.
        /// </summary>
        string Entry = "SALE";
        string Code = "";
        /// <summary>
        /// The service reads, creates, edits and deletes bills. TblSaleMst feeds the selection list
        /// and the choice of the latest SaleId. Salemst is the record bound to bindingSource, and
        /// it is replaced on every load.
        /// </summary>
        protected Models.Services.SaleMstService SalemstService = new Models.Services.SaleMstService();
        protected System.Data.DataTable TblSaleMst = new System.Data.DataTable();
        protected Models.SaleMst.SaleMst Salemst = new Models.SaleMst.SaleMst();
        /// <summary>
        /// Built at runtime in the load handler and fetched from Controls by the name
        /// grdAddLessGrid, so it is null until that handler has run.
        /// </summary>
        private AddLessGridView grdAdLs;
        /// <summary>
        /// Each tuple pairs a grid row's ColAmount tag with its formula text. Only rows with a
        /// non-empty formula are listed, in grid row order, and UpdateAddLessGridValues evaluates
        /// them in that order.
        /// </summary>
        private readonly System.Collections.Generic.List<Tuple<string, string>> aAddLessFormulas = new System.Collections.Generic.List<Tuple<string, string>>();

        public frmGenSaleMst()
        {
            lEntityCore = true;
            InitializeComponent();
        }
        public frmGenSaleMst(Liabrary.ZalverioMultiCombo MULTICOMBO)
        {
            lEntityCore = true;
            InitializeComponent();
            // With a ParamCombo, Items[0] and Items[1] later supply Entry and Code, and Items[2]
            // supplies the SaleId to open. The form therefore starts on that bill rather than on
            // the latest one.
            ParamCombo = MULTICOMBO;
        }
        
        /// <summary>
        /// Runs when the navigator base loads. It settles Entry and Code, binds an empty record,
        /// fills the bill list, then builds and wires the add/less grid.
        /// </summary>
        private void frmPurcOrdMst_OnLoadNav(System.EventArgs e)
        {
            // Code starts as the instance parameter. "GOPN" retitles the form and sets
            // CurrentDateTime and FYValidating on the date box to false, leaving the date rules to
            // txtInvDt_Validating.
            Code = Base.Extension.Tostring((object)Param_NewInstance);
            if (Code == "GOPN")
            {
                this.Text = "General Sale Opening";
                txtInvDt.CurrentDateTime = txtInvDt.FYValidating = false;
            }
            if ((object)ParamCombo != null)
            {
                // ParamCombo values override the instance parameter. Param_NewInstance is only
                // filled from Code when it is blank, so an explicit parameter keeps its value.
                Entry = Base.Extension.Tostring(ParamCombo.Items[0]).Trim();
                Code = Base.Extension.Tostring(ParamCombo.Items[1]).Trim();
                if (Param_NewInstance.Trim() == "") Param_NewInstance = Code;
            }
            FillControlCenterArray();
            // Binding the new empty SaleMst here means bindingSource.Current is non-null before
            // any bill is loaded, which the null checks elsewhere rely on.
            bindingSource.Position = -1;
            bindingSource.DataSource = Salemst;
            bindingNavigator.BindingSource = bindingSource;
            // FillViewTable runs before the grid exists and leaves nSearchId on the latest bill,
            // which the first FilterSaleMst call then loads.
            FillViewTable();
            // The grid is placed level with cboCashCredit and sized from the form width less 289.
            // Afterwards it is taken from Controls by name.
            int WIDTH = this.Width - 289; int TOP = cboCashCredit.Top;
            BaseClass.CreateAddLessGrid(this, TOP, WIDTH, 113);
            grdAdLs = (AddLessGridView)Controls["grdAddLessGrid"];
            // Sharing txtTGAmt's anchor keeps the grid in step with the total box when the form is
            // resized, and the tab index puts the grid right after that box.
            grdAdLs.Anchor = txtTGAmt.Anchor;
            grdAdLs.TabIndex = txtTGAmt.TabIndex + 1;
            AdLsGridSetup();
            grdAdLs.KeyDown += GrdAdLs_KeyDown;
            grdAdLs.CellValidated += GrdAdLs_CellValidated;
            // The grid stays disabled until the insert or edit handler enables it, so no cell edit
            // can trigger a recalculation while bills are only being browsed.
            Controls["grdAddLessGrid"].Enabled = false;
        }
        
        /// <summary>
        /// Recalculates only when the user was actually editing the cell, so moving between cells
        /// leaves amounts alone. The column name and row let a typed ColAmount be turned into a
        /// percentage. UpdateValues then runs a second pass with default arguments, which
        /// recomputes amounts from the percentages just derived.
        /// </summary>
        private void GrdAdLs_CellValidated(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            if (grdAdLs.IsCurrentCellInEditMode)
            {
                UpdateAddLessGridValues(grdAdLs.Columns[e.ColumnIndex].Name, e.RowIndex);
                UpdateValues();
            }
        }
        /// <summary>
        /// Reloads the grid layout stored under this form's and grid's names, then rebuilds
        /// aAddLessFormulas from it. A row whose formula only refers to its own amount gets
        /// "NOCHANGE" on the ColPerc tag; for example, tag AdLsFld2Amt with formula
        /// #ColAdLsFld2Amt#. That mark keeps the row's amount from being replaced by a percentage
        /// or zeroed.
        /// </summary>
        private void AdLsGridSetup()
        {
            BaseClass.SetAddLessGridFromXML(Name, grdAdLs.Name, grdAdLs);
            // Cleared first so that repeated calls from the insert and view handlers do not add
            // duplicate formulas.
            aAddLessFormulas.Clear();
            foreach (System.Windows.Forms.DataGridViewRow rw in grdAdLs.Rows)
            {
                string aAdLsTag = Base.Extension.Tostring(rw.Cells["ColAmount"].Tag).Trim();
                string aFormula = Base.Extension.Tostring(rw.Cells["ColFormula"].Value).Trim();
                if (aFormula != "")
                {
                    aAddLessFormulas.Add(new Tuple<string, string>(aAdLsTag, aFormula));
                    string aFormula1 = "#Col" + aAdLsTag + "#";
                    if (aFormula == aFormula1) rw.Cells["ColPerc"].Tag = "NOCHANGE";
                }
            }
        }
        private void GrdAdLs_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Escape leaves the grid: the selection is cleared and focus moves to cboStatus, but
            // only when the navigator has items.
            if (e.KeyCode == System.Windows.Forms.Keys.Escape)
            {
                if (bindingNavigator.Items.Count > 0)
                {
                    if (Controls["grdAddLessGrid"] != null) ((AddLessGridView)Controls["grdAddLessGrid"]).ClearSelection();
                    cboStatus.Focus();
                }
            }
        }
        private void frmPurcChlnMst_Load(object sender, System.EventArgs e)
        {
            // InvNo is used as the navigation field when none was set.
            if (Base.Extension.Tostring(NavigationField).Trim() == "") NavigationField = "InvNo";
            if (Base.Extension.Tostring(Param_NewInstance).Trim() == "" && Code != "") Param_NewInstance = Code;
            // A bill numbered 0 starts with the book, customer and agent combos blank.
            if (Base.Extension.ToInt32(txtInvNo.Text) == 0) cboBookId.SelectedIndex = cboAccId.SelectedIndex = cboAgentId.SelectedIndex = -1;
            BaseClass.SetFormFromXML(Name, this);
            bindingNavigator.Focus();
            bindingNavigator.Items["btnAdd"].Select();
            // With a ParamCombo, the view handler is called with a null sender. That takes its
            // ParamCombo branch and loads the bill at Items[2] instead of showing the selection
            // list.
            if ((object)ParamCombo != null)
            {
                frmPurcMst_View_Click(null, null);
                bindingNavigator.Focus();
                bindingNavigator.Items["btnEdit"].Select();
            }
        }
        /// <summary>
        /// Lists every bill of the current Entry and Code, limited to the session branch when
        /// gnBranchId is positive. Left joins supply the customer, book and city names, so a bill
        /// whose linked rows are missing still appears with empty names. Rows are ordered by date,
        /// then number. The last row is therefore the latest-dated bill, taking the highest number
        /// on that date, and its SaleId becomes nSearchId.
        /// </summary>
        private void FillViewTable()
        {
            string branchCond = "";
            if (Base.Extension.ToInt32(Base.GlobalVars.gnBranchId) > 0) branchCond = " And SaleMst.BranchId = " + Base.GlobalVars.gnBranchId.ToString();
            string strSql = "Select isnull(SaleMst.InvNo,0) InvNo,isnull(SaleMst.InvChr,'') InvChr, SaleMst.InvDt InvDt," +
                "isnull(AccMst.AccName,'') AccName,  isnull(BookMst.AccName,'') BookName, isnull(CityMst.CityName,'') CityName," +
                "isnull(SaleMst.NetAmt,0) NetAmt, isnull(SaleMst.SaleId,0) SaleId From " + Base.GlobalVars.gCurDatabase + ".dbo.SaleMst " +
                " left join " + Base.GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = SaleMst.AccId" +
                " left join " + Base.GlobalVars.gCurDatabase + ".dbo.AccMst BookMst on BookMst.AccId = SaleMst.BookId" +
                " left join " + Base.GlobalVars.gCurDatabase + ".dbo.CityMst on CityMst.CityId = AccMst.CityId " +
                " where isnull(SaleMst.Entry,'') = " + BaseClass.v2c(Entry, "C") + " And isnull(SaleMst.Code,'') = " + BaseClass.v2c(Code, "C") +
                branchCond +
                " Order By SaleMst.InvDt, isnull(SaleMst.InvNo,0) ";

            BaseClass.FillTable(TblSaleMst, strSql);
            var lastRow = TblSaleMst.Rows.Count - 1;
            if (lastRow > -1) nSearchId = Base.Extension.ToInt32(TblSaleMst.Rows[lastRow]["SaleId"]);
        }
        /// <summary>
        /// An nSearchId of 0 falls back to the latest listed bill. A negative id, as set by the
        /// insert handler, skips the lookup and binds a fresh SaleMst, and so does a lookup that
        /// returns null.
        /// </summary>
        protected async System.Threading.Tasks.Task FilterSaleMst()
        {
            if (nSearchId == 0)
            {
                var lastRow = TblSaleMst.Rows.Count - 1;
                if (lastRow > -1) nSearchId = Base.Extension.ToInt32(TblSaleMst.Rows[lastRow]["SaleId"]);
            }
            // The bound record is kept so that a bill from another branch can be rejected without
            // losing it. The message is shown, Salemst is restored and bindingSource is not
            // touched. Bills with no branch, or sessions with no branch, pass the check.
            var aPrevSalemst = Salemst;
            if (nSearchId > 0) Salemst = await SalemstService.Details(nSearchId);
            if (Salemst == null || nSearchId < 1) Salemst = new Models.SaleMst.SaleMst();
            if (Base.Extension.ToInt32(Base.GlobalVars.gnBranchId) > 0 && Salemst != null && Base.Extension.ToInt32(Salemst.BranchId) > 0 && Base.Extension.ToInt32(Salemst.BranchId) != Base.Extension.ToInt32(Base.GlobalVars.gnBranchId))
            {
                System.Windows.Forms.MessageBox.Show("Branch differ", "Alert Message!");
                Salemst = aPrevSalemst;
                return;
            }
            // Rebinding makes the navigator and all bound controls show the newly loaded record.
            bindingSource.Position = -1;
            bindingSource.DataSource = Salemst;
            bindingNavigator.BindingSource = bindingSource;
        }
        private async void frmPurcChlnMst_InsertAfter_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Skipped while the Save or Cancel button is checked, as in most navigator and
            // validation handlers here.
            if (((System.Windows.Forms.ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((System.Windows.Forms.ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) return;
            // -1 makes FilterSaleMst bind a blank SaleMst instead of reloading the current bill.
            nSearchId = -1;
            await FilterSaleMst();
            // The add/less amounts, address, balance and net amount are calculated or looked up,
            // so their boxes are locked for input.
            txtAddPer.Enabled = txtAddAmt.Enabled = txtLessAmt.Enabled = txtLessPer.Enabled = false;
            TextAddress.Enabled = TextCurBal.Enabled = txtNetAmt.Enabled = false;
            // The first book and status P are written both to the controls and directly to
            // bindingSource.Current.
            if (cboBookId.Items.Count > 0) { cboBookId.SelectedIndex = 0; ((Models.SaleMst.SaleMst)bindingSource.Current).BookId = Base.Extension.ToInt32(cboBookId.SelectedValue); }
            cboStatus.Text = "P"; ((Models.SaleMst.SaleMst)bindingSource.Current).Status = "P";
            Controls["grdAddLessGrid"].Enabled = true;
            // The blank record's add/less fields are copied into the grid first. The layout and
            // formula list are rebuilt afterwards.
            AdLsTableToGrid();
            AdLsGridSetup();
            cboBookId.Focus();
        }
        private void frmPurcChlnMst_EditAfter_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (((System.Windows.Forms.ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((System.Windows.Forms.ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) return;
            // Unlike the insert handler, this keeps the loaded bill and its grid values; it only
            // applies the locks and enables the grid.
            txtAddPer.Enabled = txtAddAmt.Enabled = txtLessAmt.Enabled = txtLessPer.Enabled = false;
            TextAddress.Enabled = TextCurBal.Enabled = txtNetAmt.Enabled = false;
            Controls["grdAddLessGrid"].Enabled = true;
            cboBookId.Focus();
        }
        private void cboFromOrder_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }
        private void frmPurcChlnMst_SaveBefore_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // A bill still numbered 0 gets its number from GetMaxNumber over SaleMst.InvNo for
            // this Entry and Code, the same call txtInvNo_Enter makes.
            if (Base.Extension.ToInt32(txtInvNo.Text) == 0)
            {
                string SqlCond = " Where isnull(Entry,'') = " + BaseClass.v2c(Entry, "C") + " And isnull(Code,'') = " + BaseClass.v2c(Code, "C");
                int newInvNo = BaseClass.GetMaxNumber("SaleMst", "InvNo", SqlCond);
                ((Models.SaleMst.SaleMst)bindingSource.Current).InvNo = newInvNo;
            }
            ((Models.SaleMst.SaleMst)bindingSource.Current).Entry = Entry;
            ((Models.SaleMst.SaleMst)bindingSource.Current).Code = Code;
            // Entry, Code and, for a branch session, BranchId are stamped on every save, so the
            // bill matches the filters used by FillViewTable and the view handler.
            if (Base.Extension.ToInt32(Base.GlobalVars.gnBranchId) > 0) ((Models.SaleMst.SaleMst)bindingSource.Current).BranchId = Base.GlobalVars.gnBranchId;
        }
        private void UpdateValues()
        {
            // TAmt and TGAmt both come from txtTGAmt before the add/less pass, because
            // UpdateAddLessGridValues reads the gross amount from the record, not from the box.
            // The pass runs with default arguments, so row 0 counts as the focused row.
            if (bindingSource.Current == null) return;
            ((Models.SaleMst.SaleMst)bindingSource.Current).TAmt = Base.Extension.ToDouble(txtTGAmt.Text);
            ((Models.SaleMst.SaleMst)bindingSource.Current).TGAmt = Base.Extension.ToDouble(txtTGAmt.Text);
            UpdateAddLessGridValues();
        }
        /// <summary>
        /// Evaluates each formula in order, writes the row's ColAmount, sums the rows signed + or
        /// -, and stores TGAmt plus that sum, rounded to 0 places, as NetAmt. AdLsGrdColumn and
        /// nFocusOnRowIndex identify the cell just edited. Because rows are processed in order, a
        /// formula that refers to a later row reads that row's amount from before this pass.
        /// </summary>
        private void UpdateAddLessGridValues(string AdLsGrdColumn = "", int nFocusOnRowIndex = 0)
        {
            if (bindingSource.Current == null) return;
            double TGAmt = Base.Extension.ToDouble(((Models.SaleMst.SaleMst)bindingSource.Current).TGAmt);
            double AdLsAmount = 0;
            foreach (Tuple<string, string> AdLsFormula in aAddLessFormulas)
            {
                string AdLsFildTag = AdLsFormula.Item1.Trim();
                // Rows are matched to a formula by ColAmount tag, ignoring case. If none matches,
                // the formula is still evaluated but nothing is written or added to the total.
                System.Windows.Forms.DataGridViewRow rw = grdAdLs.Rows.Cast<System.Windows.Forms.DataGridViewRow>().Where(p => Base.Extension.Tostring(p.Cells["ColAmount"].Tag).Trim().ToUpper() == Base.Extension.Tostring(AdLsFildTag).Trim().ToUpper()).FirstOrDefault();
                string strFormula = AdLsFormula.Item2.Trim();
                // Each #token# is replaced by a number formatted 0.00 until no #...# pair remains.
                // A token containing ADLSFLD reads the character at position 10 as a 1-based row
                // number, so #ColAdLsFld3Amt# takes the amount of grid row index 2. Any other
                // token names a form control whose text is used; an unknown name becomes an empty
                // string.
                while (true)
                {
                    string strField = Base.Extension.Between(strFormula, "#", "#").Trim();
                    if (strField == "") break;
                    string strValue = "";
                    if (strField.ToUpper().Contains("ADLSFLD"))
                    {
                        int r = Base.Extension.ToInt32(strField.Substring(10, 1)) - 1;
                        strValue = Base.Extension.ToDouble(grdAdLs.Rows[r].Cells["ColAmount"].Value).ToString("0.00");
                    }
                    else
                    {
                        if (Controls[strField] != null) strValue = Base.Extension.ToDouble(((System.Windows.Forms.TextBox)Controls[strField]).Text).ToString("0.00");
                    }
                    // The token is rebuilt from the untrimmed Between result, so its exact text is
                    // removed, and Replace substitutes every occurrence of it at once.
                    strFormula = strFormula.Replace("#" + Base.Extension.Between(strFormula, "#", "#") + "#", strValue);
                }
                // For example, a formula whose only token resolves to 1000.00 gives a base aAmt of
                // 1000, which the percentage logic below then scales.
                double aAmt = Base.Extension.ToDouble(BaseClass.Evaluate(strFormula));
                if (rw != null)
                {
                    // A row is recalculated from its percentage when that percentage is positive
                    // or when it is the focused row. Otherwise its amount becomes 0, unless it is
                    // a NOCHANGE row: its formula is a reference to itself, so its own amount is
                    // kept.
                    if (Base.Extension.ToDouble(rw.Cells["ColPerc"].Value) > 0 || rw.Index == nFocusOnRowIndex)
                    {
                        // When the user edited this row's amount, a positive amount is kept and
                        // its percentage is derived from it. An amount of 0 with a positive
                        // percentage is rebuilt from that percentage, e.g. 5 on a base of 1000
                        // gives 50. Any other case keeps the formula value.
                        if (AdLsGrdColumn.ToUpper() == "COLAMOUNT" && rw.Index == nFocusOnRowIndex)
                        {
                            if (Base.Extension.ToDouble(rw.Cells["ColAmount"].Value) > 0)
                            {
                                // When the user types an amount, the percentage is derived back
                                // from the formula base. For example, 50 on a base of 1000 gives
                                // 5. A base of 0 gives a percentage of 0.
                                rw.Cells["ColPerc"].Value = aAmt != 0 ? Math.Round(Base.Extension.ToDouble(rw.Cells["ColAmount"].Value) * 100 / aAmt, 5, MidpointRounding.AwayFromZero) : 0;
                                // A result of exactly 100 means the amount equals the whole base.
                                // On a "NOCHANGE" row the percentage is cleared so the amount
                                // stays fixed and is not re-derived later.
                                if (Base.Extension.ToDouble(rw.Cells["ColPerc"].Value) == 100 && Base.Extension.Tostring(rw.Cells["ColPerc"].Tag).Trim() == "NOCHANGE") rw.Cells["ColPerc"].Value = 0;
                                aAmt = Base.Extension.ToDouble(rw.Cells["ColAmount"].Value);
                            }
                            else if (Base.Extension.ToDouble(rw.Cells["ColAmount"].Value) == 0 && Base.Extension.ToDouble(rw.Cells["ColPerc"].Value) > 0 && AdLsGrdColumn.ToUpper() == "COLAMOUNT")
                            {
                                aAmt = Math.Round(Base.Extension.ToDouble(rw.Cells["ColPerc"].Value) * aAmt / 100, 2, MidpointRounding.AwayFromZero);
                            }
                        }
                        else if (Base.Extension.Tostring(rw.Cells["ColPerc"].Tag).Trim() != "NOCHANGE") aAmt = Math.Round(Base.Extension.ToDouble(rw.Cells["ColPerc"].Value) * aAmt / 100, 2, MidpointRounding.AwayFromZero);
                    }
                    else if (Base.Extension.Tostring(rw.Cells["ColPerc"].Tag).Trim() != "NOCHANGE") aAmt = 0;
                    // ColRndOff sets the decimal places of the final amount, with halves rounded
                    // away from zero; with 0, 49.5 becomes 50.
                    int nRndOff = Base.Extension.ToInt32(rw.Cells["ColRndOff"].Value);
                    aAmt = Math.Round(aAmt, nRndOff, MidpointRounding.AwayFromZero);
                    rw.Cells["ColAmount"].Value = aAmt;
                    // Only the + and - signs affect the total. A row with any other sign keeps its
                    // amount but leaves NetAmt unchanged.
                    string strSign = Base.Extension.Tostring(rw.Cells["ColSign"].Value).Trim().ToUpper();
                    if (strSign == "+") AdLsAmount = AdLsAmount + aAmt;
                    else if (strSign == "-") AdLsAmount = AdLsAmount - aAmt;
                }
            }
            // Grid values are copied to the record before NetAmt is set. Example: TGAmt 1000 with
            // rows +50 and -20.5 gives 1029.5, which is stored and shown as 1030.
            AdLsGridToTable();
            double dNetAmt = Math.Round((TGAmt + AdLsAmount), 0, MidpointRounding.AwayFromZero);
            ((Models.SaleMst.SaleMst)bindingSource.Current).NetAmt = dNetAmt;
            txtNetAmt.Text = dNetAmt.ToString("0.00");
        }
        /// <summary>
        /// Copies each grid row into one of the record's nine add/less slot groups, chosen by its
        /// ColAmount tag, ADLSFLD1AMT to ADLSFLD9AMT in any case. Rows with other tags are not
        /// stored. Caption, sign, percentage, amount, formula and account id go to the matching
        /// AdLsFldN properties.
        /// </summary>
        private void AdLsGridToTable()
        {
            foreach (System.Windows.Forms.DataGridViewRow rw in grdAdLs.Rows)
            {
                double dAmt = Base.Extension.ToDouble(rw.Cells["ColAmount"].Value);
                if (Base.Extension.Tostring(rw.Cells["ColAmount"].Tag).Trim().ToUpper() == "ADLSFLD1AMT")
                {
                    ((Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld1Caption = Base.Extension.Tostring(rw.Cells["ColCaption"].Value).Trim();
                    ((Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld1Sign = Base.Extension.Tostring(rw.Cells["ColSign"].Value).Trim();
                    ((Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld1Perc = Base.Extension.ToDouble(rw.Cells["ColPerc"].Value);
                    ((Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld1Amt = dAmt;
                    ((Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld1Formula = Base.Extension.Tostring(rw.Cells["ColFormula"].Value).Trim();
                    ((Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld1AcId = Base.Extension.ToInt32(rw.Cells["ColAccId"].Value);
                }
                else if (Base.Extension.Tostring(rw.Cells["ColAmount"].Tag).Trim().ToUpper() == "ADLSFLD2AMT")
                {
                    ((Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld2Caption = Base.Extension.Tostring(rw.Cells["ColCaption"].Value).Trim();
                    ((Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld2Sign = Base.Extension.Tostring(rw.Cells["ColSign"].Value).Trim();
                    ((Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld2Perc = Base.Extension.ToDouble(rw.Cells["ColPerc"].Value);
                    ((Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld2Amt = dAmt;
                    ((Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld2Formula = Base.Extension.Tostring(rw.Cells["ColFormula"].Value).Trim();
                    ((Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld2AcId = Base.Extension.ToInt32(rw.Cells["ColAccId"].Value);
                }
                else if (Base.Extension.Tostring(rw.Cells["ColAmount"].Tag).Trim().ToUpper() == "ADLSFLD3AMT")
                {
                    ((Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld3Caption = Base.Extension.Tostring(rw.Cells["ColCaption"].Value).Trim();
                    ((Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld3Sign = Base.Extension.Tostring(rw.Cells["ColSign"].Value).Trim();
                    ((Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld3Perc = Base.Extension.ToDouble(rw.Cells["ColPerc"].Value);
                    ((Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld3Amt = dAmt;
                    ((Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld3Formula = Base.Extension.Tostring(rw.Cells["ColFormula"].Value).Trim();
                    ((Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld3AcId = Base.Extension.ToInt32(rw.Cells["ColAccId"].Value);
                }
                else if (Base.Extension.Tostring(rw.Cells["ColAmount"].Tag).Trim().ToUpper() == "ADLSFLD4AMT")
                {
                    ((Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld4Caption = Base.Extension.Tostring(rw.Cells["ColCaption"].Value).Trim();
                    ((Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld4Sign = Base.Extension.Tostring(rw.Cells["ColSign"].Value).Trim();
                    ((Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld4Perc = Base.Extension.ToDouble(rw.Cells["ColPerc"].Value);
                    ((Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld4Amt = dAmt;
                    ((Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld4Formula = Base.Extension.Tostring(rw.Cells["ColFormula"].Value).Trim();
                    ((Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld4AcId = Base.Extension.ToInt32(rw.Cells["ColAccId"].Value);
                }
                else if (Base.Extension.Tostring(rw.Cells["ColAmount"].Tag).Trim().ToUpper() == "ADLSFLD5AMT")
                {
                    ((Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld5Caption = Base.Extension.Tostring(rw.Cells["ColCaption"].Value).Trim();
                    ((Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld5Sign = Base.Extension.Tostring(rw.Cells["ColSign"].Value).Trim();
                    ((Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld5Perc = Base.Extension.ToDouble(rw.Cells["ColPerc"].Value);
                    ((Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld5Amt = dAmt;
                    ((Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld5Formula = Base.Extension.Tostring(rw.Cells["ColFormula"].Value).Trim();
                    ((Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld5AcId = Base.Extension.ToInt32(rw.Cells["ColAccId"].Value);
                }
                else if (Base.Extension.Tostring(rw.Cells["ColAmount"].Tag).Trim().ToUpper() == "ADLSFLD6AMT")
                {
                    ((Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld6Caption = Base.Extension.Tostring(rw.Cells["ColCaption"].Value).Trim();
                    ((Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld6Sign = Base.Extension.Tostring(rw.Cells["ColSign"].Value).Trim();
                    ((Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld6Perc = Base.Extension.ToDouble(rw.Cells["ColPerc"].Value);
                    ((Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld6Amt = dAmt;
                    ((Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld6Formula = Base.Extension.Tostring(rw.Cells["ColFormula"].Value).Trim();
                    ((Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld6AcId = Base.Extension.ToInt32(rw.Cells["ColAccId"].Value);
                }
                else if (Base.Extension.Tostring(rw.Cells["ColAmount"].Tag).Trim().ToUpper() == "ADLSFLD7AMT")
                {
                    ((Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld7Caption = Base.Extension.Tostring(rw.Cells["ColCaption"].Value).Trim();
                    ((Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld7Sign = Base.Extension.Tostring(rw.Cells["ColSign"].Value).Trim();
                    ((Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld7Perc = Base.Extension.ToDouble(rw.Cells["ColPerc"].Value);
                    ((Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld7Amt = dAmt;
                    ((Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld7Formula = Base.Extension.Tostring(rw.Cells["ColFormula"].Value).Trim();
                    ((Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld7AcId = Base.Extension.ToInt32(rw.Cells["ColAccId"].Value);
                }
                else if (Base.Extension.Tostring(rw.Cells["ColAmount"].Tag).Trim().ToUpper() == "ADLSFLD8AMT")
                {
                    ((Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld8Caption = Base.Extension.Tostring(rw.Cells["ColCaption"].Value).Trim();
                    ((Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld8Sign = Base.Extension.Tostring(rw.Cells["ColSign"].Value).Trim();
                    ((Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld8Perc = Base.Extension.ToDouble(rw.Cells["ColPerc"].Value);
                    ((Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld8Amt = dAmt;
                    ((Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld8Formula = Base.Extension.Tostring(rw.Cells["ColFormula"].Value).Trim();
                    ((Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld8AcId = Base.Extension.ToInt32(rw.Cells["ColAccId"].Value);
                }
                else if (Base.Extension.Tostring(rw.Cells["ColAmount"].Tag).Trim().ToUpper() == "ADLSFLD9AMT")
                {
                    ((Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld9Caption = Base.Extension.Tostring(rw.Cells["ColCaption"].Value).Trim();
                    ((Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld9Sign = Base.Extension.Tostring(rw.Cells["ColSign"].Value).Trim();
                    ((Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld9Perc = Base.Extension.ToDouble(rw.Cells["ColPerc"].Value);
                    ((Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld9Amt = dAmt;
                    ((Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld9Formula = Base.Extension.Tostring(rw.Cells["ColFormula"].Value).Trim();
                    ((Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld9AcId = Base.Extension.ToInt32(rw.Cells["ColAccId"].Value);
                }
            }
        }
        /// <summary>
        /// Copies caption, sign, percentage, amount and account id from the record's slots to the
        /// grid rows, in the reverse direction to AdLsGridToTable. The formula is not copied back,
        /// so the grid keeps the formulas from its layout. It does nothing when no record is bound.
        /// </summary>
        private void AdLsTableToGrid()
        {
            if (bindingSource.Current == null) return;
            foreach (System.Windows.Forms.DataGridViewRow rw in grdAdLs.Rows)
            {
                if (Base.Extension.Tostring(rw.Cells["ColAmount"].Tag).Trim().ToUpper() == "ADLSFLD1AMT")
                {
                    rw.Cells["ColCaption"].Value = Base.Extension.Tostring(((Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld1Caption).Trim();
                    rw.Cells["ColSign"].Value = Base.Extension.Tostring(((Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld1Sign).Trim();
                    rw.Cells["ColPerc"].Value = Base.Extension.ToDouble(((Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld1Perc);
                    rw.Cells["ColAmount"].Value = Base.Extension.ToDouble(((Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld1Amt);
                    rw.Cells["ColAccId"].Value = Base.Extension.ToInt32(((Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld1AcId);
                }
                else if (Base.Extension.Tostring(rw.Cells["ColAmount"].Tag).Trim().ToUpper() == "ADLSFLD2AMT")
                {
                    rw.Cells["ColCaption"].Value = Base.Extension.Tostring(((Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld2Caption).Trim();
                    rw.Cells["ColSign"].Value = Base.Extension.Tostring(((Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld2Sign).Trim();
                    rw.Cells["ColPerc"].Value = Base.Extension.ToDouble(((Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld2Perc);
                    rw.Cells["ColAmount"].Value = Base.Extension.ToDouble(((Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld2Amt);
                    rw.Cells["ColAccId"].Value = Base.Extension.ToInt32(((Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld2AcId);
                }
                else if (Base.Extension.Tostring(rw.Cells["ColAmount"].Tag).Trim().ToUpper() == "ADLSFLD3AMT")
                {
                    rw.Cells["ColCaption"].Value = Base.Extension.Tostring(((Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld3Caption).Trim();
                    rw.Cells["ColSign"].Value = Base.Extension.Tostring(((Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld3Sign).Trim();
                    rw.Cells["ColPerc"].Value = Base.Extension.ToDouble(((Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld3Perc);
                    rw.Cells["ColAmount"].Value = Base.Extension.ToDouble(((Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld3Amt);
                    rw.Cells["ColAccId"].Value = Base.Extension.ToInt32(((Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld3AcId);
                }
                else if (Base.Extension.Tostring(rw.Cells["ColAmount"].Tag).Trim().ToUpper() == "ADLSFLD4AMT")
                {
                    rw.Cells["ColCaption"].Value = Base.Extension.Tostring(((Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld4Caption).Trim();
                    rw.Cells["ColSign"].Value = Base.Extension.Tostring(((Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld4Sign).Trim();
                    rw.Cells["ColPerc"].Value = Base.Extension.ToDouble(((Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld4Perc);
                    rw.Cells["ColAmount"].Value = Base.Extension.ToDouble(((Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld4Amt);
                    rw.Cells["ColAccId"].Value = Base.Extension.ToInt32(((Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld4AcId);
                }
                else if (Base.Extension.Tostring(rw.Cells["ColAmount"].Tag).Trim().ToUpper() == "ADLSFLD5AMT")
                {
                    rw.Cells["ColCaption"].Value = Base.Extension.Tostring(((Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld5Caption).Trim();
                    rw.Cells["ColSign"].Value = Base.Extension.Tostring(((Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld5Sign).Trim();
                    rw.Cells["ColPerc"].Value = Base.Extension.ToDouble(((Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld5Perc);
                    rw.Cells["ColAmount"].Value = Base.Extension.ToDouble(((Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld5Amt);
                    rw.Cells["ColAccId"].Value = Base.Extension.ToInt32(((Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld5AcId);
                }
                else if (Base.Extension.Tostring(rw.Cells["ColAmount"].Tag).Trim().ToUpper() == "ADLSFLD6AMT")
                {
                    rw.Cells["ColCaption"].Value = Base.Extension.Tostring(((Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld6Caption).Trim();
                    rw.Cells["ColSign"].Value = Base.Extension.Tostring(((Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld6Sign).Trim();
                    rw.Cells["ColPerc"].Value = Base.Extension.ToDouble(((Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld6Perc);
                    rw.Cells["ColAmount"].Value = Base.Extension.ToDouble(((Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld6Amt);
                    rw.Cells["ColAccId"].Value = Base.Extension.ToInt32(((Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld6AcId);
                }
                else if (Base.Extension.Tostring(rw.Cells["ColAmount"].Tag).Trim().ToUpper() == "ADLSFLD7AMT")
                {
                    rw.Cells["ColCaption"].Value = Base.Extension.Tostring(((Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld7Caption).Trim();
                    rw.Cells["ColSign"].Value = Base.Extension.Tostring(((Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld7Sign).Trim();
                    rw.Cells["ColPerc"].Value = Base.Extension.ToDouble(((Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld7Perc);
                    rw.Cells["ColAmount"].Value = Base.Extension.ToDouble(((Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld7Amt);
                    rw.Cells["ColAccId"].Value = Base.Extension.ToInt32(((Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld7AcId);
                }
                else if (Base.Extension.Tostring(rw.Cells["ColAmount"].Tag).Trim().ToUpper() == "ADLSFLD8AMT")
                {
                    rw.Cells["ColCaption"].Value = Base.Extension.Tostring(((Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld8Caption).Trim();
                    rw.Cells["ColSign"].Value = Base.Extension.Tostring(((Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld8Sign).Trim();
                    rw.Cells["ColPerc"].Value = Base.Extension.ToDouble(((Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld8Perc);
                    rw.Cells["ColAmount"].Value = Base.Extension.ToDouble(((Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld8Amt);
                    rw.Cells["ColAccId"].Value = Base.Extension.ToInt32(((Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld8AcId);
                }
                else if (Base.Extension.Tostring(rw.Cells["ColAmount"].Tag).Trim().ToUpper() == "ADLSFLD9AMT")
                {
                    rw.Cells["ColCaption"].Value = Base.Extension.Tostring(((Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld9Caption).Trim();
                    rw.Cells["ColSign"].Value = Base.Extension.Tostring(((Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld9Sign).Trim();
                    rw.Cells["ColPerc"].Value = Base.Extension.ToDouble(((Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld9Perc);
                    rw.Cells["ColAmount"].Value = Base.Extension.ToDouble(((Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld9Amt);
                    rw.Cells["ColAccId"].Value = Base.Extension.ToInt32(((Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld9AcId);
                }
            }
        }
        /// <summary>
        /// Recalculates only when this box reports Focused, the same test used by the other amount
        /// boxes.
        /// </summary>
        private void txtLessAmt_Validated(object sender, System.EventArgs e)
        {
            if (((System.Windows.Forms.ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((System.Windows.Forms.ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) return;
            if (txtLessAmt.Focused) UpdateValues();
        }
        private void txtAddAmt_Validated(object sender, System.EventArgs e)
        {
            if (((System.Windows.Forms.ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((System.Windows.Forms.ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) return;
            if (txtAddAmt.Focused) UpdateValues();
        }
        /// <summary>
        /// Stamps the user id for add or edit, then creates or updates the bill through the service
        /// depending on whether SaleId is 0. After Create, nSearchId takes the record's SaleId. It
        /// then writes the journal and adjustment postings and may send an SMS.
        /// </summary>
        private void frmPurcMst_SaveAfter_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (Salemst != null && nAddEditMode == (int)AddEditMode.Add) Salemst.CrtBy = Base.GlobalVars.gnUserID;
            else if (Salemst != null && nAddEditMode == (int)AddEditMode.Edit) Salemst.MdfBy = Base.GlobalVars.gnUserID;

            if (Salemst.SaleId != 0) SalemstService.Edit(Salemst);
            else { SalemstService.Create(Salemst); nSearchId = Salemst.SaleId; }

            // Postings for this SaleId and Entry go through DeleFromJournal before the
            // AddToJournal calls below, which write them from the current values.
            BaseClass.DeleFromJournal(((Models.SaleMst.SaleMst)bindingSource.Current).SaleId, Entry);
            int nBillAccId = Base.Extension.ToInt32(((Models.SaleMst.SaleMst)bindingSource.Current).AccId);
            // The bill number is InvNo followed by InvChr; 125 and A give 125A and the narration
            // B.No:125A.
            string strBillNo = Base.Extension.Tostring(Base.Extension.ToInt32(((Models.SaleMst.SaleMst)bindingSource.Current).InvNo)).Trim() + Base.Extension.Tostring(((Models.SaleMst.SaleMst)bindingSource.Current).InvChr).Trim();
            string strBillNarration = "B.No:" + strBillNo;
            // A cash bill posts against the account returned by AddNewAccount for CASH A/C instead
            // of the customer, and the customer's name from cboAccId is added to the narration.
            if (Base.Extension.Tostring(((Models.SaleMst.SaleMst)bindingSource.Current).CashCredit).Trim().ToUpper() == "CASH")
            {
                nBillAccId = BaseClass.AddNewAccount("CASH A/C", "CASH", "CASH BALANCE IN HAND", "");
                strBillNarration = strBillNarration + "-" + Base.Extension.Tostring(cboAccId.Text).Trim();
            }
            // The bill posting passes nBillAccId, then BookId, with NetAmt. AddToAdjBillMst
            // records the same bill under RCPT, the type that the detail handler also passes.
            BaseClass.AddToJournal(((Models.SaleMst.SaleMst)bindingSource.Current).SaleId, 0, Entry, Code, Base.Extension.ToInt32(((Models.SaleMst.SaleMst)bindingSource.Current).InvNo), "", Base.Extension.ToDateTime(((Models.SaleMst.SaleMst)bindingSource.Current).InvDt), nBillAccId, Base.Extension.ToInt32(((Models.SaleMst.SaleMst)bindingSource.Current).BookId), Base.Extension.ToDouble(((Models.SaleMst.SaleMst)bindingSource.Current).NetAmt), "", "", "Transaction.frmGenSaleMst", strBillNarration);
            BaseClass.AddToAdjBillMst(((Models.SaleMst.SaleMst)bindingSource.Current).SaleId, Entry, Code, "RCPT", Base.Extension.ToInt32(((Models.SaleMst.SaleMst)bindingSource.Current).InvNo), "", Base.Extension.ToDateTime(((Models.SaleMst.SaleMst)bindingSource.Current).InvDt), nBillAccId, Base.Extension.ToInt32(((Models.SaleMst.SaleMst)bindingSource.Current).BookId), Base.Extension.ToDouble(((Models.SaleMst.SaleMst)bindingSource.Current).NetAmt), txtRemarks.Text.Trim(), cboStatus.Text.Trim(), "", "", "Transaction.frmGenSaleMst");

            // Each add/less row with a positive account id and amount is posted separately. For +
            // the book comes before the row's account; for any other sign the two are swapped.
            // Rows with a zero account or amount post nothing.
            foreach (System.Windows.Forms.DataGridViewRow rw in grdAdLs.Rows)
            {
                double dAmt = Base.Extension.ToDouble(rw.Cells["ColAmount"].Value);
                int AcId = Base.Extension.ToInt32(rw.Cells["ColAccId"].Value);
                string strSign = Base.Extension.Tostring(rw.Cells["ColSign"].Value).Trim();
                if (AcId > 0 && dAmt > 0)
                {
                    if (strSign == "+") BaseClass.AddToJournal(((Models.SaleMst.SaleMst)bindingSource.Current).SaleId, 0, Entry, Code, Base.Extension.ToInt32(((Models.SaleMst.SaleMst)bindingSource.Current).InvNo), "", Base.Extension.ToDateTime(((Models.SaleMst.SaleMst)bindingSource.Current).InvDt), Base.Extension.ToInt32(((Models.SaleMst.SaleMst)bindingSource.Current).BookId), AcId, dAmt, "", "", "Transaction.frmGenSaleMst");
                    else BaseClass.AddToJournal(((Models.SaleMst.SaleMst)bindingSource.Current).SaleId, 0, Entry, Code, Base.Extension.ToInt32(((Models.SaleMst.SaleMst)bindingSource.Current).InvNo), "", Base.Extension.ToDateTime(((Models.SaleMst.SaleMst)bindingSource.Current).InvDt), AcId, Base.Extension.ToInt32(((Models.SaleMst.SaleMst)bindingSource.Current).BookId), dAmt, "", "", "Transaction.frmGenSaleMst");
                }
            }

            // The SMS goes to the customer's MobNo only when a customer row is selected, GetSMSMsg
            // returns text and IsDnd is not Y. Add mode uses SmsTemplateAdd and edit mode
            // SmsTemplateModify.
            string SmMsg = BaseClass.GetSMSMsg(nAddEditMode, this, SmsMsgAddNew, SmsMsgModify);
            System.Data.DataRowView drv = (System.Data.DataRowView)cboAccId.SelectedItem;
            if (drv != null && SmMsg.Trim() != "" && Base.Extension.Tostring(drv["IsDnd"]).Trim() != "Y")
            {
                string SmMobNo = Base.Extension.Tostring(drv["MobNo"]).Trim();
                OnlineFunc.SendSMS(SmMsg, SmMobNo, "", nBillAccId, Entry, Code, Base.Extension.ToInt32(((Models.SaleMst.SaleMst)bindingSource.Current).SaleId), (nAddEditMode == (int)AddEditMode.Add ? "Add" : "Edit"), (nAddEditMode == (int)AddEditMode.Add ? SmsTemplateAdd : SmsTemplateModify), "");
            }
            // Refreshing the list also moves nSearchId to the latest-dated bill, replacing the id
            // set after Create.
            FillViewTable();
        }
        private void cboAccId_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Both boxes are cleared first, so they stay empty when no customer is selected.
            TextAddress.Text = "";
            TextCurBal.Text = "";
            System.Data.DataRowView drv = (System.Data.DataRowView)cboAccId.SelectedItem;
            if (drv != null && bindingSource.Current != null)
            {
                // City, block, street and landmark are joined with no separator. The balance is
                // shown to two places followed by CurCrDr.
                TextAddress.Text = Base.Extension.Tostring(drv["CityName"]) + Base.Extension.Tostring(drv["BlockNo"]) + Base.Extension.Tostring(drv["Street"]) + Base.Extension.Tostring(drv["LandMark"]);
                TextCurBal.Text = Base.Extension.ToDouble(drv["CurBal"]).ToString("0.00") + " " + Base.Extension.Tostring(drv["CurCrDr"]).Trim();

                // The customer's agent fills AgentId only when the bill has none, so an agent
                // already on the bill is not overwritten.
                if (Base.Extension.ToInt32(((Models.SaleMst.SaleMst)bindingSource.Current).AgentId) == 0 && Base.Extension.ToInt32(drv["AgentId"]) > 0)
                    ((Models.SaleMst.SaleMst)bindingSource.Current).AgentId = Base.Extension.ToInt32(drv["AgentId"]);
            }
        }
        private void frmPurcMst_InsertBefore_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }
        /// <summary>
        /// Chooses a SaleId and loads it. A null sender, as from the load handler, or a filter in
        /// btnView's Tag takes the first path: ParamCombo.Items[2] if present, else the
        /// lowest-numbered bill matching the filter for this Code and branch. Otherwise the
        /// selection list is shown.
        /// </summary>
        private async void frmPurcMst_View_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            string cond = Base.Extension.Tostring(((System.Windows.Forms.ToolStripButton)bindingNavigator.Items["btnView"]).Tag).Trim();
            if (sender == null || cond != "")
            {
                if ((object)ParamCombo != null)
                {
                    nSearchId = Base.Extension.ToInt32(ParamCombo.Items[2]);
                }
                else
                {
                    // A filter ending in ) gets the Code test inserted before that bracket so the
                    // test stays inside the group; " And (X = 1)" becomes " And (X = 1 And
                    // isnull(SaleMst.Code,'') = ...)". A filter without a closing bracket is
                    // appended unchanged.
                    if (cond != "" && cond.Substring(cond.Trim().Length - 1) == ")")
                    {
                        cond = cond.Remove(cond.Trim().Length - 1);
                        cond = cond + " And isnull(SaleMst.Code,'') = " + BaseClass.v2c(Code, "C") + ")";
                    }
                    using (System.Data.DataTable aTable = new System.Data.DataTable())
                    {
                        string branchCond = "";
                        if (Base.GlobalVars.gnBranchId > 0) branchCond = " And isnull(SaleMst.BranchId,0) = " + Base.Extension.ToInt32(Base.GlobalVars.gnBranchId).ToString();
                        string strSql = "Select isnull(SaleMst.SaleId,0) SaleId From " + Base.GlobalVars.gCurDatabase + ".dbo.SaleMst Where 1 = 1 " +
                            " And isnull(SaleMst.Code,'') = " + BaseClass.v2c(Code, "C") + branchCond + cond +
                            " Order By isnull(SaleMst.InvNo,0)";

                        BaseClass.FillTable(aTable, strSql);
                        // An empty result leaves nSearchId as it was.
                        if (aTable.Rows.Count > 0) nSearchId = Base.Extension.ToInt32(aTable.Rows[0]["SaleId"]);
                    }
                }
            }
            else
            {
                string CondStr = "", ControlName = Name, Sender_Name = ((System.Windows.Forms.ToolStripButton)sender).Name;
                Liabrary.ZalverioMultiCombo MULTICOMBO = null; char ValType = '\0'; System.Drawing.Point ControlLocation = new System.Drawing.Point(); System.Windows.Forms.ComboBox ctrlComboBox = null; string TextOnKey = ""; System.Windows.Forms.DataGridViewComboBoxCell dgvCellCombo = null; bool lRetResult = true;
                System.Data.DataTable GetViewTable = TblSaleMst;
                // The dialog lists TblSaleMst, and only the SaleId of its first result row is
                // used. If nothing is chosen, nSearchId keeps its value.
                var aForm = new Liabrary.frmSelectionList(CondStr, ControlName, TextOnKey, Sender_Name, MULTICOMBO, ValType, ControlLocation, ctrlComboBox, GetViewTable, null, "", dgvCellCombo, lRetResult);
                aForm.ShowDialog();
                if (aForm.Result != null && aForm.Result.Count > 0) nSearchId = Base.Extension.ToInt32(aForm.Result[0]["SaleId"]);
                aForm.Dispose();
            }


            // After loading, the layout and formulas are rebuilt before the record's values are
            // copied into the grid, the opposite order to the insert handler. Nothing is copied
            // when no record is bound.
            await FilterSaleMst();
            bindingNavigator.Focus();
            bindingNavigator.Items["btnEdit"].Select();
            if (bindingSource.Current != null)
            {
                AdLsGridSetup();
                AdLsTableToGrid();
            }
        }
        private void txtAddAmt_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Enter recalculates and moves to the Save button.
            if ((e.KeyCode == System.Windows.Forms.Keys.Return))
            {
                UpdateValues();
                bindingNavigator.Focus();
                bindingNavigator.Items["btnSave"].Select();
            }
        }
        private void txtLessPer_Validated(object sender, System.EventArgs e)
        {
            if (((System.Windows.Forms.ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((System.Windows.Forms.ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) return;
            if (txtLessPer.Focused) UpdateValues();
        }
        private void txtAddPer_Validated(object sender, System.EventArgs e)
        {
            if (((System.Windows.Forms.ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((System.Windows.Forms.ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) return;
            if (txtAddPer.Focused) UpdateValues();
        }
        private void txtInvNo_Enter(object sender, System.EventArgs e)
        {
            // Entering the number box on a bill numbered 0 fills in the number from GetMaxNumber
            // for this Entry and Code and writes it to the record. SaveBefore does the same if the
            // box was never entered.
            if (Base.Extension.ToInt32(txtInvNo.Text) == 0 && bindingSource.Current != null)
            {
                string SqlCond = " Where isnull(Entry,'') = " + BaseClass.v2c(Entry, "C") + " And isnull(Code,'') = " + BaseClass.v2c(Code, "C");
                int newInvNo = BaseClass.GetMaxNumber("SaleMst", "InvNo", SqlCond);
                txtInvNo.Text = Base.Extension.Tostring(newInvNo);
                ((Models.SaleMst.SaleMst)bindingSource.Current).InvNo = Base.Extension.ToInt32(txtInvNo.Text);
            }
        }
        /// <summary>
        /// Refuses a number and suffix pair already used by another bill of the same Entry and
        /// Code. The SaleId test excludes the bill being edited, so saving it again with unchanged
        /// values passes. The check runs only when InvNo is positive and the suffix box has focus.
        /// </summary>
        private void txtInvChr_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (((System.Windows.Forms.ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((System.Windows.Forms.ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) return;
            string strValue = Base.Extension.Tostring(((Liabrary.ZalverioTextBox)sender).Text).Trim();
            if (txtInvChr.Focused && Base.Extension.ToInt32(txtInvNo.Text) > 0)
            {
                var cond = " And isnull(Entry,'') =  " + BaseClass.v2c(Entry, "C") + " And isnull(Code,'') = " + BaseClass.v2c(Code, "C") + " And isnull(InvChr,'') = " + BaseClass.v2c(strValue, "C") + " And isnull(InvNo,0) =   " + Base.Extension.ToInt32(txtInvNo.Text).ToString() + " And isnull(SaleId,0) <> " + Base.Extension.ToInt32(((Models.SaleMst.SaleMst)bindingSource.Current).SaleId).ToString();
                if (BaseClass.FindByPrimKey("SaleMst", "InvNo", Base.Extension.ToInt32(txtInvNo.Text), Base.GlobalVars.gCurDatabase, cond) != null)
                {
                    System.Windows.Forms.MessageBox.Show("Same Invoice No alreay exists...", "Example Firm : Alert box");
                    e.Cancel = true;
                    return;
                }
            }
        }
        /// <summary>
        /// Before editing, the first AdjBillMst row for this bill is read. If its received amount
        /// is above 0 the user must confirm, and answering No cancels the edit.
        /// </summary>
        private void frmGenSaleMst_EditBefore_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            using (System.Data.DataTable aTable = new System.Data.DataTable())
            {
                string strSql = "Select isnull(AdjBillMst.AdjBillId,0) AdJBillId,isnull(AdjBillMst.RecAmt,0) RecAmt from " + Base.GlobalVars.gCurDatabase + ".dbo.AdjBillMst where AdjBillMst.RecordId = " + Base.Extension.ToInt32(((Models.SaleMst.SaleMst)bindingSource.Current).SaleId).ToString() + " And isnull(Entry,'') = " + BaseClass.v2c(Entry, "C") + " And isnull(Code,'') = " + BaseClass.v2c(Code, "C");
                BaseClass.FillTable(aTable, strSql);
                if (aTable.Rows.Count > 0 && Base.Extension.ToDouble(aTable.Rows[0]["RecAmt"]) > 0)
                {
                    if (System.Windows.Forms.MessageBox.Show(this, "Amount Received against this bill\n want to proceed ?", "Alert window", System.Windows.Forms.MessageBoxButtons.YesNo).Equals(System.Windows.Forms.DialogResult.No))
                        e.Cancel = true;
                }
            }
        }
        /// <summary>
        /// A blacklisted customer needs confirmation, and a blank customer is refused. Both cancel
        /// validation, so focus stays in the combo.
        /// </summary>
        private void cboAccId_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (((System.Windows.Forms.ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((System.Windows.Forms.ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) return;
            if (cboAccId.Focused)
            {
                System.Data.DataRowView drv = (System.Data.DataRowView)cboAccId.SelectedItem;
                if (drv != null && Base.Extension.Tostring(drv["BlackList"]).Trim().ToUpper() == "Y")
                {
                    if (System.Windows.Forms.MessageBox.Show(this, "This party is Black listed\nDo you want to continue ?", "Alert Message!", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button1).Equals(System.Windows.Forms.DialogResult.No))
                    {
                        e.Cancel = true;
                        return;
                    }
                }
                if (Base.Extension.Tostring(cboAccId.Text) == "")
                {
                    System.Windows.Forms.MessageBox.Show(this, "Customer should not be blank...", "Alert Message!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                    e.Cancel = true;
                    return;
                }
            }
        }
        /// <summary>
        /// For Code GOPN the date must not be after FyStartDate; a date equal to it passes and the
        /// day after fails. Other codes need a date from FyStartDate to FyEndDate inclusive. GOPN
        /// skips that range check, so earlier opening dates are accepted.
        /// </summary>
        private void txtInvDt_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (((System.Windows.Forms.ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((System.Windows.Forms.ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) return;
            if (txtInvDt.Focused)
            {
                DateTime dt = Base.Extension.ToDateTime(((Liabrary.ZalverioMaskTextBox)sender).Text);
                if (dt > Base.GlobalVars.FyStartDate && Code == "GOPN")
                {
                    System.Windows.Forms.MessageBox.Show("Date must be less than finnancial year", "Date Alert");
                    e.Cancel = true;
                    return;
                }
                if (dt < Base.GlobalVars.FyStartDate || dt > Base.GlobalVars.FyEndDate)
                {
                    if (Code != "GOPN")
                    {
                        System.Windows.Forms.MessageBox.Show("Date must be within finnancial year range \n between" + Base.GlobalVars.FyStartDate.ToShortDateString() + " and " + Base.GlobalVars.FyEndDate.ToShortDateString(), "Date Alert");
                        e.Cancel = true;
                        return;
                    }
                }
            }
        }
        /// <summary>
        /// This runs after validation, so it cannot cancel. A blank book instead shows a message
        /// and pulls focus back to the combo.
        /// </summary>
        private void cboBookId_Validated(object sender, System.EventArgs e)
        {
            if (((System.Windows.Forms.ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((System.Windows.Forms.ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) return;
            if (cboBookId.Focused && Base.Extension.Tostring(cboBookId.Text) == "")
            {
                System.Windows.Forms.MessageBox.Show(this, "Sales Book should not be blank...", "Alert Message!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                cboBookId.Focus();
            }
        }
        /// <summary>
        /// A change to the gross amount recomputes the add/less rows and the net amount.
        /// </summary>
        private void txtTGAmt_Validated(object sender, System.EventArgs e)
        {
            if (((System.Windows.Forms.ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((System.Windows.Forms.ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) return;
            if (!txtTGAmt.Focused) return;
            UpdateValues();
        }
        /// <summary>
        /// The bound bill is deleted by SaleId on a thread-pool task. After it finishes, the list
        /// is refreshed, which also moves nSearchId to the latest remaining bill.
        /// </summary>
        private async void FrmGenSaleMst_DeleteAfter_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (((System.Windows.Forms.ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((System.Windows.Forms.ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) return;
            await System.Threading.Tasks.Task.Run(() => SalemstService.Delete(Base.Extension.ToInt32(Salemst.SaleId)));
            FillViewTable();
        }
        /// <summary>
        /// Passes the bill's number, suffix, Entry, Code and RCPT to GetPayRecDet; RCPT is the same
        /// type under which the save records the bill through AddToAdjBillMst.
        /// </summary>
        private void frmGenSaleMst_Detail_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            BaseClass.GetPayRecDet(this, Base.Extension.ToInt32(txtInvNo.Text), Base.Extension.Tostring(txtInvChr.Text).Trim(), Entry, Code, "RCPT");
        }
    }
}
