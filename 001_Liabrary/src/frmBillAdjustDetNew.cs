/*
 * Loads adjustable bills for a chosen transaction (receipt or payment) and a cash or bank book
 * into a grid, then saves an adjustment for the current row as a BankMst voucher with BankDet
 * detail rows through BankMstService, and rebuilds that voucher's journal lines. Refresh (the
 * button, F5 or F7) has to run before a save, because it sets cMode and cEntry, which voucher and
 * slip numbering, the saved voucher and single-row reloads all read. Add/less fields 1 to 5 are
 * defined in AddlessMst and kept as string arrays in the grid column tags. CalcAmtAsFormula fills
 * their amounts, and the save turns them into add and less totals and journal lines. The Last*
 * fields carry the previous save's date, cheque and party into the next entry, so consecutive
 * bills on one cheque can share a voucher. The day's cash and cheque receipt totals are shown at
 * the bottom of the form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text.RegularExpressions;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using System.Data.SqlClient;
using System.Reflection;
using System.IO;
using Liabrary.Models.Services;
using Microsoft.EntityFrameworkCore;
using Liabrary.Models.BankMst;

namespace Liabrary
{
    public partial class frmBillAdjustDetNew : frmNavigation
    {
        /// <summary>
        /// Holds the type-ahead search state for the grid: one row per searched field, in the
        /// FldName and SrchString columns that the Load handler adds. grdPurc_KeyPress appends or
        /// trims characters. FilterGrid turns the strings into a caption hint and a row jump.
        /// grdPurc_Leave empties the table so the next search starts blank.
        /// </summary>
        DataTable TblSearch = new DataTable();
        List<string[]> SortedColumns = new List<string[]>();
        string CurCol = "";
        /// <summary>
        /// Service used on the save path: Create makes a BankMst, Edit saves changes, and the
        /// awaited Details call reloads a voucher together with its BankDet collection.
        /// </summary>
        protected BankMstService BankmstService = new BankMstService();
        /// <summary>
        /// Working voucher header and detail of the current save. btnProceed_Click sets both to
        /// null before its loop and then fills them from a new or reloaded voucher.
        /// </summary>
        protected BankMst Bankmst = new BankMst();
        protected BankDet Bankdet = new BankDet();
        /// <summary>
        /// The caption as designed, captured on Load, so FilterGrid can append the current search
        /// text and grdPurc_Leave can put the plain caption back.
        /// </summary>
        string FormText = "";
        /// <summary>
        /// Values from the most recent save. txtDate_Enter restores the cheque number, date, bank
        /// and amount when the current row's party equals LastAccId. txtChqNo_Validating sets
        /// TextNextSlip to "N" when cheque number, book and cheque bank all equal the last ones, so
        /// the next bill joins the same voucher.
        /// </summary>
        int LastChqNo = 0,LastChqBankId = 0, LastAccId = 0, LastBookId = 0;
        /// <summary>
        /// Set on Load to today's date through a short-date string, which drops the time part, so
        /// comparisons with a date typed into txtDate compare dates only.
        /// </summary>
        DateTime LastChqDt = DateTime.Now, LastDate = DateTime.Now;
        /// <summary>
        /// Filled only by btnRefresh_Click. cMode is CVR, CVP, BVR or BVP and cEntry is CASH or
        /// BANK, both taken from the book's account type and the chosen transaction. They stay
        /// empty until the first refresh, and the voucher and slip queries, the saved BankMst and
        /// SetGridDataFromDatabase's account column all read them.
        /// </summary>
        string cMode = "", cEntry = "";
        /// <summary>
        /// True only while the F7 key handler's call to btnRefresh_Click runs. It switches refresh
        /// to the single date and serial number query and stops grdPurc_RowValidated from reloading
        /// rows while the new data is bound.
        /// </summary>
        bool lFromF7 = false;
        double nLastChqAmt = 0;
        List<Tuple<int, int, int, string, enumFontStyle, int, string, Tuple<enumAlign, Color, Color>>> RepHeaders 
            = new List<Tuple<int, int, int, string, enumFontStyle, int, string, Tuple<enumAlign, Color, Color>>>();
        /// <summary>
        /// Background colour that the Load handler gives to the grid's column headers.
        /// </summary>
        Color Clr = Color.LightSteelBlue;
        /// <summary>
        /// Sits between the DataTable that btnRefresh_Click loads and both the grid and the header
        /// text boxes, so moving the grid's current row changes what those boxes show.
        /// ResetCurrentItem on it makes the bound controls re-read the current row after code has
        /// changed it.
        /// </summary>
        BindingSource bindingSourceDet = new BindingSource();
        public frmBillAdjustDetNew()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Sets the start state before any data is loaded: search table columns, slip flags, the
        /// Only Pending Bills option, today's date and the first transaction.
        /// SetAddLessColumns(false) runs here to hide the add/less grid columns and store the
        /// AddlessMst definitions in the column tags before any refresh. After that come the header
        /// style, the XML layout and footer, and the three combo lists.
        /// </summary>
        private void frmPurcChlnMst_Load(object sender, EventArgs e)
        {
            FormText = this.Text;
            TblSearch.Columns.Add("FldName", typeof(string));
            TblSearch.Columns.Add("SrchString", typeof(string));
            txtSlipNo.Text = "Y";
            chkOnlyPending.Checked = true;
            TextNextSlip.Text = "Y";
            txtDate.Text = DateTime.Now.ToShortDateString();
            // The short-date round trip keeps midnight as the time, matching what a typed date
            // parses to.
            LastDate = DateTime.Now.ToShortDateString().ToDateTime();
            LastChqDt = DateTime.Now.ToShortDateString().ToDateTime();
            // Index 0 is RECEIPT, the first of the two items the designer adds to cboModule.
            cboModule.SelectedIndex = 0;
            
            SetAddLessColumns(false);
            grdPurc.EnableHeadersVisualStyles = false;
            grdPurc.ColumnHeadersHeightSizeMode =
                 DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            // A new header style replaces the designer's one, giving bold text on the Clr
            // background. EnableHeadersVisualStyles is off, so Windows Forms draws that back
            // colour instead of the theme's header.
            DataGridViewCellStyle HeaderStyle = new DataGridViewCellStyle();
            HeaderStyle.Font = new Font(grdPurc.Font, FontStyle.Bold);
            HeaderStyle.BackColor = Clr;
            grdPurc.ColumnHeadersDefaultCellStyle = HeaderStyle;
            BaseClass.SetGridFromXML(this.Name,grdPurc.Name,grdPurc);
            BaseClass.CreateFooter(this, grdPurc);
            BaseClass.SetFormFromXML(this.Name, this);
            FillCombo();
        }
        /// <summary>
        /// Binds the book, agent and cheque-bank combos to tables read from the current database
        /// and clears each selection, so nothing is chosen until the user picks. The checks in
        /// btnRefresh_Click and btnProceed_Click read an unselected combo's SelectedValue through
        /// ToInt32 and treat 0 as no choice.
        /// </summary>
        private void FillCombo()
        {
            DataTable Table0 = new DataTable();
            // Only CASH and BANK accounts are books. The AccType column is needed later:
            // btnRefresh_Click, cboBookId_Validated, btnProceed_Click, txtBillNoChr_Validated and
            // GetAdjUnAdj read it from the selected DataRowView to choose cash or bank behaviour.
            string Query = "select " +
            " AM.AccName BookName, isnull(AM.Branch,'') Branch,isnull(AM.IFSC,'') IFSC,isnull(AM.AcNo,'') AcNo,isnull(AM.CurBal,0) CurBal, isnull(AM.CurCrDr,'') CurCrDr," +
              "AM.AccId BookId,isnull(AM.AccType,'') AccType from " + GlobalVars.gCurDatabase + ".dbo.AccMst AM where AM.AccType In( 'CASH','BANK')" +
              "  order by AM.AccName";
            BaseClass.FillTable(Table0, Query);
            cboBookId.DisplayMember = "BookName";
            cboBookId.ValueMember = "BookId";
            cboBookId.DataSource = Table0;
            cboBookId.SelectedIndex = -1;
            
            DataTable Table4 = new DataTable();
            // Only accounts of type Agent are listed. A chosen agent limits refresh to party
            // accounts whose AgentId matches it.
            Query = "select  AM.AccName AgentName,AM.AccId AgentId from " + GlobalVars.gCurDatabase + ".dbo.AccMst AM where AM.AccType In( 'Agent') order by AM.AccName";
            BaseClass.FillTable(Table4, Query);
            cboAgentId.DisplayMember = "AgentName";
            cboAgentId.ValueMember = "AgentId";
            cboAgentId.DataSource = Table4;
            cboAgentId.SelectedIndex = -1;


            DataTable Table2 = new DataTable();
            // Cheque banks are listed by name. The selected ChqBankId is stored on the voucher,
            // and GetAdjUnAdj's lookup is narrowed by it when it is above 0.
            Query = "select isnull(ChqBankMst.ChqBankName,'') ChqBankName,isnull(ChqBankMst.ChqBankId,0) ChqBankId" +
              " from " + GlobalVars.gCurDatabase + ".dbo.ChqBankMst order by ChqBankMst.ChqBankName";
            BaseClass.FillTable(Table2, Query);
            cboChqBankId.DisplayMember = "ChqBankName";
            cboChqBankId.ValueMember = "ChqBankId";
            cboChqBankId.DataSource = Table2;
            cboChqBankId.SelectedIndex = -1;
        }
        private void UpdateValues()
        {
        }
        /// <summary>
        /// Passes the names of the nine amount columns whose footer totals
        /// BaseClass.UpdateFooterTotalNew recalculates. It runs after each refresh and after an
        /// edit made in the grid.
        /// </summary>
        private void CallFooterTotal()
        {
            string[] FldNames = { ColAmount.Name, ColNetBillAmt.Name, ColNetOsAmt.Name, ColAdjAmt.Name,
                ColFld1Amount.Name, ColFld2Amount.Name, ColFld3Amount.Name, ColFld4Amount.Name, ColFld5Amount.Name};
            BaseClass.UpdateFooterTotalNew(grdPurc, FldNames);
        }
        /// <summary>
        /// Footer totals are recalculated only for an edit made in the grid itself. The handler
        /// returns early when focus has gone to Save or Close, or when there is no current row or
        /// cell.
        /// </summary>
        private void grdPurc_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            if (btnProceed.Focused || btnClose.Focused)
            {
                return;
            }
            if (grdPurc.CurrentRow == null || grdPurc.CurrentCell == null)
            {
                return;
            }
            if (grdPurc.Focused == true && grdPurc.IsCurrentCellInEditMode == true)
            {
                UpdateValues();
                CallFooterTotal();
            }
        }
        private void UpdateAddLessValues()
        {
            var row = grdPurc.CurrentRow;
        }
        /// <summary>
        /// Works out one add/less field (nFldNo 1 to 5) for the current grid row and writes the
        /// amount and percentage back to both the cells and the bound DataRow. The base amount
        /// comes from the field's formula with #ColumnName# tokens replaced by the row's cell
        /// values. The name of the edited text box decides whether the percentage drives the amount
        /// or the amount drives the percentage.
        /// </summary>
        private void CalcAmtAsFormula(int nFldNo, string[] aFldValues, string txtboxName)
        {
            if (grdPurc.CurrentRow == null)
            {
                return;
            }
            // Grid column names are built from the field number; for example, 2 gives
            // ColFld2Amount and ColFld2Perc.
            string cColName = "ColFld" + nFldNo.ToString() + "Amount";
            string cColPerc = "ColFld" + nFldNo.ToString() + "Perc";
            string txtFldAmount = "txtFld" + nFldNo.ToString() + "Amount";
            string txtFldPerc = "txtFld" + nFldNo.ToString() + "Perc";
            // aFldValues holds caption, percentage, sign, account id and formula in slots 0 to 4.
            string cFormula = aFldValues[4].Tostring().Trim();
            // Each pass swaps one #name# token for the current row's value of that grid column,
            // formatted with three decimals. The loop ends when no name is left between # marks.
            // For example, "#ColNetOsAmt#*2" with a balance of 1500 becomes "1500.000*2". A name
            // that is not a grid column makes the cell lookup throw, and this happens outside the
            // try block below.
            while(true)
            {
                string aColName = cFormula.Between("#", "#").Trim();
                if (aColName == "")
                {
                    break;
                }
                string colVal = grdPurc.CurrentRow.Cells[aColName].Value.ToDouble().ToString("0.000");
                cFormula = cFormula.Replace("#"+cFormula.Between("#", "#")+"#", colVal);
            }
            // An empty formula, or one that is just "0.00", falls back to the row's balance
            // amount as the base.
            if(cFormula=="" || cFormula.Trim()=="0.00")
            {
                string netOsAmt = grdPurc.CurrentRow.Cells[ColNetOsAmt.Name].Value.ToDouble().ToString("0.00");
                cFormula = netOsAmt;
            }
            double TmpAmt = 0;
            try
            {
                // The formula text, after token replacement, is evaluated into the base amount
                // TmpAmt. If Evaluate throws, TmpAmt keeps its 0 and the catch below reports the
                // formula error.
                TmpAmt = BaseClass.Evaluate(cFormula, false).ToDouble();
            
            // The row's current percentage, together with the edited box name, picks one of the
            // outcomes below.
            double Perc = grdPurc.CurrentRow.Cells[cColPerc].Value.ToDouble();
            // Entered when a percentage is set or the user edited an Amount box. Editing an amount
            // back-computes the percentage from the base, editing a percentage computes the
            // amount, and any other case zeroes both. With a base of 2000, typing an amount of 50
            // gives 2.5%, and typing 2.5% gives 50.
            if (Perc > 0 || txtboxName.Contains("Amount"))
            {
                // The user typed an amount. The percentage is amount × 100 ÷ base, rounded to four
                // places and written to both the cell and the DataRow, but only when the base is
                // above 0, so there is no division by zero. The typed amount itself is kept.
                if (grdPurc.CurrentRow.Cells[cColName].Value.ToDouble() > 0 && txtboxName.Contains("Amount"))
                {
                    if (TmpAmt > 0)
                    {
                        grdPurc.CurrentRow.Cells[cColPerc].Value 
                            = Math.Round((grdPurc.CurrentRow.Cells[cColName].Value.ToDouble() * 100 / TmpAmt), 4);
                    }
                    string PerName = grdPurc.Columns[cColPerc].DataPropertyName;
                    if (TmpAmt > 0)
                    {
                        ((DataRowView)grdPurc.CurrentRow.DataBoundItem).Row[PerName] 
                            = Math.Round((grdPurc.CurrentRow.Cells[cColName].Value.ToDouble() * 100 / TmpAmt), 4);
                    }
                    TmpAmt = grdPurc.CurrentRow.Cells[cColName].Value.ToDouble();
                }
                else if (TmpAmt > 0 && txtboxName.Contains("Perc"))
                {
                    // Amount from percentage, rounded to three places: 1.25% of 4800 gives 60.
                    TmpAmt = Math.Round(((grdPurc.CurrentRow.Cells[cColPerc].Value.ToDouble() * TmpAmt) / 100), 3);
                }
                else
                {
                    // Reached for an Amount box whose amount is 0, or a Perc box whose base is not
                    // above 0. Both the amount and the percentage become 0.
                    TmpAmt = 0;
                    grdPurc.CurrentRow.Cells[cColPerc].Value = 0;
                }
            }
            else
            {
                // Reached from a Perc box holding a percentage of 0 or less. If the row still has
                // an amount, the percentage is recomputed from it rather than the amount being
                // cleared, so setting the percentage to 0 does not remove an existing amount.
                if (grdPurc.CurrentRow.Cells[cColName].Value.ToDouble() > 0)
                {
                    if (TmpAmt > 0)
                    {
                        grdPurc.CurrentRow.Cells[cColPerc].Value 
                            = Math.Round((grdPurc.CurrentRow.Cells[cColName].Value.ToDouble() * 100 / TmpAmt), 4);
                    }
                    string PerName = grdPurc.Columns[cColPerc].DataPropertyName;
                    if (TmpAmt > 0)
                    {
                        ((DataRowView)grdPurc.CurrentRow.DataBoundItem).Row[PerName] 
                            = Math.Round((grdPurc.CurrentRow.Cells[cColName].Value.ToDouble() * 100 / TmpAmt), 4);
                    }
                    TmpAmt = grdPurc.CurrentRow.Cells[cColName].Value.ToDouble();
                }
                else
                {
                    TmpAmt = 0;
                }
            }

            // Rounded to three decimals, with halves going away from zero rather than to the
            // nearest even digit.
            TmpAmt = Math.Round(TmpAmt, 3, MidpointRounding.AwayFromZero);
            grdPurc.CurrentRow.Cells[cColName].Value = TmpAmt;
            string cColName1 = grdPurc.Columns[cColName].DataPropertyName;
            ((DataRowView)grdPurc.CurrentRow.DataBoundItem).Row[cColName1] = TmpAmt;
            }
            catch (Exception ex)
            {
                // Only the message is shown. The code after the catch still writes TmpAmt, so a
                // bad formula leaves the amount at 0 or at whatever value was reached before the
                // failure.
                MessageBox.Show("Some error in given formula \n" + ex.Message, "Alert Message!");
            }

            // Written again outside the try, so the cell and the DataRow agree even when the block
            // above failed part way.
            grdPurc.CurrentRow.Cells[cColName].Value = TmpAmt;
            string cColName2 = grdPurc.Columns[cColName].DataPropertyName;
            ((DataRowView)grdPurc.CurrentRow.DataBoundItem).Row[cColName2] = TmpAmt;
            // The column tag is updated with the new percentage; slot 4 keeps the formula, so a
            // later call for the same field starts from it again.
            aFldValues[1] = grdPurc.CurrentRow.Cells[cColPerc].Value.ToDouble().ToString("0.00");
            // aFldValues is the array the caller took from the Amount column's tag, and
            // SetAddLessColumns gives the Perc and Amount columns of a field the same array, so
            // the percentage written into slot 1 is seen through both tags.
            grdPurc.Columns[cColName].Tag = aFldValues;
            // Makes the bound header boxes and the grid re-read the changed row.
            bindingSourceDet.ResetCurrentItem();
        }
        private void CalcAmt()
        {
        }
        private void CalcDiffAmt(DataGridViewRow row)
        {
            if (row == null)
            {
                return;
            }
            var drv = (DataRowView)bindingSourceDet.Current;
        }
        /// <summary>
        /// Asks before the grid removes a row. No is the default button, and answering No cancels
        /// the removal.
        /// </summary>
        private void grdPurc_UserDeletingRow(object sender, DataGridViewRowCancelEventArgs e)
        {
            if (MessageBox.Show(this, "Are you sure to delete this record ?", "Alert Box", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                var drv = (DataRowView)bindingSourceDet.Current;
            }
            else
            {
                e.Cancel = true;
            }
        }
        private void grdPurc_Paint(object sender, PaintEventArgs e)
        {
        }
        /// <summary>
        /// Sets up add/less fields 1 to 5. With lEdit false it reads the single AddlessMst
        /// definition for the Receipt module; with lEdit true it reads the Fld* values from the
        /// current bound row instead. Either way, each field's caption, percentage, sign, account
        /// id and formula go into one string array shared by its Perc and Amount column tags. The
        /// header boxes for fields 1 to 3 are then shown or hidden by caption.
        /// </summary>
        private void SetAddLessColumns(bool lEdit)
        {
            string Fld1Caption = "";
            string Fld2Caption = "";
            string Fld3Caption = "";
            string Fld4Caption = "";
            string Fld5Caption = "";
            // All five grid column pairs start hidden. Only the lEdit true branch shows pairs
            // again, for captions that are not empty.
            MakeAdLsColsVisible(false);
            // The module filter is fixed at Receipt, so the same definition is read whether
            // cboModule holds RECEIPT or PAYMENT.
            string Module = "Receipt";
            if (lEdit == false)
            {
                string Query1 = " select  isnull(Fld1Caption,'') Fld1Caption,isnull(Fld1Perc,0) Fld1Perc,isnull(Fld1AdLsSign,'') Fld1AdLsSign,isnull(Fld1AccId,0) Fld1AccId,isnull(Fld1Visible,'') Fld1Visible,isnull(Fld1Formula,'') Fld1Formula, " +
                               " isnull(Fld2Caption,'') Fld2Caption,isnull(Fld2Perc,0) Fld2Perc,isnull(Fld2AdLsSign,'') Fld2AdLsSign,isnull(Fld2AccId,0) Fld2AccId,isnull(Fld2Visible,'') Fld2Visible,isnull(Fld2Formula,'') Fld2Formula, " +
                               " isnull(Fld3Caption,'') Fld3Caption,isnull(Fld3Perc,0) Fld3Perc,isnull(Fld3AdLsSign,'') Fld3AdLsSign,isnull(Fld3AccId,0) Fld3AccId,isnull(Fld3Visible,'') Fld3Visible,isnull(Fld3Formula,'') Fld3Formula, " +
                               " isnull(Fld4Caption,'') Fld4Caption,isnull(Fld4Perc,0) Fld4Perc,isnull(Fld4AdLsSign,'') Fld4AdLsSign,isnull(Fld4AccId,0) Fld4AccId,isnull(Fld4Visible,'') Fld4Visible,isnull(Fld4Formula,'') Fld4Formula, " +
                               " isnull(Fld5Caption,'') Fld5Caption,isnull(Fld5Perc,0) Fld5Perc,isnull(Fld5AdLsSign,'') Fld5AdLsSign,isnull(Fld5AccId,0) Fld5AccId,isnull(Fld5Visible,'') Fld5Visible,isnull(Fld5Formula,'') Fld5Formula " +
                               " from " + GlobalVars.gCurDatabase + ".dbo.AddlessMst where module = " + Module.v2c();
                using (DataTable Table1 = new DataTable())
                {
                    BaseClass.FillTable(Table1, Query1);
                    // With no AddlessMst row, the captions stay empty, all header boxes stay
                    // hidden, and the column tags keep whatever arrays they had, which is null on
                    // first load.
                    if (Table1.Rows.Count > 0)
                    {
                        // A visible field gets a caption built from the upper-cased name and its
                        // sign; for example, name "Freight" with sign "+" gives "FREIGHT(+)".
                        if (Table1.Rows[0]["Fld1Visible"].ToBool() == true)
                        {
                            Fld1Caption = Table1.Rows[0]["Fld1Caption"].Tostring().Trim().ToUpper() + "(" + Table1.Rows[0]["Fld1AdlsSign"].Tostring().Trim() + ")";
                        }
                        if (Table1.Rows[0]["Fld2Visible"].ToBool() == true)
                        {
                            Fld2Caption = Table1.Rows[0]["Fld2Caption"].Tostring().Trim().ToUpper() + "(" + Table1.Rows[0]["Fld2AdlsSign"].Tostring().Trim() + ")";
                        }
                        if (Table1.Rows[0]["Fld3Visible"].ToBool() == true)
                        {
                            Fld3Caption = Table1.Rows[0]["Fld3Caption"].Tostring().Trim().ToUpper() + "(" + Table1.Rows[0]["Fld3AdlsSign"].Tostring().Trim() + ")";
                        }
                        if (Table1.Rows[0]["Fld4Visible"].ToBool() == true)
                        {
                            Fld4Caption = Table1.Rows[0]["Fld4Caption"].Tostring().Trim().ToUpper() + "(" + Table1.Rows[0]["Fld4AdlsSign"].Tostring().Trim() + ")";
                        }
                        if (Table1.Rows[0]["Fld5Visible"].ToBool() == true)
                        {
                            Fld5Caption = Table1.Rows[0]["Fld5Caption"].Tostring().Trim().ToUpper() + "(" + Table1.Rows[0]["Fld5AdlsSign"].Tostring().Trim() + ")";
                        }

                        // Slot order is caption, percentage, sign, account id, formula.
                        // CalcAmtAsFormula reads slot 4, btnProceed_Click reads 0, 2, 3 and 4, and
                        // UpdateBankMstAndJournalMst reads 2 and 3, so the order must not change.
                        // Every value here is upper-cased, the formula included.
                        string[] aFldValue = { Table1.Rows[0]["Fld1Caption"].Tostring().Trim().ToUpper(), Table1.Rows[0]["Fld1Perc"].Tostring().Trim().ToUpper(), Table1.Rows[0]["Fld1AdLsSign"].Tostring().Trim().ToUpper(), Table1.Rows[0]["Fld1AccId"].Tostring().Trim().ToUpper(), Table1.Rows[0]["Fld1Formula"].Tostring().Trim().ToUpper() };
                        ColFld1Perc.Tag = aFldValue;
                        ColFld1Amount.Tag = aFldValue;
                        aFldValue = new string[]{ Table1.Rows[0]["Fld2Caption"].Tostring().Trim().ToUpper(), Table1.Rows[0]["Fld2Perc"].Tostring().Trim().ToUpper(), Table1.Rows[0]["Fld2AdLsSign"].Tostring().Trim().ToUpper(), Table1.Rows[0]["Fld2AccId"].Tostring().Trim().ToUpper(), Table1.Rows[0]["Fld2Formula"].Tostring().Trim().ToUpper() };
                        ColFld2Perc.Tag = aFldValue;
                        ColFld2Amount.Tag = aFldValue;
                        aFldValue = new string[]{ Table1.Rows[0]["Fld3Caption"].Tostring().Trim().ToUpper(), Table1.Rows[0]["Fld3Perc"].Tostring().Trim().ToUpper(), Table1.Rows[0]["Fld3AdLsSign"].Tostring().Trim().ToUpper(), Table1.Rows[0]["Fld3AccId"].Tostring().Trim().ToUpper(), Table1.Rows[0]["Fld3Formula"].Tostring().Trim().ToUpper() };
                        ColFld3Perc.Tag = aFldValue;
                        ColFld3Amount.Tag = aFldValue;
                        aFldValue = new string[]{ Table1.Rows[0]["Fld4Caption"].Tostring().Trim().ToUpper(), Table1.Rows[0]["Fld4Perc"].Tostring().Trim().ToUpper(), Table1.Rows[0]["Fld4AdLsSign"].Tostring().Trim().ToUpper(), Table1.Rows[0]["Fld4AccId"].Tostring().Trim().ToUpper(), Table1.Rows[0]["Fld4Formula"].Tostring().Trim().ToUpper() };
                        ColFld4Perc.Tag = aFldValue;
                        ColFld4Amount.Tag = aFldValue;
                        aFldValue = new string[]{ Table1.Rows[0]["Fld5Caption"].Tostring().Trim().ToUpper(), Table1.Rows[0]["Fld5Perc"].Tostring().Trim().ToUpper(), Table1.Rows[0]["Fld5AdLsSign"].Tostring().Trim().ToUpper(), Table1.Rows[0]["Fld5AccId"].Tostring().Trim().ToUpper(), Table1.Rows[0]["Fld5Formula"].Tostring().Trim().ToUpper() };
                        ColFld5Perc.Tag = aFldValue;
                        ColFld5Amount.Tag = aFldValue;
                    }

                }
            }
            else
            {
                // In the edit path the values come from the bound row's own Fld columns, and a
                // field's grid columns are shown when its caption is not empty.
                if (bindingSourceDet.Current != null)
                {
                    DataRow DRow = ((DataRowView)grdPurc.CurrentRow.DataBoundItem).Row;
                    Fld1Caption = DRow["Fld1Caption"].Tostring().Trim().ToUpper();
                    string FldPerc = DRow["Fld1Perc"].Tostring().Trim();
                    string AdLsSign = DRow["Fld1AdLsSign"].Tostring().Trim();
                    string AccId = DRow["Fld1AccId"].Tostring().Trim();
                    string Formula = DRow["Fld1Formula"].Tostring().Trim();
                    if (Fld1Caption != "")
                    {
                        ColFld1Perc.Visible = ColFld1Amount.Visible = true;
                        Fld1Caption = Fld1Caption + "(" + AdLsSign + ")";
                    }

                    Fld2Caption = DRow["Fld2Caption"].Tostring().Trim().ToUpper();
                    string FldPerc2 = DRow["Fld2Perc"].Tostring().Trim();
                    string AdLsSign2 = DRow["Fld2AdLsSign"].Tostring().Trim();
                    string AccId2 = DRow["Fld2AccId"].Tostring().Trim();
                    string Formula2 = DRow["Fld2Formula"].Tostring().Trim();
                    if (Fld2Caption != "")
                    {
                        ColFld2Perc.Visible = ColFld2Amount.Visible = true;
                        Fld2Caption = Fld2Caption + "(" + AdLsSign2 + ")";
                    }
                    Fld3Caption = DRow["Fld3Caption"].Tostring().Trim().ToUpper();
                    string FldPerc3 = DRow["Fld3Perc"].Tostring().Trim();
                    string AdLsSign3 = DRow["Fld3AdLsSign"].Tostring().Trim();
                    string AccId3 = DRow["Fld3AccId"].Tostring().Trim();
                    string Formula3 = DRow["Fld3Formula"].Tostring().Trim();
                    if (Fld3Caption != "")
                    {
                        ColFld3Perc.Visible = ColFld3Amount.Visible = true;
                        Fld3Caption = Fld3Caption + "(" + AdLsSign3 + ")";
                    }
                    Fld4Caption = DRow["Fld4Caption"].Tostring().Trim().ToUpper();
                    string FldPerc4 = DRow["Fld4Perc"].Tostring().Trim();
                    string AdLsSign4 = DRow["Fld4AdLsSign"].Tostring().Trim();
                    string AccId4 = DRow["Fld4AccId"].Tostring().Trim();
                    string Formula4 = DRow["Fld4Formula"].Tostring().Trim();
                    if (Fld4Caption != "")
                    {
                        ColFld4Perc.Visible = ColFld4Amount.Visible = true;
                        Fld4Caption = Fld4Caption + "(" + AdLsSign4 + ")";
                    }
                    Fld5Caption = DRow["Fld5Caption"].Tostring().Trim().ToUpper();
                    string FldPerc5 = DRow["Fld5Perc"].Tostring().Trim();
                    string AdLsSign5 = DRow["Fld5AdLsSign"].Tostring().Trim();
                    string AccId5 = DRow["Fld5AccId"].Tostring().Trim();
                    string Formula5 = DRow["Fld5Formula"].Tostring().Trim();
                    if (Fld5Caption != "")
                    {
                        ColFld5Perc.Visible = ColFld5Amount.Visible = true;
                        Fld5Caption = Fld5Caption + "(" + AdLsSign5 + ")";
                    }

                    string[] aFldValues = new string[] { Fld1Caption, FldPerc, AdLsSign, AccId, Formula };
                    ColFld1Perc.Tag = aFldValues;
                    ColFld1Amount.Tag = aFldValues;
                    aFldValues = new string[] { Fld2Caption, FldPerc2, AdLsSign2, AccId2, Formula2 };
                    ColFld2Perc.Tag = aFldValues;
                    ColFld2Amount.Tag = aFldValues;
                    aFldValues = new string[] { Fld3Caption, FldPerc3, AdLsSign3, AccId3, Formula3 };
                    ColFld3Perc.Tag = aFldValues;
                    ColFld3Amount.Tag = aFldValues;
                    aFldValues = new string[] { Fld4Caption, FldPerc4, AdLsSign4, AccId4, Formula4 };
                    ColFld4Perc.Tag = aFldValues;
                    ColFld4Amount.Tag = aFldValues;
                    aFldValues = new string[] { Fld5Caption, FldPerc5, AdLsSign5, AccId5, Formula5 };
                    ColFld5Perc.Tag = aFldValues;
                    ColFld5Amount.Tag = aFldValues;
                }
            }
            // Only fields 1 to 3 have header text boxes; fields 4 and 5 are never shown there.
            lblFld1Caption.Visible = txtFld1Perc.Visible = txtFld1Amount.Visible = false;
            lblFld2Caption.Visible = txtFld2Perc.Visible = txtFld2Amount.Visible = false;
            lblFld3Caption.Visible = txtFld3Perc.Visible = txtFld3Amount.Visible = false;
            // A caption that is empty or contains the word CAPTION, such as a placeholder like
            // "Fld1Caption", keeps the field's label and boxes hidden.
            if (Fld1Caption.Trim() != "" && !Fld1Caption.ToUpper().Contains("CAPTION"))
            {
                lblFld1Caption.Text = Fld1Caption;
                lblFld1Caption.Visible = txtFld1Perc.Visible = txtFld1Amount.Visible = true;
            }
            if (Fld2Caption.Trim() != "" && !Fld2Caption.ToUpper().Contains("CAPTION"))
            {
                lblFld2Caption.Text = Fld2Caption;
                lblFld2Caption.Visible = txtFld2Perc.Visible = txtFld2Amount.Visible = true;
            }
            if (Fld3Caption.Trim() != "" && !Fld3Caption.ToUpper().Contains("CAPTION"))
            {
                lblFld3Caption.Text = Fld3Caption;
                lblFld3Caption.Visible = txtFld3Perc.Visible = txtFld3Amount.Visible = true;
            }
            // Save moves to where the first hidden field box would be, so it sits just after the
            // last visible box. With all three fields visible it keeps its designer position.
            if (txtFld1Perc.Visible == false)
            {
                btnProceed.Left = txtFld1Perc.Left;
            }
            else if (txtFld2Perc.Visible == false)
            {
                btnProceed.Left = txtFld2Perc.Left;
            }
            else if (txtFld3Perc.Visible == false)
            {
                btnProceed.Left = txtFld3Perc.Left;
            }
            // The id and helper columns are hidden whatever the designer set. Code still reads
            // their values through the cells.
            ColAcEfctTotAdd.Visible = ColBankId.Visible = ColBankId.Visible = ColBankDetId.Visible = ColRecordId.Visible = false;
            ColTotAdjAmt.Visible = ColTotUnAdjAmt.Visible = ColChqDate.Visible = ColChqNo.Visible = ColEntry.Visible = false;
            ColChqBankId.Visible = ColAdjBillId.Visible = ColBookId.Visible =  ColAccId.Visible = ColAgentId.Visible =ColAcGrpId.Visible =false;

        }
        /// <summary>
        /// Checks the date, book and transaction, derives cMode and cEntry, then loads AdjBillMst
        /// bills with any BankDet and BankMst rows already linked to them. The result is bound to
        /// the grid and the header boxes. Save is enabled here once the selected book row can be
        /// read.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // The financial-year range check applies only when the parsed date's year is after
            // 1911; an earlier year skips it.
            if(txtDate.Text.ToDateTime().Year>1911)
            {
                if (txtDate.Text.ToDateTime() < GlobalVars.FyStartDate || txtDate.Text.ToDateTime() > GlobalVars.FyEndDate)
                {
                    MessageBox.Show("Date Must be With in Financial Year Date Range\n" +
                        " Between " + GlobalVars.FyStartDate.ToShortDateString() +
                        " and " + GlobalVars.FyEndDate.ToShortDateString() + "\n\n" +
                        "Saving not possible.....",
                        "Demo Software : Alert box");
                    txtDate.Focus();
                    return;
                }
            }
            // The agent selection is saved before the binding filter is cleared and set back
            // afterwards.
            int nIndex = cboAgentId.SelectedIndex;
            if(bindingSourceDet.DataSource!=null)
            {
                bindingSourceDet.Filter = null;
            }
            cboAgentId.SelectedIndex = nIndex;
            // A book must be chosen; an unselected combo reads as 0.
            if (cboBookId.SelectedValue.ToInt32() == 0)
            {
                MessageBox.Show("Please select Cash/Bank Book", "Alert Message!");
                cboBookId.Focus();
                return;
            }

            // The selected book's row supplies AccType for the cash or bank decision below.
            DataRowView drv = cboBookId.SelectedItem as DataRowView;
            string cAdj = "";
            // With Only Pending Bills ticked, bills whose status is 'C' are left out. A bill with
            // no status still shows.
            if(chkOnlyPending.Checked==true)
            {
                cAdj = " And isnull(Adj.Status,'') <> 'C'";
            }

            if (cboModule.Text.Tostring().Trim() == "")
            {
                MessageBox.Show("Please select Transaction", "Alert Message!");
                cboModule.Focus();
                return;
            }

            // When the selected book row cannot be read, the method returns without loading
            // anything.
            if (drv != null)
            {
                btnProceed.Enabled = true;
                // The mode code combines book type and transaction: cash receipt CVR, cash payment
                // CVP, bank receipt BVR, bank payment BVP.
                if (drv["AccType"].Tostring().Trim().ToUpper() == "CASH")
                {
                    cMode = cboModule.Text.Tostring().Trim().ToUpper() == "RECEIPT" ? "CVR" : "CVP";
                    cEntry = "CASH";
                }
                else
                {
                    cMode = cboModule.Text.Tostring().Trim().ToUpper() == "RECEIPT" ? "BVR" : "BVP";
                    cEntry = "BANK";
                }
            }
            else
            {
                return;
            }

            // Party accounts are filtered through a subquery on AccMst. cAccCond starts with
            // "where 1 = 1" so each later condition can simply be appended with " And".
            int nAgentAccId = cboAgentId.SelectedValue.ToInt32();
            string cAccCond = " where 1 = 1";
            if(nAgentAccId>0)
            {
                cAccCond = cAccCond + " And isnull(AcMst.AgentId,0) = " + nAgentAccId.ToString();
            }


            // The F7 path drops the pending filter and limits bills to this book. Its date and
            // SrNo conditions go into the AccMst subquery but name BankMst, which resolves to the
            // outer query's joined BankMst. As a result, only bills already linked to a voucher on
            // that date with that serial number are returned.
            if (lFromF7 == true)
            {
                if (txtDate.Text.ToDateTime().Year > 1911)
                {
                    cAdj = "";
                    if (cboBookId.SelectedValue.ToInt32() > 0 && cboBookId.Text.Tostring().Trim() != "")
                    {
                        cAdj = " and isnull(BankMst.BookId,0) = " + cboBookId.SelectedValue.ToInt32().ToString();
                    }
                    cAccCond = cAccCond + " And convert(Date,BankMst.Date,106) = " + 
                        txtDate.Text.Tostring().v2c("D") + " And isnull(BankMst.SrNo,0) = " + txtSrNo.Text.ToInt32().ToString();
                }
            }

            string cmd = "";
            // Payment modes read PMNT bills keyed on the credit account CrAcId; the receipt query
            // below reads RCPT bills keyed on DrAcId, and the two are otherwise the same. NetOsAmt
            // is the amount less receipts, less deductions and returns, plus additions. For
            // example, amount 10000, received 3000, less 200, returns 500 and additions 100 give
            // 6400. The left join on BankDet gives one grid row per linked detail, so a bill
            // adjusted more than once appears more than once.
            if (cMode == "CVP" || cMode == "BVP")
            {
                cmd = "select Adj.BillNoChr,Adj.VouNo,isnull(Adj.Code,'') Code,isnull(Adj.Entry,'') Entry,Adj.Date, AcMst.AccName,"
                       + " isnull(Adj.Amount,0) Amount,(isnull(Adj.ReturnAmt,0) + isnull(Adj.PrevReturnAmt,0)) ReturnAmt,"
                       + " round(isnull(Adj.Amount,0) - (isnull(Adj.ReturnAmt,0) + isnull(Adj.PrevReturnAmt,0)),0) as NetBillAmt,"
                       + " isnull(Adj.Amount,0) " +
                       " - Round( isnull(Adj.PrevRecAmt,0) + isnull(Adj.RecAmt,0),0) " +
                       " - Round( isnull(Adj.PrevTotLess,0) + isnull(Adj.AcEfctTotLess,0) + isnull(Adj.TotLess,0),2)" +
                       " - Round( isnull(Adj.PrevReturnAmt,0) + isnull(Adj.ReturnAmt,0),2) " +
                       " + Round( isnull(Adj.PrevTotAdd,0) + isnull(Adj.TotAdd,0),2) as NetOsAmt,"
                       + " isnull(BankDet.AdjAmt,0) AdjAmt, isnull(BankDet.Fld1Perc,0) Fld1Perc,isnull(BankDet.Fld1Amount,0) Fld1Amount,"
                       + " isnull(BankDet.Fld2Perc,0) Fld2Perc,isnull(BankDet.Fld2Amount,0) Fld2Amount,"
                       + " isnull(BankDet.Fld3Perc,0) Fld3Perc,isnull(BankDet.Fld3Amount,0) Fld3Amount,"
                       + " isnull(BankDet.Fld4Perc,0) Fld4Perc,isnull(BankDet.Fld4Amount,0) Fld4Amount,"
                       + " isnull(BankDet.Fld5Perc,0) Fld5Perc,isnull(BankDet.Fld5Amount,0) Fld5Amount,"
                       + " isnull(Adj.AdjBillId,0) AdjBillId,isnull(Adj.RecordId,0) RecordId,isnull(Adj.AcEfctTotAdd,0) AcEfctTotAdd,"
                       + " isnull(Adj.AcEfctTotLess,0) AcEfctTotLess,isnull(Adj.TotAdd,0) TotAdd,isnull(Adj.TotLess,0) TotLess,"
                       + " Round(isnull(Adj.PrevRecAmt,0) + isnull(Adj.RecAmt,0),2) NetRecAmt, "
                       + " isnull(Adj.PrevRecAmt,0) PrevRecAmt, isnull(Adj.RecAmt,0) RecAmt,isnull(Adj.CrAcId,0) AccId,"
                       + " isnull(Adj.TGAmt,0) TGAmt,isnull(BankDet.BankDetId,0) BankDetId, isnull(BankDet.BankId,0) BankId,"
                       + " isnull(AcMst.AcGrpId,0) AcGrpId,isnull(AgentMst.AccId,0) AgentId,"
                       + " isnull(BankMst.BookId,0) BookId,isnull(BankMst.VoucherChr,'') VoucherChr,isnull(BankMst.Voucher,0) Voucher,"
                       + " isnull(BankMst.SlipNo,0) SlipNo,"
                       + " isnull(BankMst.AdjAmt,0) TotAdjAmt,isnull(BankMst.UnAdjAmt,0) TotUnAdjAmt,"
                       + " isnull(BankMst.ChqNo,'') ChqNo,BankMst.ChqDate,isnull(BankMst.ChqBankId,0) ChqBankId from " + GlobalVars.gCurDatabase + ".dbo.AdjBillMst Adj"
                       + " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AcMst on Adj.CrAcId = AcMst.AccId"
                        + " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AgentMst on AgentMst.AccId = AcMst.AgentId"
                       + " left join " + GlobalVars.gCurDatabase + ".dbo.BankDet on BankDet.AdjBillId = Adj.AdjBillId"
                       + " left join " + GlobalVars.gCurDatabase + ".dbo.BankMst on BankMst.BankId = BankDet.BankId"
                       + " where Adj.Mode = 'PMNT'" + cAdj + " And isnull(Adj.CrAcId,0) In ( select isnull(AccId,0) AccId " +
                        " From " + GlobalVars.gCurDatabase + ".dbo.AccMst" + cAccCond + ")";
            }
            if (cMode == "CVR" || cMode == "BVR")
            {
                cmd = "select Adj.BillNoChr,Adj.VouNo,isnull(Adj.Code,'') Code, isnull(Adj.Entry,'') Entry, Adj.Date,AcMst.AccName,"
                                + " isnull(Adj.Amount,0) Amount,(isnull(Adj.ReturnAmt,0) + isnull(Adj.PrevReturnAmt,0)) ReturnAmt,"
                                + " round(isnull(Adj.Amount,0) - (isnull(Adj.ReturnAmt,0) + isnull(Adj.PrevReturnAmt,0)),0) as NetBillAmt,"
                                + " isnull(Adj.Amount,0) " +
                              " - Round( isnull(Adj.PrevRecAmt,0) + isnull(Adj.RecAmt,0),0) " +
                              " - Round( isnull(Adj.PrevTotLess,0) + isnull(Adj.AcEfctTotLess,0) + isnull(Adj.TotLess,0),2)" +
                              " - Round( isnull(Adj.PrevReturnAmt,0) + isnull(Adj.ReturnAmt,0),2) " +
                              " + Round( isnull(Adj.PrevTotAdd,0) + isnull(Adj.TotAdd,0),2) as NetOsAmt,"
                                + " isnull(BankDet.AdjAmt,0) AdjAmt, isnull(BankDet.Fld1Perc,0) Fld1Perc,isnull(BankDet.Fld1Amount,0) Fld1Amount,"
                                + " isnull(BankDet.Fld2Perc,0) Fld2Perc,isnull(BankDet.Fld2Amount,0) Fld2Amount,"
                                + " isnull(BankDet.Fld3Perc,0) Fld3Perc,isnull(BankDet.Fld3Amount,0) Fld3Amount,"
                                + " isnull(BankDet.Fld4Perc,0) Fld4Perc,isnull(BankDet.Fld4Amount,0) Fld4Amount,"
                                + " isnull(BankDet.Fld5Perc,0) Fld5Perc,isnull(BankDet.Fld5Amount,0) Fld5Amount,"
                                + " isnull(Adj.AdjBillId,0) AdjBillId,isnull(Adj.RecordId,0) RecordId,isnull(Adj.AcEfctTotAdd,0) AcEfctTotAdd,"
                                + " isnull(Adj.AcEfctTotLess,0) AcEfctTotLess,isnull(Adj.TotAdd,0) TotAdd,isnull(Adj.TotLess,0) TotLess,"
                                + " Round(isnull(Adj.PrevRecAmt,0) + isnull(Adj.RecAmt,0),2) NetRecAmt,"
                                + " isnull(Adj.PrevRecAmt,0) PrevRecAmt, isnull(Adj.RecAmt,0) RecAmt,isnull(Adj.DrAcId,0) AccId,"
                                + " isnull(Adj.TGAmt,0) TGAmt,isnull(BankDet.BankDetId,0) BankDetId, isnull(BankDet.BankId,0) BankId,"
                                + " isnull(AcMst.AcGrpId,0) AcGrpId,isnull(AgentMst.AccId,0) AgentId,"
                                + " isnull(BankMst.BookId,0) BookId,isnull(BankMst.VoucherChr,'') VoucherChr,isnull(BankMst.Voucher,0) Voucher,"
                                + " isnull(BankMst.SlipNo,0) SlipNo,"
                                + " isnull(BankMst.AdjAmt,0) TotAdjAmt,isnull(BankMst.UnAdjAmt,0) TotUnAdjAmt,"
                                + " isnull(BankMst.ChqNo,'') ChqNo,BankMst.ChqDate,isnull(BankMst.ChqBankId,0) ChqBankId from " + GlobalVars.gCurDatabase + ".dbo.AdjBillMst Adj"
                                + " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AcMst on Adj.DrAcId = AcMst.AccId"
                                + " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AgentMst on AgentMst.AccId = AcMst.AgentId"
                                + " left join " + GlobalVars.gCurDatabase + ".dbo.BankDet on BankDet.AdjBillId = Adj.AdjBillId"
                                + " left join " + GlobalVars.gCurDatabase + ".dbo.BankMst on BankMst.BankId = BankDet.BankId"
                                + " where Adj.Mode = 'RCPT'" + cAdj + " And isnull(Adj.DrAcId,0) In ( select isnull(AccId,0) AccId " +
                                 " From " + GlobalVars.gCurDatabase + ".dbo.AccMst" + cAccCond + ")";
            }

            // Columns are not generated, so only the designer columns show. Extra query columns
            // such as VouNo and TGAmt stay only in the DataTable.
            grdPurc.AutoGenerateColumns = false;
            DataTable Table1 = new DataTable();
            Table1.Clear();
            // The new table becomes the binding source's data below, replacing the previous load.
            BaseClass.FillTable(Table1, cmd);
            // Each text box's old Text binding must be removed before a new one is added, since
            // Windows Forms refuses a second binding to the same property. txtTotAdjAmt and
            // txtUnAdjAmt are cleared but not rebound; GetAdjUnAdj writes them directly.
            txtVouChr.DataBindings.Clear();
            txtVoucher.DataBindings.Clear();
            txtSlipNo.DataBindings.Clear();
            txtAdjAmt.DataBindings.Clear();
            txtFld1Perc.DataBindings.Clear();
            txtFld1Amount.DataBindings.Clear();
            txtFld2Perc.DataBindings.Clear();
            txtFld2Amount.DataBindings.Clear();
            txtFld3Perc.DataBindings.Clear();
            txtFld3Amount.DataBindings.Clear();
            txtTotAdjAmt.DataBindings.Clear();
            txtUnAdjAmt.DataBindings.Clear();

            bindingSourceDet.DataSource = Table1;
            grdPurc.DataSource = bindingSourceDet;
            // The grid is read-only. Entries are made in the header boxes, which are bound to the
            // grid's current row.
            grdPurc.ReadOnly = true;
            // Runs after the new data source is set, so the add/less column visibility and tags
            // apply to the freshly bound columns.
            SetAddLessColumns(false);
            // These bindings use formatting and the default OnValidation update mode, so a value
            // typed into a box reaches the current DataRow when the box is validated.
            txtVouChr.DataBindings.Add(new Binding("Text", bindingSourceDet, "VoucherChr", true));
            txtVoucher.DataBindings.Add(new Binding("Text", bindingSourceDet, "Voucher", true));
            txtSlipNo.DataBindings.Add(new Binding("Text", bindingSourceDet, "SlipNo", true));
            txtAdjAmt.DataBindings.Add(new Binding("Text", bindingSourceDet, "AdjAmt", true));
            txtFld1Perc.DataBindings.Add(new Binding("Text", bindingSourceDet, "Fld1Perc", true));
            txtFld1Amount.DataBindings.Add(new Binding("Text", bindingSourceDet, "Fld1Amount", true));
            txtFld2Perc.DataBindings.Add(new Binding("Text", bindingSourceDet, "Fld2Perc", true));
            txtFld2Amount.DataBindings.Add(new Binding("Text", bindingSourceDet, "Fld2Amount", true));
            txtFld3Perc.DataBindings.Add(new Binding("Text", bindingSourceDet, "Fld3Perc", true));
            txtFld3Amount.DataBindings.Add(new Binding("Text", bindingSourceDet, "Fld3Amount", true));

            // The footer is rebuilt for the new rows before totals are computed, and the day's
            // cash and cheque totals are refreshed at the end.
            BaseClass.CreateFooter(this, grdPurc);
            CallFooterTotal();

            GetCashBankAmt();
        }

        /// <summary>
        /// Changing the transaction disables Save until a refresh derives a new mode, and resets
        /// the add/less setup. Focused is still true during Validated only when focus leaves by
        /// keyboard. With the mouse or a Focus call, Windows Forms raises LostFocus before
        /// Validated, so this handler and the other Focused-guarded ones act only on keyboard
        /// navigation.
        /// </summary>
        private void cboModule_Validated(object sender, EventArgs e)
        {
            if (cboModule.Focused == true)
            {
                btnProceed.Enabled = false;
                SetAddLessColumns(false);
            }
        }

        /// <summary>
        /// Cheque bank, number and date are enabled for a bank book and disabled for a cash book.
        /// </summary>
        private void cboBookId_Validated(object sender, EventArgs e)
        {
            if (cboBookId.Focused == true)
            {
                DataRowView drv = cboBookId.SelectedItem as DataRowView;
                if (drv != null)
                {
                    cboChqBankId.Enabled = txtChqDate.Enabled = txtChqNo.Enabled  = true;
                    if (drv["AccType"].Tostring().Trim().ToUpper() == "CASH")
                    {
                        cboChqBankId.Enabled = txtChqDate.Enabled = txtChqNo.Enabled = false;
                    }
                }
            }
        }

        /// <summary>
        /// Form-level shortcuts: F5 refreshes, F10 saves when Save is enabled, Page Down goes to
        /// the grid's bill number cell, and Page Up goes to the bill number box. F9 toggles Only
        /// Pending Bills, and F7 refreshes only the vouchers of the entered date and serial number.
        /// F5 and F10 are tested before the else-if chain, and F10 returns after saving.
        /// </summary>
        private void frmBillAdjustDet_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5)
            {
                btnRefresh_Click(null, null);
            }
            if (e.KeyCode == Keys.F10)
            {
                if (btnProceed.Enabled == true)
                {
                    btnProceed_Click(null, null);
                    return;
                }
            }

            if (e.KeyCode == Keys.Next)
            {
                grdPurc.Focus();
                if(grdPurc.CurrentRow!=null)
                {
                    grdPurc.CurrentCell = grdPurc[ColBillNoChr.Name, grdPurc.CurrentRow.Index];
                }
            }
            else if (e.KeyCode == Keys.Prior)
            {
                txtBillNoChr.Focus();
            }
            else if (e.KeyCode == Keys.F9)
            {
                chkOnlyPending.Checked = !chkOnlyPending.Checked;
            }
            else if (e.KeyCode == Keys.F7)
            {
                // The flag is set just for this call. btnRefresh_Click runs synchronously, so the
                // flag is false again before any other key is handled.
                lFromF7 = true;
                btnRefresh_Click(sender, e);
                lFromF7 = false;
            }
        }

        private void txtAdjAmt_Validated(object sender, EventArgs e)
        {
            if(txtAdjAmt.Focused==true)
            {
                bindingSourceDet.ResetCurrentItem();
            }
        }
        /// <summary>
        /// Saves one bill adjustment for the current grid row. After the amount checks it remembers
        /// the entry in the Last fields and looks for an existing voucher for the same party and
        /// book. It then creates or reloads the BankMst and its BankDet and copies the adjusted and
        /// add/less amounts onto the detail. Finally it saves, rebuilds the voucher totals and
        /// journal, reloads the row and moves on to the next one.
        /// </summary>
        private async void btnProceed_Click(object sender, EventArgs e)
        {
            if (cboModule.Text.Tostring().Trim() == "")
            {
                MessageBox.Show("Select module type", "Alert Message!");
                cboModule.Focus();
            }

            if (cboBookId.SelectedValue.ToInt32() == 0)
            {
                MessageBox.Show("Select Book", "Alert Message!");
                cboBookId.Focus();
            }
            // A zero adjustment, or one larger than the cheque/cash amount, stops the save; for
            // example, an amount of 5000 with an adjustment of 5200 is refused.
            if(txtAdjAmt.Text.ToDouble()==0)
            {
                MessageBox.Show("Adjust amount cannot be blank", "Alert Message!");
                return;
            }

            if (txtAmount.Text.ToDouble() < txtAdjAmt.Text.ToDouble())
            {
                MessageBox.Show("Adjust amount cannot be > Cheque/Cash Amount", "Alert Message!");
                return;
            }
                // The entry is remembered before saving, so txtDate_Enter can offer the same
                // cheque details for the next bill of this party.
                LastDate = txtDate.Text.ToDateTime();
            LastChqDt = txtChqDate.Text.ToDateTime();
            LastChqNo = txtChqNo.Text.ToInt32();
            nLastChqAmt = txtAmount.Text.ToDouble();
            LastChqBankId = cboChqBankId.SelectedValue.ToInt32();
            DataRowView drv1 = cboBookId.SelectedItem as DataRowView;
            string cBookAcType = "";
            if (drv1 != null)
            {
                cBookAcType = drv1["AccType"].Tostring().Trim();
            }
            // Pushes the current row's latest values to the bound boxes before the row's cells are
            // read.
            bindingSourceDet.ResetCurrentItem();
            if (grdPurc.CurrentRow == null)
            {
                return;
            }
            var gr = grdPurc.CurrentRow;
            int nAccId = gr.Cells[ColAccId.Name].Value.ToInt32();
            LastAccId = nAccId;
            int nBookId = cboBookId.SelectedValue.ToInt32();
            LastBookId = nBookId;
            DateTime Date = txtDate.Text.ToDateTime();
            int nVoucher = txtVoucher.Text.ToInt32();
            int nSlipNo = txtSlipNo.Text.ToInt32();
            DateTime ChqDate = txtChqDate.Text.ToDateTime();
            int nChqBankId = cboChqBankId.SelectedValue.ToInt32();
            int nChqNo = txtChqNo.Text.ToInt32();
            double nChqAmt = txtAmount.Text.ToInt32();
            double nAdjAmt = txtAdjAmt.Text.ToDouble();

            // A BankDetId above 0 means the bill already has a saved detail, which the loop below
            // reloads instead of adding a new one.
            int nBankDetId = gr.Cells[ColBankDetId.Name].Value.ToInt32();

            // Cash books match a voucher on party, book and transaction date; bank books match on
            // party, book and cheque number.
            string cCond = " And isnull(BankMst.AccId,0) = " + nAccId.ToString();
            if (cBookAcType == "CASH")
            {
                cCond = cCond + " And convert(date,BankMst.Date,106) = " + Date.Tostring().v2c("D");
            }
            else
            {
                cCond = cCond + " And isnull(BankMst.ChqNo,0) = " + nChqNo.ToString();
            }
            int nBankId = 0;
            using (DataTable WRKTable = new DataTable())
            {
                string cmdSQL = "Select isnull(BankMst.Voucher,0) Voucher,isnull(BankMst.SlipNo,0) SlipNo, isnull(BankMst.Amount,0) Amount, isnull(BankMst.BankId,0) BankId from " + GlobalVars.gCurDatabase + ".dbo.BankDet" +
                    " left join " + GlobalVars.gCurDatabase + ".dbo.BankMst on BankMst.BankId = BankDet.BankId" +
                    " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = BankMst.AccId" +
                    " where isnull(BankMst.BookId,0) = " + nBookId.ToString() + cCond;
                BaseClass.FillTable(WRKTable, cmdSQL);
                // An existing voucher gives its voucher number, slip, id and amount to the form.
                // GetAdjUnAdj then refreshes the adjusted and unadjusted totals for that cheque.
                if (WRKTable.Rows.Count > 0)
                {
                    txtVoucher.Text = WRKTable.Rows[0]["Voucher"].Tostring();
                    txtSlipNo.Text = WRKTable.Rows[0]["SlipNo"].Tostring().Trim();
                    nVoucher = txtVoucher.Text.ToInt32();
                    nSlipNo = txtSlipNo.Text.ToInt32();
                    nBankId = WRKTable.Rows[0]["BankId"].ToInt32();
                    txtAmount.Text = WRKTable.Rows[0]["Amount"].ToDouble().ToString("0.00");
                    nChqAmt = txtAmount.Text.ToInt32();
                    nLastChqAmt = txtAmount.Text.ToDouble();
                    int nRowIndex = grdPurc.CurrentRow.Index;
                    GetAdjUnAdj(txtChqNo.Text.Tostring(), grdPurc.Rows[nRowIndex].Cells[ColAccId.Name].Value.ToInt32(),
                        grdPurc.Rows[nRowIndex].Cells[ColChqBankId.Name].Value.ToInt32());
                }
            }

            // These values tie the detail back to the bill: AdjBillId, the bill's RecordId stored
            // as BillId, and the row's Entry.
            int nRecordId = gr.Cells[ColRecordId.Name].Value.ToInt32();
            int nAdjBillId = gr.Cells[ColAdjBillId.Name].Value.ToInt32();
            string DEntry = gr.Cells[ColEntry.Name].Value.Tostring().Trim().ToUpper();
           
            // When no voucher matched but the row already has a detail, the row's own BankId is
            // used.
            if (nBankId == 0 && nBankDetId > 0)
            {
                nBankId = gr.Cells[ColBankId.Name].Value.ToInt32();
            }
            Bankmst = null;
            Bankdet = null;
            // Runs at most one extra pass. When a detail id from the row is no longer in the
            // reloaded voucher, nBankDetId is cleared and the next pass adds a new detail, to that
            // voucher unless TextNextSlip is "Y".
            while (true)
            {
                if (nBankDetId == 0 || nBankId == 0)
                {
                    // A new voucher is created when none was found or when TextNextSlip is "Y".
                    // Otherwise the existing one is reloaded and the detail is added to it.
                    if(nBankId==0 || TextNextSlip.Text.Tostring().Trim()=="Y")
                    {
                        // Voucher numbers run per entry and mode, and per book as well when
                        // BookWise_InvNo is "Y".
                        string CondStr = " Where isnull(Entry,'') = " + cEntry.v2c() + " And isnull(Mode,'') = " + cMode.v2c();
                        if (BookWise_InvNo == "Y")
                        {
                            CondStr = CondStr + " And isnull(BookId,0) = " + nBookId.ToString();
                        }

                        // The number from GetMaxNumber under CondStr is shown in txtVoucher and
                        // stored on the new voucher.
                        nVoucher = BaseClass.GetMaxNumber("BankMst", "Voucher", CondStr);
                        txtVoucher.Text = nVoucher.ToString();
                        nSlipNo = 0;
                        string PayName = gr.Cells[ColAccName.Name].Value.Tostring().Trim().ToUpper();
                        // With TextNextSlip "Y", the slip is the next over all vouchers of this
                        // entry and mode; otherwise it is the next for the transaction date. If
                        // the largest slip found is 7 the new one is 8; with none, isnull gives 0
                        // and the slip is 1.
                        if (TextNextSlip.Text.Trim() == "Y")
                        {
                            using (DataTable TMP = new DataTable())
                            {
                                string Table10cmd = "Select isnull(max(SlipNo),0) SlipNo from " + GlobalVars.gCurDatabase + ".dbo.BankMst" +
                                    " where isnull(BankMst.Entry,'') = " + cEntry.v2c() + " And isnull(BankMst.Mode,'') = " + cMode.v2c();
                                BaseClass.FillTable(TMP, Table10cmd);
                                if (TMP.Rows.Count > 0)
                                {
                                    nSlipNo = TMP.Rows[0]["SlipNo"].ToInt32() + 1;
                                }
                            }
                        }
                        else
                        {
                            using (DataTable TMP = new DataTable())
                            {
                                string Table10cmd = "Select isnull(max(SlipNo),0) SlipNo from " + GlobalVars.gCurDatabase + ".dbo.BankMst" +
                                    " where isnull(BankMst.Entry,'') = " + cEntry.v2c() + " And isnull(BankMst.Mode,'') = " + cMode.v2c() + " And Convert(date,BankMst.Date,106) = " +
                                    txtDate.Text.Tostring().v2c("D");
                                BaseClass.FillTable(TMP, Table10cmd);
                                if (TMP.Rows.Count > 0)
                                {
                                    nSlipNo = TMP.Rows[0]["SlipNo"].ToInt32()+1;
                                }
                            }
                        }
                        txtSlipNo.Text = nSlipNo.ToString();
                        Bankmst = new BankMst();
                        Bankmst.CrtBy = GlobalVars.gnUserID;
                        Bankmst.CrtDate = DateTime.Now;
                        Bankmst.AccId = nAccId;
                        Bankmst.BookId = nBookId;
                        Bankmst.Entry = cEntry;
                        Bankmst.Mode = cMode;
                        Bankmst.Voucher = nVoucher;
                        Bankmst.Date = Date;
                        Bankmst.SlipNo = nSlipNo;
                        Bankmst.ChqNo = nChqNo;
                        Bankmst.SrNo = txtSrNo.Text.ToInt32();
                        // The cheque bank is set only when one is chosen, and a cheque date before
                        // 2001 is stored as null. The party name goes into ChqName.
                        if (nChqBankId > 0)
                        {
                            Bankmst.ChqBankId = nChqBankId;
                        }
                        Bankmst.ChqName = PayName;
                        if (ChqDate.Year > 2000)
                        {
                            Bankmst.ChqDate = ChqDate;
                        }
                        else
                        {
                            Bankmst.ChqDate = null;
                        }
                        // The new BankId is read from the entity after Create. The voucher is then
                        // reloaded with Details so its BankDet collection can take the new detail.
                        BankmstService.Create(Bankmst);
                        nBankId = Convert.ToInt32(Bankmst.BankId);
                        Bankmst = await BankmstService.Details(nBankId);
                    }
                    else
                    {
                        Bankmst = await BankmstService.Details(nBankId);
                    }
                    // The new detail is added to the voucher's collection and saved with Edit. Its
                    // id is read back, and the tracked instance is looked up in the collection
                    // again.
                    Bankdet = new BankDet();
                    Bankdet.BankId = nBankId;

                    Bankdet.Entry = DEntry;
                    Bankdet.AdjBillId = nAdjBillId;
                    Bankdet.BillId = nRecordId;
                    Bankdet.BillAccId = nAccId;
                    Bankdet.AdjAmt = nAdjAmt;
                    Bankmst.BankDet.Add(Bankdet);
                    BankmstService.Edit(Bankmst);
                    nBankDetId = Convert.ToInt32(Bankdet.BankDetId);
                    Bankdet = Bankmst.BankDet.Where(p => p.BankDetId == nBankDetId).FirstOrDefault();
                }
                else
                {
                    // Both ids are known, so the voucher is reloaded and the row's detail is found
                    // in it by id.
                    Bankmst = await BankmstService.Details(nBankId);
                    Bankdet = Bankmst.BankDet.Where(p => p.BankDetId == nBankDetId).FirstOrDefault();
                    // A detail missing from the reloaded voucher, or one with no id, sends the
                    // loop round again.
                    if (Bankdet == null || Bankdet.BankDetId.ToInt32() == 0)
                    {
                        nBankDetId = 0;
                        continue;
                    }
                }
                break;
            }
            // From here the detail takes the row's values: AdjAmt from the header box, and for
            // fields 1 to 3 the tag's caption, sign, account and formula, with the percentage and
            // amount taken from the bound DataRow.
            nSlipNo = Bankmst.SlipNo.ToInt32();
            // Despite their names, these two locals are totals: Fld1Amount sums the amounts of "+"
            // fields and Fld2Amount sums those of all other signs. With field 1 at +50, field 2 at
            // −20 and field 3 at +10, they end as 60 and 20. Fields 4 and 5 are not counted.
            double Fld1Amount = 0, Fld2Amount = 0;
            string[] aFldValues = (string[])(ColFld1Amount.Tag);
            Bankdet.Entry = DEntry;
            Bankdet.AdjBillId = nAdjBillId;
            Bankdet.BillId = nRecordId;
            Bankdet.BillAccId = nAccId;
            Bankdet.AdjAmt = nAdjAmt;
            // A null tag, left by an AddlessMst read that found no row, skips the field.
            if (aFldValues != null && aFldValues.Count() > 0)
            {
                Bankdet.Fld1Caption = aFldValues[0].Trim();
                Bankdet.Fld1Perc = grdPurc.CurrentRow.DataBoundItem == null ? 0 : ((DataRowView)grdPurc.CurrentRow.DataBoundItem).Row["Fld1Perc"].ToDouble();
                Bankdet.Fld1AdLsSign = aFldValues[2].Trim();
                Bankdet.Fld1AccId = aFldValues[3].ToInt32();
                Bankdet.Fld1Formula = aFldValues[4].Trim();
                Bankdet.Fld1Amount = grdPurc.CurrentRow.DataBoundItem == null ? 0 : ((DataRowView)grdPurc.CurrentRow.DataBoundItem).Row["Fld1Amount"].ToDouble();
                if (Bankdet.Fld1AdLsSign.Trim().ToUpper() == "+")
                {
                    Fld1Amount = Fld1Amount + (grdPurc.CurrentRow.DataBoundItem == null ? 0 : ((DataRowView)grdPurc.CurrentRow.DataBoundItem).Row["Fld1Amount"].ToDouble());
                }
                else
                {
                    Fld2Amount = Fld2Amount + (grdPurc.CurrentRow.DataBoundItem == null ? 0 : ((DataRowView)grdPurc.CurrentRow.DataBoundItem).Row["Fld1Amount"].ToDouble());
                }
            }
            aFldValues = (string[])(ColFld2Amount.Tag);
            if (aFldValues != null && aFldValues.Count() > 0)
            {
                Bankdet.Fld2Caption = aFldValues[0].Trim();
                Bankdet.Fld2Perc = grdPurc.CurrentRow.DataBoundItem == null ? 0 : ((DataRowView)grdPurc.CurrentRow.DataBoundItem).Row["Fld2Perc"].ToDouble();
                Bankdet.Fld2AdLsSign = aFldValues[2].Trim();
                Bankdet.Fld2AccId = aFldValues[3].ToInt32();
                Bankdet.Fld2Formula = aFldValues[4].Trim();
                Bankdet.Fld2Amount = grdPurc.CurrentRow.DataBoundItem == null ? 0 : ((DataRowView)grdPurc.CurrentRow.DataBoundItem).Row["Fld2Amount"].ToDouble();
                if (Bankdet.Fld2AdLsSign.Trim().ToUpper() == "+")
                {
                    Fld1Amount = Fld1Amount + (grdPurc.CurrentRow.DataBoundItem == null ? 0 : ((DataRowView)grdPurc.CurrentRow.DataBoundItem).Row["Fld2Amount"].ToDouble());
                }
                else
                {
                    Fld2Amount = Fld2Amount + (grdPurc.CurrentRow.DataBoundItem == null ? 0 : ((DataRowView)grdPurc.CurrentRow.DataBoundItem).Row["Fld2Amount"].ToDouble());
                }
            }
            if (aFldValues != null && aFldValues.Count() > 0)
            {
                aFldValues = (string[])(ColFld3Amount.Tag);
                Bankdet.Fld3Caption = aFldValues[0].Trim();
                Bankdet.Fld3Perc = grdPurc.CurrentRow.DataBoundItem == null ? 0 : ((DataRowView)grdPurc.CurrentRow.DataBoundItem).Row["Fld3Perc"].ToDouble();
                Bankdet.Fld3AdLsSign = aFldValues[2].Trim();
                Bankdet.Fld3AccId = aFldValues[3].ToInt32();
                Bankdet.Fld3Formula = aFldValues[4].Trim();
                Bankdet.Fld3Amount = grdPurc.CurrentRow.DataBoundItem == null ? 0 : ((DataRowView)grdPurc.CurrentRow.DataBoundItem).Row["Fld3Amount"].ToDouble();
                if (Bankdet.Fld3AdLsSign.Trim().ToUpper() == "+")
                {
                    Fld1Amount = Fld1Amount + (grdPurc.CurrentRow.DataBoundItem == null ? 0 : ((DataRowView)grdPurc.CurrentRow.DataBoundItem).Row["Fld3Amount"].ToDouble());
                }
                else
                {
                    Fld2Amount = Fld2Amount + (grdPurc.CurrentRow.DataBoundItem == null ? 0 : ((DataRowView)grdPurc.CurrentRow.DataBoundItem).Row["Fld3Amount"].ToDouble());
                }
            }

            // The add and less totals are stored on the detail as AcEfctTotAdd and AcEfctTotLess.
            Bankdet.AcEfctTotAdd = Fld1Amount;
            Bankdet.AcEfctTotLess = Fld2Amount;

                // The detail is saved before UpdateBankMstAndJournalMst, whose totals query reads
                // the stored BankDet rows.
                BankmstService.Edit(Bankmst);

                UpdateBankMstAndJournalMst(Bankmst, nBankId, cEntry, cMode, nBookId, nAccId, Date);
        
            // The slip flag goes to "N" so the next bill joins this voucher. Below, it returns to
            // "Y" when the next row belongs to another party, so that bill starts a new voucher.
            TextNextSlip.Text = "N";
            // Reloads the saved row from the database so its BankDetId and BankId are filled.
            SetGridDataFromDatabase(grdPurc.CurrentRow.Index);
            if (grdPurc.CurrentRow != null)
            {
                int nId = grdPurc.CurrentRow.Index;
                // Moves to the next row unless this is the last one.
                if(grdPurc.Rows.Count>nId+1)
                {
                    nId++;
                }
                grdPurc.CurrentCell = grdPurc[ColBillNoChr.Name, nId];
                // Compares the party of the newly current row with the party just saved.
                if (grdPurc.CurrentRow.Cells[ColAccId.Name].Value.ToInt32() != nAccId)
                {
                    TextNextSlip.Text = "Y";
                }
            }
            // The day's totals are refreshed, and the bill box is cleared and focused for the next
            // bill number.
            GetCashBankAmt();
            txtBillNoChr.Text = "";
            txtBillNoChr.Focus();
        }

        /// <summary>
        /// Recomputes the voucher header from its stored details and the form's header boxes, saves
        /// it, then rebuilds its journal. DeleFromJournal is called first; AddToJournal then posts
        /// each qualifying add/less amount per bill and finally one line for the whole voucher
        /// amount. The header's AdjBills gets the comma-joined bill numbers.
        /// </summary>
        private void UpdateBankMstAndJournalMst(BankMst Bankmst,int nBankId,string cEntry,string cMode,int nBookId,int nAccId,
            DateTime Date,bool lUpdateDiffAmt = false)
        {
            double Amt = 0, AcEfctTotAdd = 0, nAdjAmt = 0;
            string cNarration = "";
            string cAccType = "";
            string cBillNo = "";
            string cAdjBills = "";
            using (DataTable TMP1 = new DataTable())
            {
                // Sums the adjusted and add amounts of every detail of the voucher. The grouping
                // is by cheque bank name and book type, which are the same for every detail of one
                // voucher, so at most one row comes back.
                string Tble50Cmd = "Select isnull(sum(BankDet.AdjAmt),0) AdjAmt,isnull(sum(BankDet.AcEfctTotAdd),0) AcEfctTotAdd, isnull(ChqBankMst.ChqBankName,'') ChqBankName,isnull(BookMst.AccType,'') AccType" +
                    " from " + GlobalVars.gCurDatabase + ".dbo.BankDet" +
                    " left join " + GlobalVars.gCurDatabase + ".dbo.BankMst on BankMst.BankId = BankDet.BankId" +
                    " left join " + GlobalVars.gCurDatabase + ".dbo.ChqBankMst on ChqBankMst.ChqBankId = BankMst.ChqBankId" +
                    " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst BookMst on BookMst.AccId = BankMst.BookId" +
                    " Where isnull(BankMst.BankId,0) = " + nBankId.ToString() + " group by isnull(ChqBankMst.ChqBankName,''),isnull(BookMst.AccType,'')";
                BaseClass.FillTable(TMP1, Tble50Cmd);
                if (TMP1.Rows.Count > 0)
                {
                    nAdjAmt = TMP1.Rows[0]["AdjAmt"].ToDouble();
                    AcEfctTotAdd = TMP1.Rows[0]["AcEfctTotAdd"].ToDouble();
                    cAccType = TMP1.Rows[0]["AccType"].Tostring().Trim().ToUpper();
                }
            }
            // A cash voucher's amount is the sum adjusted; a bank voucher's is the cheque amount
            // typed in txtAmount. The unadjusted part is the amount minus the adjusted total and
            // the additions: cheque 10000, adjusted 9000 and additions 300 give 700.
            if (cAccType == "CASH")
            {
                Amt = nAdjAmt;
            }
            else
            {
                Amt = txtAmount.Text.ToDouble();

            }
            // Header fields come from the form boxes, not from the parameters. Cheque number and
            // bank are overwritten only when above 0, and a cheque date before 2001 becomes null.
            Bankmst.Voucher = txtVoucher.Text.ToInt32();
            Bankmst.Date = txtDate.Text.ToDateTime();
            Bankmst.SlipNo = txtSlipNo.Text.ToInt32();
            Bankmst.SrNo = txtSrNo.Text.ToInt32();
            if (txtChqNo.Text.ToInt32() > 0)
            {
                Bankmst.ChqNo = txtChqNo.Text.ToInt32();
            }
            if (cboChqBankId.SelectedValue.ToInt32() > 0)
            {
                Bankmst.ChqBankId = cboChqBankId.SelectedValue.ToInt32();
            }
                DateTime ChqDt = txtChqDate.Text.ToDateTime();
                if (ChqDt.Year > 2000)
                {
                    Bankmst.ChqDate = txtChqDate.Text.ToDateTime();
                }
                else
                {
                    Bankmst.ChqDate = null;
                }
                Bankmst.Amount = Amt;
                Bankmst.AdjAmt = nAdjAmt;
                Bankmst.UnAdjAmt = (Amt - (nAdjAmt + AcEfctTotAdd)).ToDouble();
                          
            BankmstService.Edit(Bankmst);
            int nBookIdDef = nBookId;
            int nAccIdDef = nAccId;
            // The voucher label adds the voucher letters after a dash when they are set; for
            // example, voucher 12 with letters "A" and serial 3 gives "V.No:12-ASNo. 3", since the
            // narration is empty.
            string cVoucherChr = Bankmst.VoucherChr.Tostring().Trim();
            int nVoucher1 = Bankmst.Voucher.ToInt32();
            string cVou1 = nVoucher1.ToString().Trim();
            if (cVoucherChr != "")
            {
                cVou1 = cVou1 + "-" + cVoucherChr;
            }
            string cMasterInfo = "V.No:" + cVou1 + cNarration + "SNo. " + Bankmst.SrNo.ToInt32().ToString();
            // DeleFromJournal runs with this voucher id and entry before any AddToJournal call, so
            // each save writes the lines again from the stored details.
            BaseClass.DeleFromJournal(nBankId, cEntry);
            using (DataTable TDt1 = new DataTable())
            {
                // Returns one row per detail of the voucher, with its bill number and the five
                // add/less amounts.
                string CmndTextDtl = "Select isnull(AdjBillMst.BillNoChr,'') InvNoChr, isnull(BankDet.AdjAmt,0) AdjAmt,isnull(BankDet.Fld1Amount,0) Fld1Amount,"
                    + " isnull(BankDet.Fld2Amount,0) Fld2Amount,isnull(BankDet.Fld3Amount,0) Fld3Amount,"
                    + " isnull(BankDet.Fld4Amount,0) Fld4Amount,isnull(BankDet.Fld5Amount,0) Fld5Amount"
                    + "  from " + GlobalVars.gCurDatabase + ".dbo.BankDet"
                    + " left join " + GlobalVars.gCurDatabase + ".dbo.AdjBillMst on AdjBillMst.AdjBillId = BankDet.AdjBillId"
                    + " where isnull(BankDet.BankId,0) = " + nBankId.ToString();
                BaseClass.FillTable(TDt1, CmndTextDtl);
                foreach (DataRow dr1 in TDt1.Rows)
                {
                    string InvNoChr = dr1["InvNoChr"].Tostring().Trim();
                    // Bill numbers are joined with ", ", for example "INV1, INV2", for AdjBills
                    // and the master narration.
                    if (cAdjBills.Trim() != "")
                    {
                        cAdjBills = cAdjBills + ", ";
                    }
                    cAdjBills = cAdjBills + InvNoChr;
                    // Add/less lines are posted only for details with an adjusted amount above 0.
                    if (dr1["AdjAmt"].ToDouble() > 0)
                    {
                        string[] aFldValues = (string[])(ColFld1Amount.Tag);
                        // lTRUE is set only for fields 1 to 3 whose header amount box is visible,
                        // so fields 4 and 5 never post a line.
                        for (int nCase = 1; nCase <= 5; nCase++)
                        {
                            bool lTRUE = false;
                            switch (nCase)
                            {
                                case 1:
                                    if (txtFld1Amount.Visible == true)
                                    {
                                        lTRUE = true;
                                    }
                                    break;
                                case 2:
                                    if (txtFld2Amount.Visible == true)
                                    {
                                        lTRUE = true;
                                    }
                                    break;
                                case 3:
                                    if (txtFld3Amount.Visible == true)
                                    {
                                        lTRUE = true;
                                    }
                                    break;
                            }
                            // The account pair is cleared for each field, so a field without a
                            // tag, or any field in a payment mode, posts nothing.
                            nBookIdDef = nAccIdDef = 0;
                            double BillAmt = 0;
                            // The account pair comes from the field's tag and is set only in
                            // receipt modes. With sign "+", the party goes in the book position
                            // and the field's account in the account position; any other sign
                            // swaps them.
                            aFldValues = (string[])(grdPurc.Columns["ColFld" + nCase.ToString() + "Amount"].Tag);
                            if (aFldValues != null)
                            {
                                string cSign = aFldValues[2].Tostring().Trim();
                                if (cMode == "CVR" || cMode == "BVR")
                                {
                                    if (cSign == "+")
                                    {
                                        nBookIdDef = nAccId;
                                        nAccIdDef = aFldValues[3].ToInt32();
                                    }
                                    else
                                    {
                                        nBookIdDef = aFldValues[3].ToInt32();
                                        nAccIdDef = nAccId;
                                    }
                                }
                                // The amount is taken from the stored detail, not from the grid.
                                BillAmt = dr1["Fld" + nCase.ToString() + "Amount"].ToDouble();
                                if (nBookIdDef > 0 && nAccIdDef > 0)
                                {
                                    string cBillInfo = "V.No:" + nVoucher1.ToString() + cNarration;
                                    cBillInfo = cBillInfo + "B.No." + InvNoChr;
                                    // A line needs an amount above 0 and a visible field. Its text
                                    // is "V.No:" with the voucher number, followed by "B.No." and
                                    // the bill number.
                                    if (BillAmt > 0 & lTRUE == true)
                                    {
                                        BaseClass.AddToJournal(nBankId, 0, cEntry, cMode, nVoucher1, cVoucherChr, Date, nBookIdDef,
                                        nAccIdDef, BillAmt, "", cBillInfo, "Liabrary.frmBankEntry", cBillInfo, txtChqNo.Text.Tostring(),
                                        txtChqDate.Text.ToDateTime(), cboChqBankId.SelectedValue.ToInt32(), 0d, 0);
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // Sets the header's AdjBills, and cBillNo for the narration, to the joined bill
            // numbers.
            cAdjBills = Bankmst.AdjBills = cBillNo = cAdjBills;
            if (cBillNo != "")
            {
                cMasterInfo = cMasterInfo + " B.No:" + cBillNo;
            }

                // The main line posts the whole voucher amount between the book and the party,
                // with the cheque details from the header.
                string cChqNo = Bankmst.ChqNo.ToString().Trim();
                DateTime dChqDt = Bankmst.ChqDate.ToDateTime();
                double chqAmt = Bankmst.Amount.ToDouble();
                int nChqBankId = Bankmst.ChqBankId.ToInt32();
                nBookIdDef = nBookId;
                nAccIdDef = nAccId;
                BaseClass.AddToJournal(nBankId, 0, cEntry, cMode, nVoucher1, cVoucherChr, Date, nBookIdDef,
                                    nAccIdDef, chqAmt, "", cBillNo, "Liabrary.frmBankEntry", cMasterInfo, cChqNo, dChqDt, nChqBankId, 0d, 0);
                // A header date before 2000 falls back to the Date parameter. The second Edit
                // stores AdjBills and that date.
                if (Bankmst.Date.ToDateTime().Year < 2000)
                {
                    Bankmst.Date = Date;
                }
                BankmstService.Edit(Bankmst);
            
            return;
        }
        /// <summary>
        /// Shared Validated handler for the cheque/cash amount, the adjust amount and the field 1
        /// to 3 boxes. After the amount box it refreshes the cheque totals and caps the adjustment
        /// at the amount. After a field box it recalculates that field with CalcAmtAsFormula. After
        /// any other box it returns with nothing more to do.
        /// </summary>
        private void txtAdjAmt_Validated_1(object sender, EventArgs e)
        {
            if (txtAmount.Focused == true)
            {
                if (grdPurc.CurrentRow != null)
                {
                    int nId = grdPurc.CurrentRow.Index;
                    GetAdjUnAdj(txtChqNo.Text.Tostring(), grdPurc.Rows[nId].Cells[ColAccId.Name].Value.ToInt32(),
                        grdPurc.Rows[nId].Cells[ColChqBankId.Name].Value.ToInt32());
                }
                // For example, an amount of 3000 with an adjustment of 3500 sets the adjustment to
                // 3000.00. An amount of 0 leaves the adjustment unchanged.
                if (txtAdjAmt.Text.ToDouble() > txtAmount.Text.ToDouble())
                {
                    if (txtAmount.Text.ToDouble() > 0)
                    {
                        txtAdjAmt.Text = txtAmount.Text.ToDouble().ToString("0.00");
                    }
                }
            }
            if(txtFld1Perc.Focused==true || txtFld1Amount.Focused == true ||
                txtFld2Perc.Focused == true || txtFld2Amount.Focused == true ||
                txtFld3Perc.Focused == true || txtFld3Amount.Focused == true)
            {
                // By Validated the binding has already written the typed value into the DataRow;
                // the reset makes the grid and the other boxes show it before the recalculation.
                bindingSourceDet.ResetCurrentItem();

            }
            else
            {
                return;
            }
            

            // The sender's name tells CalcAmtAsFormula whether an Amount box or a Perc box was
            // edited.
            if(((TextBox)sender).Name==txtFld1Amount.Name || ((TextBox)sender).Name==txtFld1Perc.Name)
            {
                string[] aFldValues = (string[])(ColFld1Amount.Tag);
                CalcAmtAsFormula(1, aFldValues, ((TextBox)sender).Name);
            }
            else if(((TextBox)sender).Name==txtFld2Amount.Name || ((TextBox)sender).Name==txtFld2Perc.Name)
            {
                string[] aFldValues = (string[])(ColFld2Amount.Tag);
                CalcAmtAsFormula(2, aFldValues, ((TextBox)sender).Name);
            }
            else if(((TextBox)sender).Name==txtFld3Amount.Name || ((TextBox)sender).Name==txtFld3Perc.Name)
            {
                string[] aFldValues = (string[])(ColFld3Amount.Tag);
                CalcAmtAsFormula(3, aFldValues, ((TextBox)sender).Name);
            }
        }

        /// <summary>
        /// Enter on Save jumps back to the date box, which starts the next entry.
        /// </summary>
        private void btnProceed_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txtDate.Focus();
            }
        }

        /// <summary>
        /// Finds the grid row whose bill number matches the typed one, ignoring case and outer
        /// spaces, and takes the first match. A match with no saved detail gets its balance as the
        /// adjusted amount. The amount and adjust boxes are filled with the balance, and for a bank
        /// book a missing cheque date takes the transaction date. If no row matches, focus stays in
        /// the box; a blank number shows a message.
        /// </summary>
        private void txtBillNoChr_Validated(object sender, EventArgs e)
        {
            if (txtBillNoChr.Focused == true && txtBillNoChr.Text.Tostring().Trim() != "")
            {
                // Any pending edit on the current item is discarded before the current row moves.
                bindingSourceDet.CancelEdit();
                bool lFound = false;
                foreach (DataGridViewRow row in grdPurc.Rows)
                {
                    if (row.IsNewRow == false && row.Cells[ColBillNoChr.Name].Value.Tostring().Trim().ToUpper() == txtBillNoChr.Text.Tostring().Trim().ToUpper())
                    {
                        // Setting CurrentCell moves the current row, which fires RowValidated for
                        // the old row and RowEnter for the new one.
                        grdPurc.CurrentCell = grdPurc[ColBillNoChr.Name, row.Index];
                        if (grdPurc.CurrentRow.Cells[ColBankDetId.Name].Value.ToInt32() == 0)
                        {
                            ((DataRowView)grdPurc.CurrentRow.DataBoundItem).Row["AdjAmt"] = grdPurc.CurrentRow.Cells[ColNetOsAmt.Name].Value.ToDouble();
                        }
                        lFound = true;
                        break;
                    }
                }
                if (lFound == false)
                {
                    txtBillNoChr.Focus();

                    return;
                }
                else
                {
                    cboChqBankId.Focus();
                }
                if (grdPurc.CurrentRow != null)
                {
                    // Both boxes start at the balance, so the whole outstanding amount is proposed
                    // for adjustment.
                    txtAmount.Text = ((DataRowView)grdPurc.CurrentRow.DataBoundItem).Row["NetOsAmt"].ToDouble().ToString("0.00");
                    txtAdjAmt.Text = ((DataRowView)grdPurc.CurrentRow.DataBoundItem).Row["NetOsAmt"].ToDouble().ToString("0.00");
                    DataRowView drv = cboBookId.SelectedItem as DataRowView;
                    if (drv != null)
                    {
                        if (drv["AccType"].Tostring().Trim().ToUpper() != "CASH")
                        {
                            if (txtChqDate.Text.ToDateTime().Year < 2000)
                            {
                                if (txtDate.Text.ToDateTime().Year > 2000)
                                {
                                    txtChqDate.Text = txtDate.Text;
                                }
                            }
                        }
                    }
                }
            }
            else if (txtBillNoChr.Focused == true && txtBillNoChr.Text.Tostring().Trim() == "")
            {
                MessageBox.Show("BillNo Cannot be blank", "Alert Message!");
                txtBillNoChr.Focus();
            }
        }

        /// <summary>
        /// Prepares a new entry. The date comes back as the last saved date and the cheque boxes
        /// are cleared, unless the current row's party is the last saved party, in which case the
        /// last cheque number, date and amount are restored. The last cheque bank is reselected,
        /// and a blank cheque date takes the transaction date.
        /// </summary>
        private void txtDate_Enter(object sender, EventArgs e)
        {
            if (txtDate.Focused == true)
            {
                txtDate.Text = LastDate.ToShortDateString();
                txtChqDate.Text = "";
                txtChqNo.Text = "";
                txtAmount.Text = "";
                if (grdPurc.CurrentRow != null)
                {
                    if (grdPurc.CurrentRow.Cells[ColAccId.Name].Value.ToInt32() == LastAccId)
                    {
                        txtDate.Text = LastDate.ToShortDateString();
                        txtChqDate.Text = LastChqDt.ToShortDateString();
                        txtChqNo.Text = LastChqNo.ToString();
                        txtAmount.Text = nLastChqAmt.ToDouble().ToString("0.00");
                    }
                }
                // The last cheque bank is reselected whenever one was saved, whatever the party.
                if (LastChqBankId > 0)
                {
                    cboChqBankId.SelectedValue = LastChqBankId;
                }
                if (txtDate.Text.ToDateTime() != LastDate)
                {
                    TextNextSlip.Text = "Y";
                }
                if (txtDate.Focused == true)
                {
                    if (txtChqDate.Text.ToDateTime().Year < 1911)
                    {
                        txtChqDate.Text = txtDate.Text;
                    }
                }
            }
        }

        /// <summary>
        /// Previews the slip and voucher numbers when the user sets the flag. "Y" takes the next
        /// slip over all vouchers of this entry and mode; anything else takes the next slip for the
        /// transaction date, starting at 1 when none exist. btnProceed_Click computes the numbers
        /// again when it creates a voucher.
        /// </summary>
        private void TextNextSlip_Validated(object sender, EventArgs e)
        {
            if (TextNextSlip.Focused == true)
            {
                
                    if (TextNextSlip.Text.Trim() == "Y")
                    {
                        using (DataTable TMP = new DataTable())
                        {
                            int nSlipNo = 1;
                            string Table10cmd = "Select isnull(max(SlipNo),0) SlipNo from " + GlobalVars.gCurDatabase + ".dbo.BankMst" +
                                " where isnull(BankMst.Entry,'') = " + cEntry.v2c() + " And isnull(BankMst.Mode,'') = " + cMode.v2c();
                            BaseClass.FillTable(TMP, Table10cmd);
                            if (TMP.Rows.Count > 0)
                            {
                                nSlipNo = TMP.Rows[0]["SlipNo"].ToInt32() + 1;
                            }
                            txtSlipNo.Text = nSlipNo.ToString();
                        }
                    }
                    else
                    {
                        using (DataTable TMP = new DataTable())
                        {
                            int nSlipNo = 1;
                            string Table10cmd = "Select isnull(max(SlipNo),0) SlipNo from " + GlobalVars.gCurDatabase + ".dbo.BankMst" +
                                " where isnull(BankMst.Entry,'') = " + cEntry.v2c() + " And isnull(BankMst.Mode,'') = " + cMode.v2c() + " And Convert(date,BankMst.Date,106) = " +
                                txtDate.Text.Tostring().v2c("D");
                            BaseClass.FillTable(TMP, Table10cmd);
                            if (TMP.Rows.Count > 0)
                            {
                                nSlipNo = TMP.Rows[0]["SlipNo"].ToInt32() + 1;
                            }
                            txtSlipNo.Text = nSlipNo.ToString();
                        }
                    }
                // The voucher preview uses the same per-entry, per-mode and optional per-book
                // condition as the save.
                string cCondstr = " Where isnull(Entry,'') = " + cEntry.v2c() + " And isnull(Mode,'') = " + cMode.v2c();
                if(BookWise_InvNo=="Y")
                {
                    cCondstr = cCondstr + " And isnull(BookId,0) = " + cboBookId.SelectedValue.ToInt32().ToString();
                }
                int nVoucher = BaseClass.GetMaxNumber("BankMst", "Voucher", cCondstr);
                txtVoucher.Text = nVoucher.ToString();
            }
        }

        /// <summary>
        /// When a row is left while the grid or the bill box has focus, the row is reloaded from
        /// the database. Leaving a grid row that already has a voucher also refreshes the cheque
        /// totals. Both steps are skipped during an F7 refresh.
        /// </summary>
        private void grdPurc_RowValidated(object sender, DataGridViewCellEventArgs e)
        {
            if (lFromF7 == false)
            {
                if (grdPurc.Focused == true || txtBillNoChr.Focused == true)
                {
                    SetGridDataFromDatabase(e.RowIndex);
                }

                if (grdPurc.Focused == true)
                {
                    if (grdPurc.CurrentRow != null)
                    {
                        if (grdPurc.Rows[e.RowIndex].Cells[ColBankId.Name].Value.ToInt32() > 0)
                        {
                            GetAdjUnAdj(txtChqNo.Text.Tostring(), grdPurc.Rows[e.RowIndex].Cells[ColAccId.Name].Value.ToInt32(),
                                grdPurc.Rows[e.RowIndex].Cells[ColChqBankId.Name].Value.ToInt32(), true);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Shows the day's receipt totals at the bottom: the cheque amount from BVR vouchers and
        /// cash from CVR vouchers on the transaction date, with payments excluded. When the serial
        /// number is above 0, only that serial is counted. Both boxes read 0 when nothing matches.
        /// </summary>
        private void GetCashBankAmt()
        {
            using (DataTable TextGetBankCashcmd = new DataTable())
            {
                string cmdRelProject = "";
                TextCashAmt.Text = "0";
                TextChqAmt.Text = "0";
                if(txtSrNo.Text.ToInt32()>0)
                {
                    cmdRelProject = " And isnull(BankMst.SrNo,0) = " + txtSrNo.Text.ToInt32().ToString();
                }

                string GetBankCashcmd = "Select isnull(sum(case when isnull(Mode,'') = 'BVR' then BankMst.Amount else 0 end ),0) BankAmount,"
                + " isnull(sum(case when isnull(Mode,'') = 'CVR' then BankMst.Amount else 0 end),0) CashAmount,"
                + " isnull(BankMst.Mode,'') Mode"
                + " From " + GlobalVars.gCurDatabase + ".dbo.BankMst" +
                " where convert(date,BankMst.Date,106) = " + txtDate.Text.Tostring().v2c("D") +
                " And isnull(Mode,'') IN( 'BVR','CVR')"+ cmdRelProject + " Group by isnull(BankMst.Mode,'')";
                BaseClass.FillTable(TextGetBankCashcmd, GetBankCashcmd);

                // Grouping by mode gives one row per mode, so the totals are summed over every
                // row.
                if (TextGetBankCashcmd.Rows.Count > 0)
                {
                    double nBankAmt = 0, nCashAmt = 0;
                    foreach (DataRow dr in TextGetBankCashcmd.Rows)
                    {
                        nBankAmt = nBankAmt + dr["BankAmount"].ToDouble();
                        nCashAmt = nCashAmt + dr["CashAmount"].ToDouble();
                    }
                    TextChqAmt.Text = nBankAmt.ToString("0.00");
                    TextCashAmt.Text = nCashAmt.ToString("0.00");
                }
            }
        }
        /// <summary>
        /// Reloads one bill from the database by its AdjBillId and copies every column into the
        /// DataRow bound to the grid's current row. An index of -1, or a row without an AdjBillId,
        /// is skipped. The account column follows cMode as in btnRefresh_Click.
        /// </summary>
        private void SetGridDataFromDatabase(int nRowIndex)
        {
            if (nRowIndex == -1)
            {
                return;
            }
            int nAdjBIllId = grdPurc.Rows[nRowIndex].Cells[ColAdjBillId.Name].Value.ToInt32();
            if (nAdjBIllId == 0)
            {
                return;
            }
            string cAcFld = (cMode == "CVP" || cMode == "BVP") ? "CrAcId" : "DrAcId";
            string CmdText = "select Adj.BillNoChr,Adj.VouNo,isnull(Adj.Code,'') Code,isnull(Adj.Entry,'') Entry,Adj.Date,AcMst.AccName,"
               + " isnull(Adj.Amount,0) Amount,(isnull(Adj.ReturnAmt,0) + isnull(Adj.PrevReturnAmt,0)) ReturnAmt,"
               + " round(isnull(Adj.Amount,0) - (isnull(Adj.ReturnAmt,0) + isnull(Adj.PrevReturnAmt,0)),0) as NetBillAmt,"
               + " isnull(Adj.Amount,0) " +
                              " - Round( isnull(Adj.PrevRecAmt,0) + isnull(Adj.RecAmt,0),0) " +
                              " - Round( isnull(Adj.PrevTotLess,0) + isnull(Adj.AcEfctTotLess,0) + isnull(Adj.TotLess,0),2)" +
                              " - Round( isnull(Adj.PrevReturnAmt,0) + isnull(Adj.ReturnAmt,0),2) " +
                              " + Round( isnull(Adj.PrevTotAdd,0) + isnull(Adj.TotAdd,0),2) as NetOsAmt,"
               + " isnull(BankDet.AdjAmt,0) AdjAmt, isnull(BankDet.Fld1Perc,0) Fld1Perc,isnull(BankDet.Fld1Amount,0) Fld1Amount,"
               + " isnull(BankDet.Fld2Perc,0) Fld2Perc,isnull(BankDet.Fld2Amount,0) Fld2Amount,"
               + " isnull(BankDet.Fld3Perc,0) Fld3Perc,isnull(BankDet.Fld3Amount,0) Fld3Amount,"
               + " isnull(BankDet.Fld4Perc,0) Fld4Perc,isnull(BankDet.Fld4Amount,0) Fld4Amount,"
               + " isnull(BankDet.Fld5Perc,0) Fld5Perc,isnull(BankDet.Fld5Amount,0) Fld5Amount,"
               + " isnull(Adj.AdjBillId,0) AdjBillId,isnull(Adj.RecordId,0) RecordId,isnull(Adj.AcEfctTotAdd,0) AcEfctTotAdd,"
               + " isnull(Adj.AcEfctTotLess,0) AcEfctTotLess,isnull(Adj.TotAdd,0) TotAdd,isnull(Adj.TotLess,0) TotLess,"
               + " Round(isnull(Adj.PrevRecAmt,0) + isnull(Adj.RecAmt,0),2) NetRecAmt,"
               + " isnull(Adj.PrevRecAmt,0) PrevRecAmt, isnull(Adj.RecAmt,0) RecAmt,isnull(Adj." + cAcFld + ",0) AccId,"
               + " isnull(Adj.TGAmt,0) TGAmt,isnull(BankDet.BankDetId,0) BankDetId, isnull(BankDet.BankId,0) BankId,"
               + " isnull(AcMst.AcGrpId,0) AcGrpId,isnull(AgentMst.AccId,0) AgentId,"
               + " isnull(BankMst.BookId,0) BookId,isnull(BankMst.VoucherChr,'') VoucherChr,isnull(BankMst.Voucher,0) Voucher,"
               + " isnull(BankMst.SlipNo,0) SlipNo, isnull(BankMst.ChqNo,'') ChqNo,BankMst.ChqDate,isnull(BankMst.ChqBankId,0) ChqBankId from " + GlobalVars.gCurDatabase + ".dbo.AdjBillMst Adj"
               + " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AcMst on Adj." + cAcFld + " = AcMst.AccId"
               + " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AgentMst on AgentMst.AccId = AcMst.AgentId"
               + " left join " + GlobalVars.gCurDatabase + ".dbo.BankDet on BankDet.AdjBillId = Adj.AdjBillId"
               + " left join " + GlobalVars.gCurDatabase + ".dbo.BankMst on BankMst.BankId = BankDet.BankId"
               + " where Adj.AdjBillId = " + nAdjBIllId.ToString();
            using (DataTable Table1 = new DataTable())
            {
                BaseClass.FillTable(Table1, CmdText);
                // Only the first result row is copied, so when the bill has several BankDet rows
                // the first one returned is used. Every column of this query also exists in the
                // refresh query, so each copy finds its column.
                if (Table1.Rows.Count > 0)
                {
                    foreach (DataColumn dc in Table1.Columns)
                    {
                        if (((DataRowView)grdPurc.CurrentRow.DataBoundItem).Row[dc.ColumnName] != null)
                        {
                            ((DataRowView)grdPurc.CurrentRow.DataBoundItem).Row[dc.ColumnName] = Table1.Rows[0][dc.ColumnName];
                        }
                    }
                }
            }

            double AdjAmt = ((from r in grdPurc.Rows.Cast<DataGridViewRow>().ToList()
                              select new
                              {
                                  AdjAmt = r.Cells[ColAdjAmt.Name].Value.ToDecimal()
                              }).Sum(p => p.AdjAmt)).ToDouble();
            double NetOsAmt = ((from r in grdPurc.Rows.Cast<DataGridViewRow>().ToList()
                              select new
                              {
                                  NetOsAmt = r.Cells[ColAcEfctTotAdd.Name].Value.ToDecimal()
                              }).Sum(p => p.NetOsAmt)).ToDouble();
            
        }

        /// <summary>
        /// Keeps the bill number box in step with the grid's current row.
        /// </summary>
        private void grdPurc_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex > -1)
            {
                txtBillNoChr.Text = grdPurc.Rows[e.RowIndex].Cells[ColBillNoChr.Name].Value.Tostring().Trim();
            }
        }

        /// <summary>
        /// Space on a row that already has a voucher opens the bank entry form, passing entry, mode
        /// and BankId as items of a combo, then reloads the row from the database. Enter moves to
        /// the date box.
        /// </summary>
        private void grdPurc_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Space)
            {
                if (grdPurc.CurrentRow != null)
                {
                    int nBankId = grdPurc.CurrentRow.Cells[ColBankId.Name].Value.ToInt32();
                    if(nBankId>0)
                    {
                        object[] aParameters = new object[] { cEntry, cMode, nBankId };
                        ZalverioMultiCombo cDef = new ZalverioMultiCombo();
                        cDef.Items.Add(cEntry);
                        cDef.Items.Add(cMode);
                        cDef.Items.Add(nBankId.Tostring());
                        string cColName = grdPurc.CurrentCell.OwningColumn.Name;
                        int nRowIndex = grdPurc.CurrentRow.Index;

                        BaseClass.OpenForm("Liabrary.frmBankEntry", cDef);
                        EventArgs e1 = new EventArgs();
                        SetGridDataFromDatabase(grdPurc.CurrentRow.Index);
                        return;
                    }
                }
            }
            else
            if (e.KeyCode == Keys.Return)
            {
                txtDate.Focus();
            }
        }

        private void cboEntry_Validated(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// When the cheque number is left, the amount box is kept only if another row already shows
        /// this cheque; otherwise it is cleared before GetAdjUnAdj fills it from any saved voucher
        /// for this cheque. A cheque matching the last saved number, book and bank sets
        /// TextNextSlip to "N", so the bill joins that voucher.
        /// </summary>
        private void txtChqNo_Validating(object sender, CancelEventArgs e)
        {
            if (txtChqNo.Focused == true && grdPurc.CurrentRow != null)
            {
                int nIndex = grdPurc.CurrentRow.Index;
                string ChqNo = ((ZalverioTextBox)sender).Text.Tostring().Trim();
                // Looks for another row, not the current one, that already shows this cheque
                // number.
                var row = (from p in grdPurc.Rows.Cast<DataGridViewRow>().ToList()
                           where p.Index != nIndex && p.Cells[ColChqNo.Name].Value.Tostring().Trim() == ChqNo
                           select new
                           {
                               Index = p.Index,
                               ChqNo = p.Cells[ColChqNo.Name].Value.ToInt32(),
                               ChqBankId = p.Cells[ColChqBankId.Name].Value.ToInt32(),
                           }).FirstOrDefault();
                if(row==null)
                {
                    txtAmount.Text = "";
                }

                GetAdjUnAdj(txtChqNo.Text.Tostring(), grdPurc.Rows[nIndex].Cells[ColAccId.Name].Value.ToInt32(),
                    grdPurc.Rows[nIndex].Cells[ColChqBankId.Name].Value.ToInt32());

                if(txtChqNo.Text.Tostring().Trim()==LastChqNo.Tostring().Trim() && cboBookId.SelectedValue.ToInt32()==LastBookId &&
                    cboChqBankId.SelectedValue.ToInt32()==LastChqBankId.ToInt32())
                {
                    TextNextSlip.Text = "N";
                }
            }
        }

        /// <summary>
        /// Refreshes the cheque totals for a bank book; a cash book returns at once. It sums the
        /// details of vouchers with this cheque number, book and party, and this cheque bank when
        /// one is given. The grouping gives one row per voucher amount, and the first row is used.
        /// The amount box takes the voucher amount, the adjusted box takes its details' total, and
        /// unadjusted is the amount minus the adjusted total and additions.
        /// </summary>
        private void GetAdjUnAdj(string ChqNo, int nAccId, int nChqBankId,bool lFromRowValidated = false)
        {
            DataRowView drv = cboBookId.SelectedItem as DataRowView;
            if(drv!=null && drv["AccType"].Tostring().Trim()=="CASH")
            {
                return;
            }
            using (DataTable Tbl50 = new DataTable())
            {
                string cCondString = " And isnull(AccMst.AccId,0) = " + nAccId.ToString();
                if (nChqBankId > 0)
                {
                    cCondString = cCondString + " And isnull(BankMst.ChqBankId,0) = " + nChqBankId.ToString();
                }
                string Tble50Cmd = "Select isnull(BankMst.Amount,0) Amount,isnull(sum(BankDet.AdjAmt),0) AdjAmt,isnull(sum(BankDet.AcEfctTotAdd),0) AcEfctTotAdd from " + GlobalVars.gCurDatabase + ".dbo.BankDet" +
                    " left join " + GlobalVars.gCurDatabase + ".dbo.BankMst on BankMst.BankId = BankDet.BankId" +
                    " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = BankMst.AccId" +
                    " Where isnull(BankMst.ChqNo,0) = " + ChqNo.ToInt32().ToString() +
                    " And isnull(BankMst.BookId,0) = " + cboBookId.SelectedValue.ToInt32().ToString() + cCondString +
                    " group by isnull(BankMst.Amount,0)";
                BaseClass.FillTable(Tbl50, Tble50Cmd);
                if (Tbl50.Rows.Count > 0)
                {
                    double Amt = Tbl50.Rows[0]["Amount"].ToDouble();

                    DataRowView drv1 = cboBookId.SelectedItem as DataRowView;
                    if (drv1 != null)
                    {
                        if (drv["AccType"].Tostring().Trim().ToUpper() != "CASH")
                        {
                            txtAmount.Text = Amt.ToDouble().ToString("0.00");
                        }
                    }
                    double AdjAmt = Tbl50.Rows[0]["AdjAmt"].ToDouble();
                    double AcEfctTotAdd = Tbl50.Rows[0]["AcEfctTotAdd"].ToDouble();
                    txtTotAdjAmt.Text = AdjAmt.ToDouble().ToString("0.00");
                    txtUnAdjAmt.Text = (Amt - (AdjAmt + AcEfctTotAdd)).ToDouble().ToString("0.00");
                    // While the amount box has focus, an adjustment is capped at the unadjusted
                    // part: a balance of 2000 with 1500 unadjusted gives an adjustment of 1500.
                    if (txtAmount.Focused == true && grdPurc.CurrentRow.Cells[ColNetOsAmt.Name].Value.ToDouble() > txtUnAdjAmt.Text.ToDouble())
                    {
                        txtAdjAmt.Text = txtUnAdjAmt.Text;
                    }
                }
                else
                {
                    // With no saved voucher, the unadjusted part is the typed amount and the
                    // adjustment becomes the row's balance.
                    txtUnAdjAmt.Text = txtAmount.Text;
                    txtAdjAmt.Text = grdPurc.CurrentRow.Cells[ColNetOsAmt.Name].Value.ToDouble().ToString("0.00");
                }

            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Type-ahead search on the read-only bill number column: typed characters build a search
        /// string that FilterGrid uses to jump to a matching row. Enter is ignored, and Tab moves
        /// back to the bill number cell of the same row.
        /// </summary>
        private void grdPurc_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                return;
            }
            if (e.KeyChar == 9)       //Tab
            {
                if (grdPurc.CurrentCell != null && grdPurc.CurrentRow != null)
                {
                    if (grdPurc.CurrentCell.OwningColumn.Name != ColBillNoChr.Name)
                    {
                        grdPurc.CurrentCell = grdPurc[ColBillNoChr.Name, grdPurc.CurrentRow.Index];
                    }
                }
                return;
            }
            if (grdPurc.CurrentCell != null && grdPurc.CurrentCell.ReadOnly == true&&
                grdPurc.CurrentCell.OwningColumn.Name == ColBillNoChr.Name)
            {
                TblSearch.DefaultView.RowFilter = "FldName = " + grdPurc.CurrentCell.OwningColumn.DataPropertyName.v2c();
                // Allowed characters are those in the class, where ",-`" is a range covering
                // digits, capitals and many symbols between those two characters; a space also
                // counts. The first key for a field adds its TblSearch row, and later keys extend
                // it.
                if (Regex.IsMatch(e.KeyChar.ToString(), "[a-zA-Z0-9_@(+).,-`#]+$") || e.KeyChar == ' ')
                {
                    CurCol = grdPurc.CurrentCell.OwningColumn.DataPropertyName;
                    if (TblSearch.DefaultView.Count == 0)
                    {
                        DataRow TblSearchRow = TblSearch.NewRow();
                        TblSearchRow["FldName"] = grdPurc.CurrentCell.OwningColumn.DataPropertyName;
                        if (grdPurc.CurrentCell.OwningColumn.GetType() == typeof(ZalverioComboColumn))
                        {
                            TblSearchRow["SrchString"] = grdPurc.CurrentCell.Value.Tostring();
                        }
                        else
                        {
                            TblSearchRow["SrchString"] = e.KeyChar.ToString();
                        }
                        TblSearch.Rows.Add(TblSearchRow);
                    }
                    else
                    {
                        if (grdPurc.CurrentCell.OwningColumn.GetType() == typeof(ZalverioComboColumn))
                        {
                            TblSearch.DefaultView[0]["SrchString"] = TblSearch.DefaultView[0]["SrchString"].ToString() + grdPurc.CurrentCell.Value.Tostring();
                        }
                        else
                        {
                            TblSearch.DefaultView[0]["SrchString"] = TblSearch.DefaultView[0]["SrchString"].ToString() + e.KeyChar.ToString();
                        }
                    }
                }
                else if (Regex.IsMatch(e.KeyChar.ToString(), "[8\\b]"))
                {
                    // The class [8\b] matches a backspace character, and also the digit 8, which
                    // the first pattern has already taken here. Backspace trims one character from
                    // the search string and Escape clears it.
                    CurCol = grdPurc.CurrentCell.OwningColumn.DataPropertyName;
                    if (TblSearch.DefaultView.Count > 0)
                    {
                        string SrchString = TblSearch.DefaultView[0]["SrchString"].Tostring();
                        int Length = SrchString.Length;
                        if (Length > 0)
                        {
                            if (grdPurc.CurrentCell.OwningColumn.GetType() == typeof(ZalverioComboColumn))
                            {
                                TblSearch.DefaultView[0]["SrchString"] = "";
                            }
                            else
                            {
                                TblSearch.DefaultView[0]["SrchString"] = SrchString.Substring(0, Length - 1);
                            }
                        }
                    }
                }
                else if (e.KeyChar == 27 && TblSearch.DefaultView.Count > 0)
                {
                    TblSearch.DefaultView[0]["SrchString"] = "";
                }
            }
            else if (Regex.IsMatch(e.KeyChar.ToString(), "[8\\b]"))
            {
                // Outside the bill column, a backspace still trims the stored search string.
                if (TblSearch.DefaultView.Count > 0)
                {
                    string SrchString = TblSearch.DefaultView[0]["SrchString"].Tostring();
                    int Length = SrchString.Length;
                    if (Length > 0)
                    {
                        TblSearch.DefaultView[0]["SrchString"] = SrchString.Substring(0, Length - 1);
                    }
                }
            }
            // Filtering follows only for the bill column or when there is no current cell.
            if (grdPurc.CurrentCell == null || (grdPurc.CurrentCell.ReadOnly == true &&
                grdPurc.CurrentCell.OwningColumn.Name == ColBillNoChr.Name))
            {
                FilterGrid(sender);
            }
        }
        /// <summary>
        /// Builds the search text from every non-empty search string, upper-cased and joined with "
        /// And ", and shows a LIKE-style hint in the caption. It then moves to the first row whose
        /// bill number contains the text anywhere; for example, typing "12" can land on "A123". A
        /// null sender clears the strings instead.
        /// </summary>
        private void FilterGrid(object sender)
        {
            string FilterString = "";
            string STextFilter = "";
            string STextFilter1 = "";
            foreach (DataRow dr in TblSearch.Rows)
            {
                if (sender == null)
                {
                    dr["SrchString"] = "";
                }
                else
                {
                    if (dr["SrchString"].Tostring() != "")
                    {
                        if (FilterString != "")
                        {
                            FilterString = FilterString + " And ";
                        }
                        FilterString = FilterString + dr["SrchString"].Tostring().Trim().ToUpper();
                        if (STextFilter != "")
                        {
                            STextFilter = STextFilter + " And ";
                        }
                        // The caption hint looks like "[BillNoChr like 'A12%']".
                        STextFilter = STextFilter + "[" + dr["FldName"].Tostring() + " like '" + dr["SrchString"].Tostring() + "%']";
                        STextFilter1 = STextFilter;
                    }
                }
            }
            this.Text = FormText+" " + STextFilter1;
            if (grdPurc.CurrentCell != null)
            {
                CurCol = "Col" + grdPurc.CurrentCell.OwningColumn.DataPropertyName;
            }
            if (FilterString != "")
            {
                var row = (from p in grdPurc.Rows.Cast<DataGridViewRow>().ToList()
                           where p.Cells[ColBillNoChr.Name].Value.Tostring().Trim().ToUpper().Contains(FilterString)
                           select new
                           {
                               Index = p.Index,
                           }).FirstOrDefault();
                if (row != null)
                {
                    if (row.Index > -1)
                    {
                        grdPurc.CurrentCell = grdPurc[ColBillNoChr.Name, row.Index];
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// The serial number needs a date from 2000 on. A serial already used on that date asks
        /// whether to modify it; answering No resets it to 0 and keeps focus there.
        /// </summary>
        private void txtSrNo_Validated(object sender, EventArgs e)
        {
            if (txtSrNo.Focused == true)
            {
                if (txtDate.Text.ToDateTime().Year < 2000)
                {
                    MessageBox.Show("Please enter date", "Alert Message!");
                    return;
                }
            }
            if (txtSrNo.Focused == true && txtSrNo.Text.ToInt32() > 0)
            {
                using (DataTable Tmp1 =new DataTable())
                {
                    string cmd = "Select isnull(BankId,0) BankId from " + GlobalVars.gCurDatabase + ".dbo.BankMst" +
                        " Where convert(date,BankMst.Date,106) = " + txtDate.Text.ToDateTime().Tostring().v2c("D") +
                        " And isnull(SrNo,0) = " + txtSrNo.Text.ToInt32().ToString();
                    BaseClass.FillTable(Tmp1, cmd);
                    if(Tmp1.Rows.Count>0)
                    {
                        if(MessageBox.Show(this,"This Serial number already found for this dateWant to modify ?",
                            "Alert Message!",MessageBoxButtons.YesNo) == DialogResult.No)
                        {
                            txtSrNo.Text = "0";
                            txtSrNo.Focus();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Leaving the grid ends the search: the caption is restored and all search strings are
        /// dropped.
        /// </summary>
        private void grdPurc_Leave(object sender, EventArgs e)
        {
            this.Text = FormText;
            TblSearch.Rows.Clear();
        }

        /// <summary>
        /// A date before the lock date from gcCompExValidUpto is refused. A date different from the
        /// last saved one starts a new slip and clears the cheque number, amount and bank. The
        /// day's totals are then refreshed.
        /// </summary>
        private void txtDate_Validated(object sender, EventArgs e)
        {
            if(txtDate.Focused==true)
            {
                DateTime LockUpToDate = GlobalVars.gcCompExValidUpto.ToDateTime();
                if (txtDate.Text.ToDateTime() < LockUpToDate)
                {
                    MessageBox.Show("Access Denied \n Can not Transaction activity before : " + LockUpToDate.ToString(), "Software Security");
                    txtDate.Focus();
                    return;
                }

                if (txtDate.Text.ToDateTime() != LastDate)
                {
                    TextNextSlip.Text = "Y";
                    txtChqNo.Text = "";
                    txtAmount.Text = "";
                    cboChqBankId.SelectedIndex = -1;
                }
                GetCashBankAmt();
            }
        }
        /// <summary>
        /// Shows or hides all five add/less column pairs together.
        /// </summary>
        private void MakeAdLsColsVisible(bool lVisible)
        {
            grdPurc.Columns[ColFld1Perc.Name].Visible = grdPurc.Columns[ColFld1Amount.Name].Visible = lVisible;
            grdPurc.Columns[ColFld2Perc.Name].Visible = grdPurc.Columns[ColFld2Amount.Name].Visible = lVisible;
            grdPurc.Columns[ColFld3Perc.Name].Visible = grdPurc.Columns[ColFld3Amount.Name].Visible = lVisible;
            grdPurc.Columns[ColFld4Perc.Name].Visible = grdPurc.Columns[ColFld4Amount.Name].Visible = lVisible;
            grdPurc.Columns[ColFld5Perc.Name].Visible = grdPurc.Columns[ColFld5Amount.Name].Visible = lVisible;
        }
    }

}
