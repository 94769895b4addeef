/*
 * Lists bank-book entries for one BANK account and date range in a grid, lets the user set
 * clearing dates, writes them to BankMst and JournalMst, and builds a report of entries not
 * cleared in the range. Load reads the prior-year database name and fills the bank list, and Show
 * fills the grid from a union query over the current database and, when PrevYrDb is set, the
 * prior-year one. When a ClrDate edit box is validated, Txtbox_Validated calls btnSave_Click with
 * null arguments, and that call is what writes the current row. Typing on read-only cells builds
 * per-column search text in TblSearch, which FilterGrid turns into a RowFilter on the grid's
 * DataView. The prior-year cheque button flags chosen prior-year rows with ReconcilePrevYr so that
 * Show and Report include them.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Liabrary
{
    public partial class frmReConcile : BaseForm
    {
        /// <summary>
        /// Set by CellValidated when a ClrDate edit is committed, and read by CellEnter on the Date
        /// column, which clears it and sends the Enter keys.
        /// </summary>
        bool lfromValidated;
        /// <summary>
        /// Holds one row per grid column, keyed by DataPropertyName in FldName, with the text typed
        /// so far in SrchString. Its columns are only added in Load.
        /// </summary>
        DataTable TblSearch = new DataTable();
        List<string[]> SortedColumns = new List<string[]>();
        /// <summary>
        /// KeyPress stores a DataPropertyName here, but FilterGrid overwrites it with "Col" plus
        /// that name, so that it matches the designer column names such as ColVoucher.
        /// </summary>
        string CurCol = "";
        /// <summary>
        /// Caption captured at load, so FilterGrid can append the current filter text each time
        /// without the text piling up.
        /// </summary>
        string FormText = "";
        /// <summary>
        /// An empty value makes every prior-year branch in Show, Report and the prior-year cheque
        /// button do nothing.
        /// </summary>
        string PrevYrDb = "";
        /// <summary>
        /// Bank whose Deposit was last loaded into txtOpening. The save path writes Deposit back
        /// only while this bank is still the one selected, so switching the combo cannot copy one
        /// bank's figure onto another. It stays 0 until Show has run.
        /// </summary>
        int nOpeningAccId = 0;

        public frmReConcile()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Reads only the first CompMst row for the company, so that row must exist before the form
        /// opens.
        /// </summary>
        private void frmReConcile_Load(object sender, EventArgs e)
        {
            using (DataTable dt = new DataTable())
            {
                string SQry = "Select isnull(PrevYrDbName,'') PrevYrDbName from " + GlobalVars.gComDatabase +
                    ".dbo.CompMst Where isnull(CompId,0) = " + GlobalVars.gnCompId;
                BaseClass.FillTable(dt, SQry);
                PrevYrDb = dt.Rows[0]["PrevYrDbName"].Tostring().Trim();
            }
            // Stops the grid adding columns for every table field, so only the designer columns
            // bind, matched by DataPropertyName.
            grdReconcile.AutoGenerateColumns = false;
            // BookId is AccId, so cboAccId.SelectedValue is the AccMst id of the chosen bank.
            string SSql = "select isnull(AccName,'') BookName,isnull(AccCode,'') AccCode,isnull"+
                    "(AccType,'') AccType,isnull(AccId,0) BookId from " + GlobalVars.gCurDatabase +
                    ".dbo.AccMst where isnull(AccType,'') = 'BANK'";
            DataTable BTbl = new DataTable();
            BaseClass.FillTable(BTbl, SSql);
            cboAccId.DisplayMember = "BookName";
            cboAccId.ValueMember = "BookId";
            cboAccId.DataSource = BTbl;
            FormText = this.Text;

            // TblSearch gets its schema once here, and btnShow_Click only clears its rows.
            TblSearch.Columns.Add("FldName", typeof(string));
            TblSearch.Columns.Add("SrchString", typeof(string));
        }

        /// <summary>
        /// Builds and runs one union query for the selected bank, then binds the result to the
        /// grid. It does nothing when no bank is selected.
        /// </summary>
        private void btnShow_Click(object sender, EventArgs e)
        {
            TblSearch.Clear();
            // RECEIPT selects BVR, PRTN and DEBIT; any other text, including a blank type, selects
            // the payment list BVP, RRTN and CREDIT. The value is already quoted for the SQL IN
            // list.
            string SRecMode = cboType.Text.Trim() == "RECEIPT" ? "'BVR','PRTN','DEBIT'" : "'BVP','RRTN','CREDIT'";
            // The cash branch uses the opposite mode: receipts look for CVP rows and payments for
            // CVR rows.
            string SRecMode1 = SRecMode.Contains("BVR") ? "CVP" : "CVR";
            int nContraId = cboAccId.SelectedValue.ToInt32();
            if (nContraId == 0)
                return;
            // Copies the bank's Deposit into the hidden txtOpening, for example 1500 becomes
            // "1500.00", and records which bank that figure belongs to.
            using (DataTable dtOpening = new DataTable())
            {
                string SQry = "select isnull(Deposit,0) Deposit from " + GlobalVars.gCurDatabase + ".dbo" +
                    ".AccMst where isnull(AccMst.AccId,0) = " + nContraId;
                BaseClass.FillTable(dtOpening, SQry);
                if (dtOpening.Rows.Count > 0)
                {
                    txtOpening.Text = dtOpening.Rows[0]["Deposit"].ToDouble().ToString("0.00");
                    nOpeningAccId = nContraId;
                }
            }
            // Account Date Condition
            string SDateCond = " And ( ( convert(date,BankMst.Date,106) between " + BaseClass.v2c(txtFDate.Text.Tostring(), "D") + 
                " And " + BaseClass.v2c(txtTDate.Text.Tostring(), "D") + ") )";

            // Clear Date Condition
            string SClrCond = " And ( ( convert(date,BankMst.ClrDate,106) between " + BaseClass.v2c(txtFDate.Text.Tostring(), "D") + 
                " And " + BaseClass.v2c(txtTDate.Text.Tostring(), "D") + ") )";

            // Replaces the date filter so that it also takes rows dated on or before the to-date
            // whose ClrDate is null or has a year below 2000, however far back they were entered.
            if (chkUnCleared.Checked)
            {
                SDateCond = " And ( ( convert(date,BankMst.Date,106) between " + BaseClass.v2c(txtFDate.Text.Tostring(), "D") + 
                    " And " + BaseClass.v2c(txtTDate.Text.Tostring(), "D") + ") or ( isnull(Year(BankMst.ClrDate),0) < 2000 " + 
                    "      And convert(date,BankMst.Date,106) <= " + BaseClass.v2c(txtTDate.Text.Tostring(), "D") + ") )";
            }
            // This flag and chkUnClear each add to the date filter. Ticking both asks for a
            // ClrDate year both above and below 2000, so the query returns no rows.
            if(chkReconciled.Checked)
            {
                SDateCond += " And year(isnull(BankMst.ClrDate,0)) > 2000";
            }
            if(chkUnClear.Checked)
            {
                SDateCond += " And year(isnull(BankMst.ClrDate,0)) < 2000";
            }

            string contracond = "";
            // The where clause opens a parenthesis before Mode, and this text closes it. SRecMode
            // always holds BVR or BVP, so one branch always runs. AND binds tighter than OR, so
            // the query also takes opposite-mode entries booked elsewhere against this bank as
            // AccId, and SDateCond then applies to the whole group.
            if (SRecMode.Contains("BVR"))
                contracond = " or BankMst.Mode in ('BVP') AND BANKMST.ACCID = " + nContraId + ")";
            else if (SRecMode.Contains("BVP"))
                contracond = " or BankMst.Mode in ('BVR') AND BANKMST.ACCID = " + nContraId + ")";

            // Select Query
            string SQry1 = "Select A.Date,A.ChqDate,A.Voucher,A.Account,A.Amount,A.Cheque,A.ClrDate,A.BankId,A.AccId,A.PrevYr from " +
                // Bank Transactions
                " (  SELECT convert(date,BankMst.date,106) Date,convert(date,BankMst.Chqdate,106) ChqDate," +
                " ISNULL( BankMst.voucher,0) Voucher, case when isnull(BankMst.AccId,0) = " + nContraId + " then isnull(BankAccMst.AccName,'')" +
                " Else ISNULL(AccMst.AccName,0) end Account, ISNULL( BankMst.Amount,0) Amount," +
                " ISNULL(BankMst.ChqNo,'') Cheque, convert(date,BankMst.clrdate,106) ClrDate, ISNULL( BankMst.BankId,0) BankId," +
                " ISNULL( BankMst.AccId,0) AccId,'' PrevYr from " + GlobalVars.gCurDatabase + ".dbo.BankMst left join " +       
                GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = BankMst.AccId " +
                " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst BankAccMst on BankAccMst.AccId = BankMst.BookId " +
                " where ( BankMst.Mode In (" + SRecMode + ") And " +
                " BankMst.bookid = " + nContraId + contracond + SDateCond;
            // Prior-year bank rows carry PrevYr 'Y', so the save path sends their dates back to
            // PrevYrDb. Only rows flagged ReconcilePrevYr 'Y' are included, and the same date
            // filter still applies.
            if(PrevYrDb != "")
            {
                SQry1 += " Union All " +
                " SELECT convert(date,BankMst.date,106) Date,convert(date,BankMst.Chqdate,106) ChqDate," +
                " ISNULL( BankMst.voucher,0) Voucher, case when isnull(BankMst.AccId,0) = " + nContraId + " then isnull(BankAccMst.AccName,'')" +
                " Else ISNULL(AccMst.AccName,0) end Account, ISNULL( BankMst.Amount,0) Amount," +
                " ISNULL(BankMst.ChqNo,'') Cheque, convert(date,BankMst.clrdate,106) ClrDate, ISNULL( BankMst.BankId,0) BankId," +
                " ISNULL( BankMst.AccId,0) AccId,'Y' PrevYr from " + PrevYrDb + ".dbo.BankMst left join " +
                PrevYrDb + ".dbo.AccMst on AccMst.AccId = BankMst.AccId " +
                " left join " + PrevYrDb + ".dbo.AccMst BankAccMst on BankAccMst.AccId = BankMst.BookId " +
                " where ( BankMst.Mode In (" + SRecMode + ") And " +
                " BankMst.bookid = " + nContraId + contracond + " And isnull(BankMst.ReconcilePrevYr,'') = 'Y'" + SDateCond; 
            }
            // Cash Trans
            SQry1 += " Union All " +
                " SELECT convert(date,BankMst.date,106) Date,convert(date,BankMst.Chqdate,106) ChqDate," +
                " ISNULL( BankMst.Voucher,0) Voucher, ISNULL(AccMst.AccName,0) Account, ISNULL( BankMst.Amount,0) Amount," +
                " ISNULL(BankMst.ChqNo,'') Cheque, convert(date,BankMst.clrdate,106) ClrDate, ISNULL( BankMst.BankId,0) BankId," +
                " ISNULL( BankMst.AccId,0) AccId,'' PrevYr from ( " + GlobalVars.gCurDatabase + ".dbo.BankMst left join " +
                GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = BankMst.BookId ) " +
                " where BankMst.Mode = " + BaseClass.v2c(SRecMode1, "C") + " " +
                " And ( BankMst.Entry = 'CASH' And BankMst.AccId = " + nContraId + ")" + SDateCond;
            // Prior-year cash rows, limited in the same way to rows flagged ReconcilePrevYr 'Y'.
            if(PrevYrDb != "")
            {
                SQry1 += " Union All " +
                " SELECT convert(date,BankMst.date,106) Date,convert(date,BankMst.Chqdate,106) ChqDate," +
                " ISNULL( BankMst.Voucher,0) Voucher, ISNULL(AccMst.AccName,0) Account, ISNULL( BankMst.Amount,0) Amount," +
                " ISNULL(BankMst.ChqNo,'') Cheque, convert(date,BankMst.clrdate,106) ClrDate, ISNULL( BankMst.BankId,0) BankId," +
                " ISNULL( BankMst.AccId,0) AccId,'Y' PrevYr from ( " + PrevYrDb + ".dbo.BankMst left join " + 
                PrevYrDb + ".dbo.AccMst on AccMst.AccId = BankMst.BookId ) " +
                " where BankMst.Mode = " + BaseClass.v2c(SRecMode1, "C") + " " + 
                " And ( BankMst.Entry = 'CASH' And BankMst.AccId = " + nContraId + ")" + 
                " And isnull(BankMst.ReconcilePrevYr,'') = 'Y'" + SDateCond;
            }
            // Closes the derived table A that the first SELECT opened.
            SQry1 += " ) as A ORDER BY A.ChqDate, A.Voucher, A.Account";
            DataTable ResultTable = new DataTable();
            BaseClass.FillTable(ResultTable, SQry1);
            // Binding the DefaultView, not the table, is what lets FilterGrid cast DataSource to
            // DataView and set RowFilter.
            grdReconcile.DataSource = ResultTable.DefaultView;
            // The helper columns are hidden again after each rebind, because the save path reads
            // them by name and they must stay in the grid.
            grdReconcile.Columns[ColPrevYr.Name].Visible = false;
            grdReconcile.Columns[ColAccId.Name].Visible = false;
            grdReconcile.Columns[ColBankId.Name].Visible = false;
        }

        private void btnUpdate_Click(object sender, EventArgs e)
        {
            // Does nothing unless Def.Days parses to a positive number.
            if(txtDefDays.Text.ToInt32() > 0)
            {
                foreach (DataGridViewRow r in grdReconcile.Rows)
                {
                    // Only rows whose ClrDate converts to a year before 1911 are filled. For
                    // example, with ChqDate 10/04 and 3 days the row gets 13/04. The values change
                    // only in the grid's bound table; nothing is written to the database here.
                    if (r.Cells[ColClrDate.Name].Value.ToDateTime().Year < 1911)
                    {
                        DateTime dt = r.Cells[ColChqDate.Name].Value.ToDateTime().AddDays(txtDefDays.Text.ToInt32());
                        r.Cells[ColClrDate.Name].Value = dt;
                    }
                }
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Runs on every call, including each cell validation, so the hidden opening figure is
            // rewritten with whatever txtOpening holds, as long as the selected bank is the one
            // that figure was loaded for.
            string BSql = "Update " + GlobalVars.gCurDatabase + ".dbo.AccMst set Deposit = " + txtOpening.Text.ToDouble() + " where isnull(AccId,0) = " + cboAccId.SelectedValue.ToInt32();
            // Clicking the Save button passes real EventArgs, so that call only rewrites Deposit.
            // The row write below runs only for the null-argument call made from Txtbox_Validated.
            if (cboAccId.SelectedValue.ToInt32() == nOpeningAccId)
                BaseClass.ExecuteSQL(BSql);
            if(grdReconcile.CurrentRow != null && e == null)
            {
                DataGridViewRow r = grdReconcile.CurrentRow;
                // Rows without a BankMst id are skipped.
                if (r.Cells[ColBankId.Name].Value.ToInt32() > 0)
                {
                    string cddbname = GlobalVars.gCurDatabase;
                    // Rows loaded from the prior-year query are written back to that database.
                    if (r.Cells[ColPrevYr.Name].Value.Tostring().Trim().ToUpper() == "Y")
                    {
                        cddbname = PrevYrDb;
                    }
                    DateTime dt = r.Cells[ColClrDate.Name].Value.ToDateTime();
                    int nBankId = r.Cells[ColBankId.Name].Value.ToInt32();
                    // The date goes to the BankMst row first, then the same date is copied to
                    // JournalMst rows with RecordId equal to the BankId, EntryAdLsDetId 0 and one
                    // of the bank codes.
                    string SSql = "Update " + cddbname + ".dbo.BankMst set ClrDate = " + BaseClass.v2c(dt.Tostring(), "D") +
                        " where BankId = " + nBankId;
                    BaseClass.ExecuteSQL(SSql);
                    SSql = "Update " + cddbname + ".dbo.JournalMst set ClrDate = " + BaseClass.v2c(dt.Tostring(), "D") + 
                        " where RecordId = " + nBankId + " And isnull(EntryAdLsDetId,0) = 0 And isnull(Code,'') in('BVR','BVP','DEBIT','CREDIT','PRTN','RRTN')";
                    BaseClass.ExecuteSQL(SSql);
                }
            }
        }

        /// <summary>
        /// Collects, for the selected bank, entries not cleared inside the date range and passes
        /// them with the opening figure to RepReconcile.
        /// </summary>
        private void btnReport_Click(object sender, EventArgs e)
        {
            int nContraId = cboAccId.SelectedValue.ToInt32();
            // BVP amounts go to DrAmt and BVR or RRTN amounts to CrAmt; any other mode shows 0 in
            // both. Balance 0 and a blank CrDr are only placeholder columns passed on to
            // RepReconcile.
            string SQry1 = "Select A.AccName,A.ChqDate,A.Voucher,A.ChqNo,case when A.Mode = 'BVP' then A.Amount else 0 end DrAmt, " +
                " case when A.Mode In( 'BVR','RRTN') then A.Amount else 0 end CrAmt,A.Balance,' ' as CrDr,A.Mode from " + 
                // Account Trans
                " ( SELECT BankMst.Chqdate ChqDate,isnull(BankMst.Voucher,0) Voucher," +
                " isnull(BankMst.ChqNo,'') ChqNo,isnull(BankMst.Amount,0) Amount,0 as Balance, ISNULL(BankMst.Mode,'') " +
                " Mode, ISNULL( AccMst.AccName,'') AccName from ( " + GlobalVars.gCurDatabase + ".dbo.BankMst left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = BankMst.AccId) " +
                " Where BankMst.bookid = " + nContraId + " And (( convert(date,BankMst.Date,106) " +
                " between " + BaseClass.v2c(txtFDate.Text, "D") + " And " + BaseClass.v2c(txtTDate.Text, "D") + " ) or " +
                " (  convert(date,BankMst.Date,106) < " + BaseClass.v2c(txtFDate.Text, "D") + " and " +
                " ( isnull(convert( varchar(10),BankMst.ClrDate,3),'') = '' or convert(date,BankMst.ClrDate,106) > " + BaseClass.v2c(txtTDate.Text, "D") + "))) And " +
                " ( convert(date,BankMst.ClrDate,106) not between " + BaseClass.v2c(txtFDate.Text.Tostring(), "D") + " " +
                " And " + BaseClass.v2c(txtTDate.Text.Tostring(), "D") + " or isnull(convert( varchar(10),BankMst.ClrDate,3),'') = '' )";
            // The same prior-year rows are added, limited to entries flagged ReconcilePrevYr 'Y'.
            if(PrevYrDb.Trim() != "")
            {
                SQry1 += " Union All " +
                    " SELECT BankMst.Chqdate ChqDate,isnull(BankMst.Voucher,0) Voucher," +
                      " isnull(BankMst.ChqNo,'') ChqNo,isnull(BankMst.Amount,0) Amount,0 as Balance, ISNULL(BankMst.Mode,'') " +
                      " Mode, ISNULL( AccMst.AccName,'') AccName from ( " + PrevYrDb + ".dbo.BankMst left join " + PrevYrDb + ".dbo.AccMst on AccMst.AccId = BankMst.AccId) " +
                      " Where BankMst.bookid = " + nContraId + " And (( convert(date,BankMst.Date,106) " +
                      " between " + BaseClass.v2c(txtFDate.Text, "D") + " And " + BaseClass.v2c(txtTDate.Text, "D") + " ) or " +
                      " (  convert(date,BankMst.Date,106) < " + BaseClass.v2c(txtFDate.Text, "D") + " and " +
                      " ( isnull(convert( varchar(10),BankMst.ClrDate,3),'') = '' or convert(date,BankMst.ClrDate,106) > " + BaseClass.v2c(txtTDate.Text, "D") + "))) And " +
                      " ( convert(date,BankMst.ClrDate,106) not between " + BaseClass.v2c(txtFDate.Text.Tostring(), "D") + " " +
                      " And " + BaseClass.v2c(txtTDate.Text.Tostring(), "D") + " or isnull(convert( varchar(10),BankMst.ClrDate,3),'') = '' )" +
                      " And ( isnull(BankMst.ReconcilePrevYr,'') = 'Y')";
            }
            // Entries where this bank is the AccId are all labelled 'RRTN', so they always land in
            // CrAmt. Their ChqDate falls back to Date when the cheque date's year is below 2000.
            SQry1 += " Union All " +
                // RRTN Trans
                " SELECT case when year(isnull(BankMst.ChqDate,0)) < 2000 then BankMst.Date else BankMst.Chqdate end ChqDate, isnull(BankMst.Voucher,0) Voucher," +
                " isnull(BankMst.ChqNo,'') ChqNo,isnull(BankMst.Amount,0) Amount,0 as Balance, 'RRTN' " +
                " Mode, ISNULL( AccMst.AccName,'') AccName from ( " + GlobalVars.gCurDatabase + ".dbo.BankMst left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId= BankMst.BookId) " +
                " Where BankMst.AccId = " + nContraId + " And (( convert(date,BankMst.Date,106) " +
                " between " + BaseClass.v2c(txtFDate.Text, "D") + " And " + BaseClass.v2c(txtTDate.Text, "D") + " ) or " +
                " (  convert(date,BankMst.Date,106) < " + BaseClass.v2c(txtFDate.Text, "D") + " and " +
                " ( isnull(convert( varchar(10),BankMst.ClrDate,3),'') = '' or convert(date,BankMst.ClrDate,106) > " + BaseClass.v2c(txtTDate.Text, "D") + "))) And " +
                " ( convert(date,BankMst.ClrDate,106) not between " + BaseClass.v2c(txtFDate.Text.Tostring(), "D") + " " +
                " And " + BaseClass.v2c(txtTDate.Text.Tostring(), "D") + " or isnull(convert( varchar(10),BankMst.ClrDate,3),'') = '' )";
            if(PrevYrDb != "")
            {
                SQry1 += " Union All " +
                " SELECT case when year(isnull(BankMst.ChqDate,0)) < 2000 then BankMst.Date else BankMst.Chqdate end ChqDate,isnull(BankMst.Voucher,0) Voucher," +
                " isnull(BankMst.ChqNo,'') ChqNo,isnull(BankMst.Amount,0) Amount,0 as Balance, 'RRTN' " +
                " Mode, ISNULL( AccMst.AccName,'') AccName from ( " + PrevYrDb + ".dbo.BankMst left join " + PrevYrDb + ".dbo.AccMst on AccMst.AccId= BankMst.BookId) " +
                " Where BankMst.AccId = " + nContraId + " And (( convert(date,BankMst.Date,106) " +
                " between " + BaseClass.v2c(txtFDate.Text, "D") + " And " + BaseClass.v2c(txtTDate.Text, "D") + " ) or " +
                " (  convert(date,BankMst.Date,106) < " + BaseClass.v2c(txtFDate.Text, "D") + " and " +
                " ( isnull(convert( varchar(10),BankMst.ClrDate,3),'') = '' or convert(date,BankMst.ClrDate,106) > " + BaseClass.v2c(txtTDate.Text, "D") + "))) And " +
                " ( convert(date,BankMst.ClrDate,106) not between " + BaseClass.v2c(txtFDate.Text.Tostring(), "D") + " " +
                " And " + BaseClass.v2c(txtTDate.Text.Tostring(), "D") + " or isnull(convert( varchar(10),BankMst.ClrDate,3),'') = '' )" +
                " And ( isnull(BankMst.ReconcilePrevYr,'') = 'Y')";
            }
            // Rows are sorted by mode only, so the report receives them grouped by mode.
            SQry1 += " ) as A ORDER BY A.Mode";
            DataTable ResultTable = new DataTable();
            BaseClass.FillTable(ResultTable, SQry1);
            // The dates are parsed from the mask text, and the opening figure comes from the
            // hidden txtOpening, which Show fills.
            RepReconcile ss = new RepReconcile(ResultTable, txtFDate.Text.ToDateTime(),
                txtTDate.Text.ToDateTime(), nContraId, txtOpening.Text.ToDouble(), cboAccId.Text);
            ss.Show();
        }

        private void grdReconcile_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // Wires handlers only for ZalverioTextBoxColumn cells. The editing control is reused
            // between edits, so each handler is removed before it is added to stop it firing
            // twice.
            if (grdReconcile.Columns[grdReconcile.CurrentCell.ColumnIndex].GetType().Equals(typeof(ZalverioTextBoxColumn)))
            {
                DataGridViewTextBoxEditingControl txtbox = e.Control as DataGridViewTextBoxEditingControl;
                txtbox.KeyUp -= new KeyEventHandler(txtbox_KeyUp);
                txtbox.KeyUp += new KeyEventHandler(txtbox_KeyUp);
                txtbox.Validated -= Txtbox_Validated;
                txtbox.Validated += Txtbox_Validated;
            }
        }

        /// <summary>
        /// Passing null is what makes btnSave_Click write the current row's clearing date.
        /// </summary>
        private void Txtbox_Validated(object sender, EventArgs e)
        {
            btnSave_Click(null, null);
        }

        private void txtbox_KeyUp(object sender, KeyEventArgs e)
        {
            // Space on a Clr.Date cell fills the date directly, as the red hint label tells the
            // user.
            if (grdReconcile.CurrentRow != null && grdReconcile.CurrentCell.OwningColumn.Name == ColClrDate.Name && e.KeyCode == Keys.Space)
            {
                string sDt = "";
                // An empty date (year below 1911) takes ChqDate, or the entry Date when ChqDate is
                // blank. Otherwise sDt stays empty, and the empty string's conversion is stored
                // instead.
                if (grdReconcile.CurrentCell.Value.ToDateTime().Year < 1911)
                {
                    if(grdReconcile.CurrentRow.Cells[ColChqDate.Name].Value.ToString() != "")
                    {
                        sDt = grdReconcile.CurrentRow.Cells[ColChqDate.Name].Value.ToDateTime().ToShortDateString();
                    }
                    else
                    {
                        sDt = grdReconcile.CurrentRow.Cells[ColDate.Name].Value.ToDateTime().ToShortDateString();
                    }
                }
                // Writes to the bound DataRow instead of the edit box, then sends ESC to drop the
                // edit box text so that the typed space does not replace the stored value.
                DataRow dr = ((DataRowView)grdReconcile.CurrentRow.DataBoundItem).Row;
                dr["ClrDate"] = sDt.ToDateTime();
                dr.EndEdit();
                grdReconcile.Refresh();
                SendKeys.Send("{ESC}");
            }
        }

        //Leaving the cell
        private void grdReconcile_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            // Only a ClrDate commit made from edit mode arms the flag; read-only cells never reach
            // edit mode.
            if (grdReconcile.IsCurrentCellInEditMode && grdReconcile.Columns[e.ColumnIndex].Name == ColClrDate.Name)
            {
                lfromValidated = true;
            }
        }

        private void grdReconcile_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            // Cancelling keeps the focus in the cell until the date passes both checks.
            if (grdReconcile.IsCurrentCellInEditMode && grdReconcile.Columns[e.ColumnIndex].Name == ColClrDate.Name)
            {
                DateTime HdrDate = grdReconcile.CurrentCell.EditedFormattedValue.ToDateTime();
                DateTime ChqDate = grdReconcile.CurrentRow.Cells[ColChqDate.Name].Value.ToDateTime();
                // The clearing date must lie inside GlobalVars.FyStartDate to FyEndDate.
                if (HdrDate.ToDateTime() < GlobalVars.FyStartDate || HdrDate.ToDateTime() > GlobalVars.FyEndDate)
                {
                    MessageBox.Show(this, "Invoice Date must be within financical date range " +
                        "\nBetween : " + GlobalVars.FyStartDate.ToShortDateString() + " and " + GlobalVars.FyEndDate.ToShortDateString(), "Alert Message!", MessageBoxButtons.OK,
                        MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    e.Cancel = true;
                    return;
                }
                // The cheque-date check applies only to dates with a year after 2000.
                if(HdrDate.Year > 2000 && HdrDate.ToDateTime() < ChqDate.ToDateTime())
                {
                    MessageBox.Show(this, "Clearing Date cannot be < Chq Date", "Alert Message!", MessageBoxButtons.OK,
                        MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    e.Cancel = true;
                    return;
                }
            }
        }

        //Searching of grids
        private void grdReconcile_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter is ignored so that moving between cells adds nothing to the search text.
            if (e.KeyChar == '\r')
                return;
            // Only read-only cells search. ClrDate and PrevYr are editable, so typing there edits
            // the cell instead.
            if (grdReconcile.CurrentCell != null && grdReconcile.CurrentCell.ReadOnly == true)
            {
                // Narrows TblSearch's view to the current column's row, so DefaultView[0] below
                // always refers to that column's search entry.
                TblSearch.DefaultView.RowFilter = "FldName = " + BaseClass.v2c(grdReconcile.CurrentCell.OwningColumn.DataPropertyName, "C");
                // The comma-to-backtick range in this class covers digits and uppercase letters as
                // well as some punctuation. For example, pressing 1 then 2 on Voucher gives the
                // search text "12".
                if ( Regex.IsMatch(e.KeyChar.Tostring(),"[a-zA-Z0-9_@(+).,-`#]+$") || e.KeyChar == ' ')
                {
                    CurCol = grdReconcile.CurrentCell.OwningColumn.DataPropertyName;
                    if (TblSearch.DefaultView.Count == 0)
                    {
                        DataRow dr = TblSearch.NewRow();
                        dr["FldName"] = grdReconcile.CurrentCell.OwningColumn.DataPropertyName;
                        if (grdReconcile.CurrentCell.OwningColumn.GetType() == typeof(ZalverioComboColumn))
                        {
                            dr["SrchString"] = grdReconcile.CurrentCell.Value.Tostring();
                        }
                        else
                        {
                            dr["SrchString"] = e.KeyChar.Tostring();
                        }
                        TblSearch.Rows.Add(dr);
                    }
                    else
                    {
                        if (grdReconcile.CurrentCell.OwningColumn.GetType() == typeof(ZalverioComboColumn))
                            TblSearch.DefaultView[0]["SrchString"] = TblSearch.DefaultView[0]["SrchString"] + grdReconcile.CurrentCell.Value.Tostring();
                        else
                            TblSearch.DefaultView[0]["SrchString"] = TblSearch.DefaultView[0]["SrchString"] + e.KeyChar.Tostring();
                    }
                }
                else if (e.KeyChar == '\b')
                {
                    // Backspace trims one character from the current column's text; on a combo
                    // column it clears the text instead.
                    CurCol = grdReconcile.CurrentCell.OwningColumn.DataPropertyName;
                    if (TblSearch.DefaultView.Count > 0)
                    {
                        string Str = TblSearch.DefaultView[0]["SrchString"].Tostring();
                        int nLen = Str.Length;
                        if (nLen > 0)
                        {
                            if (grdReconcile.CurrentCell.OwningColumn.GetType() == typeof(ZalverioComboColumn))
                                TblSearch.DefaultView[0]["SrchString"] = "";
                            else
                                TblSearch.DefaultView[0]["SrchString"] = Str.Substring(0, nLen - 1);
                        }
                    }
                }
                else if (e.KeyChar == 27)
                {
                    if (TblSearch.DefaultView.Count > 0)
                        TblSearch.DefaultView[0]["SrchString"] = "";
                }
            }
            else if (e.KeyChar == '\b')
            {
                if (TblSearch.DefaultView.Count > 0)
                {
                    string Str = TblSearch.DefaultView[0]["SrchString"].Tostring();
                    int nLen = Str.Length;
                    if (nLen > 0)
                    {
                        TblSearch.DefaultView[0]["SrchString"] = Str.Substring(0, nLen - 1);
                    }
                }
            }
            // End For Grid Search
            if (grdReconcile.CurrentCell == null || grdReconcile.CurrentCell.ReadOnly == true)
            {
                FilterGrid(sender);
            }
        }

        /// <summary>
        /// Joins every non-empty search entry with AND into a DataView filter. Each field is
        /// converted to a string so that dates and numbers can be matched as text. With Voucher
        /// "12" and Account "SH", rows must contain both values, and the caption gains "[Voucher
        /// like '12%'] And [Account like 'SH%']".
        /// </summary>
        private void FilterGrid(object sender)
        {
            string Str = "";
            string FilterCtl = "";
            foreach (DataRow r in TblSearch.Rows)
            {
                // A null sender empties every search entry, so Str stays empty and the grid filter
                // is removed.
                if (sender == null)
                {
                    r["SrchString"] = "";
                }
                else if (r["SrchString"].Tostring() != "")
                {
                    if (Str != "")
                        Str += " And ";
                    Str = Str + "Convert(" + r["FldName"].Tostring() + ", 'System.String') like '%" + frmOnAccount.EscapeLikeValue(r["SrchString"].Tostring()) + "%'";
                    if (FilterCtl != "")
                        FilterCtl += " And ";
                    FilterCtl = FilterCtl + "[" + r["FldName"].Tostring() + " like '" + r["SrchString"].Tostring() + "%']";
                }
            }
            this.Text = FormText + " " + FilterCtl;
            // Prefixing "Col" turns the data property name into the designer column name.
            if (grdReconcile.CurrentCell != null)
                CurCol = "Col" + grdReconcile.CurrentCell.OwningColumn.DataPropertyName;
            if (grdReconcile.DataSource != null)
            {
                ((DataView)grdReconcile.DataSource).RowFilter = Str;
                // After filtering, the selection moves to the first remaining row in the column
                // being searched, provided that column is visible.
                if (CurCol != "" && grdReconcile.Rows.Count > 0 && grdReconcile.Columns[CurCol].Visible == true)
                    grdReconcile.CurrentCell = grdReconcile[CurCol, 0];
            }
        }

        private void grdReconcile_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Runs once after a ClrDate commit when the focus lands on Date. In designer order
            // there are six columns from Date to ClrDate, which matches the six Enter keys sent.
            if(grdReconcile.CurrentRow != null && lfromValidated == true && grdReconcile.CurrentCell != null && grdReconcile.Columns[e.ColumnIndex].Name == ColDate.Name)
            {
                lfromValidated = false;
                SendKeys.Send("{ENTER}");
                SendKeys.Send("{ENTER}");
                SendKeys.Send("{ENTER}");
                SendKeys.Send("{ENTER}");
                SendKeys.Send("{ENTER}");
                SendKeys.Send("{ENTER}");
            }
        }

        private void grdReconcile_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// Lets the user pick which prior-year BVR or BVP cheques, with a cheque number above 0,
        /// are carried into this year's reconciliation, and stores the choice in PrevYrDb.
        /// </summary>
        private void btnPrevYrCheques_Click(object sender, EventArgs e)
        {
            if(PrevYrDb != "")
            {
                using (DataTable lib = new DataTable())
                {
                    // Lists prior-year cheques that are either uncleared (ClrDate year below 2000)
                    // or already flagged. ColChk is 1 for the flagged ones, so earlier picks show
                    // as ticked.
                    string SSql = "Select case when isnull(BankMst.ReconcilePrevYr,'') = 'Y' then 1 else 0 end ColChk, BankMst.Date,BankMst.Mode,isnull(BankMst.Voucher,'') Voucher, " +
                        " isnull(BankMst.VoucherChr,'') VouChr, isnull(BookMst.AccName,'') BankName," +
                        "isnull(AccMst.AccName,'') AccName, isnull(BankMst.ChqNo,0) ChqNo,BankMst.ChqDate,BankMst.ClrDate, BankMst.Amount,isnull" +
                        "(BankMst.BankId,0) BankId From " + PrevYrDb + ".dbo.BankMst left join " + PrevYrDb +
                        ".dbo.AccMst on AccMst.AccId = BankMst.AccId left join " + PrevYrDb + ".dbo.AccMst BookMst on" +
                        " BookMst.AccId = BankMst.BookId where ( isnull(Year(BankMst.ClrDate),0) < 2000 or " +
                        "isnull(BankMst.ReconcilePrevYr,'') = 'Y' ) And isnull(BankMst.Mode,'') In ('BVR','BVP') And isnull(BankMst.ChqNo,0) > 0 Order by BankMst.Date";

                    frmSelectionList Navigation_To_Transaction = new frmSelectionList(SSql, this.Name, "Reco", btnPrevYrCheques.Name);
                    Navigation_To_Transaction.ShowDialog();
                    string nWoID;
                    // Nothing changes if the user selects no rows or answers No.
                    if (Navigation_To_Transaction.Result.Count > 0)
                    {
                        if (MessageBox.Show(this, "Proceed to Update ?", "Alert Message!", MessageBoxButtons.YesNo,
                            MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
                        {
                            // All existing flags and their clearing dates, in both JournalMst and
                            // BankMst, are reset first. Only the returned rows are then restored,
                            // so any cheque left out of the selection loses its flag and its date.
                            string SQry = "Update " + PrevYrDb + ".dbo.JournalMst set ClrDate = null where isnull(Code,'') in ( 'BVP','BVR') And RecordId In ( select isnull(BankId,0) From " + PrevYrDb + ".dbo.BankMst" +
                                " where isnull(ReconcilePrevYr,'') = 'Y' )";
                            BaseClass.ExecuteSQL(SQry);
                            SQry = "Update " + PrevYrDb + ".dbo.BankMst set ReconcilePrevYr = null,ClrDate = null where isnull(ReconcilePrevYr,'') = 'Y'";
                            BaseClass.ExecuteSQL(SQry);
                            nWoID = "";
                            // Builds a comma list of every returned BankId, such as "15,22". A
                            // row's ClrDate is re-applied only when it was previously flagged
                            // (ColChk 1) and its year is above 2000.
                            foreach (DataRowView r in Navigation_To_Transaction.Result)
                            {
                                if (nWoID != "")
                                    nWoID += ",";
                                nWoID += r["BankId"].Tostring().Trim();
                                if (r["ClrDate"].ToDateTime().Year > 2000 && r["ColChk"].ToInt32() == 1)
                                {
                                    int nBankId = r["BankId"].ToInt32();
                                    SQry = "Update " + PrevYrDb + ".dbo.BankMst Set ClrDate = "+ BaseClass.v2c(r["ClrDate"].Tostring(), "D") + 
                                        " Where isnull(BankId,0) = " + r["BankId"].ToInt32();
                                    BaseClass.ExecuteSQL(SQry);
                                    SQry = "Update " + PrevYrDb + ".dbo.JournalMst set ClrDate = " + BaseClass.v2c(r["ClrDate"].Tostring(), "D") +
                                        " where RecordId = " + nBankId + " And isnull(EntryAdLsDetId,0) = 0 And isnull(Code,'') in('BVR','BVP')";
                                    BaseClass.ExecuteSQL(SQry);
                                }
                            }
                            // Flags every returned row, including ones that were not ticked
                            // before, so Show and Report will include them.
                            if (nWoID != "")
                            {
                                SQry = "Update " + PrevYrDb + ".dbo.BankMst set ReconcilePrevYr = 'Y' Where isnull(BankId,0) In(" + nWoID + ")";
                                BaseClass.ExecuteSQL(SQry);
                            }
                        }
                    }
                    Navigation_To_Transaction.Dispose();
                }
            }
        }
    }
}
