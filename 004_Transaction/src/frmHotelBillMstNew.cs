/*
 * Bills restaurant tables: the user picks a table, and the form loads that table's unprinted bill
 * or starts a new one, and item lines are typed into the lower grid. Each priced line runs
 * UpdateValues, which works out gross, discount, service and extra charges and the SGST and CGST
 * split. Save then writes the SaleMst row and the current SaleDet line straight to the database
 * once the net is above zero. The bill row lives in bindingSource and its lines in
 * bindingSourceDet, joined on SaleId by BindControls, and most handlers read and write
 * bindingSource.Current directly, so a current bill row must exist whenever they run. CallPrint
 * either prints a kitchen ticket that marks the lines printed, or prints the bill and marks it
 * printed, which drops the table from the open list that FillGrid shows.
 */
using Liabrary;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Transaction
{
    /// <summary>
    /// Holds one bill at a time. The class is not partial, so members used here but not declared,
    /// such as aControlCenter, lPrintAlert, MenuName and Param_NewInstance, come from
    /// Liabrary.BaseForm.
    /// </summary>
    public class frmHotelBillMstNew : Liabrary.BaseForm
    {
        /// <summary>
        /// Set by btnView_Click while it moves focus and binds a chosen bill. While it is true,
        /// cboTableId_Validated returns at once, so leaving the table box does not load the table's
        /// open bill over the one being viewed.
        /// </summary>
        private bool lFromView;
        /// <summary>
        /// Account id returned by AddNewAccount for the cash account in the Load handler.
        /// grdSaleDet_CellValidated writes it into AccId, so each bill that gets a priced line is
        /// posted to that account.
        /// </summary>
        private int nDrAcId;
        /// <summary>
        /// Entry and Code come from the constructor and limit the SaleMst lookups, number series,
        /// inserts and print queries, so instances with different values keep separate bills.
        /// </summary>
        private string Entry = "";
        private string Code = "";
        /// <summary>
        /// Set by cboTableId_TextChanged when the user types in the focused table box, and cleared
        /// once a table's bill is loaded. It lets cboTableId_Validated act on typed text even when
        /// the combo no longer has focus.
        /// </summary>
        private bool lFocusOncboTable;

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Read-only list of table numbers that still have an unprinted bill; FillGrid fills it.
        /// </summary>
        private Liabrary.ZalverioDataGridView grdSale;
        private Liabrary.ZalverioLabel zalverioLabel1;
        private Liabrary.ZalverioButton btnTableTransfer;
        private Liabrary.ZalverioLabel zalverioLabel7;
        private Liabrary.ZalverioMaskTextBox txtInvDt;
        private Liabrary.ZalverioTextBox txtInvNo;
        private Liabrary.ZalverioLabel zalverioLabel8;
        /// <summary>
        /// Line grid bound to bindingSourceDet. Its hidden SaleDetId column holds the database id
        /// of a saved line, and Save uses that id to choose between update and insert.
        /// </summary>
        private Liabrary.ZalverioDataGridView grdSaleDet;
        private Liabrary.ZalverioTextBox txtNetAmt;
        private Liabrary.ZalverioLabel zalverioLabel16;
        private Liabrary.ZalverioTextBox txtCstAmt;
        private Liabrary.ZalverioTextBox txtCstPer;
        private Liabrary.ZalverioLabel zalverioLabel15;
        private Liabrary.ZalverioTextBox txtLessAmt;
        private Liabrary.ZalverioTextBox txtLessPer;
        private Liabrary.ZalverioLabel zalverioLabel14;
        private Liabrary.ZalverioTextBox txtTGAmt;
        private Liabrary.ZalverioLabel zalverioLabel13;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton btnPrint;
        private System.Windows.Forms.ToolStripButton btnClose;
        private System.Windows.Forms.ToolStripButton btnView;
        /// <summary>
        /// Table picker. Its Validated handler loads or starts the table's bill, and its value also
        /// filters the item list in FillGridCombo and the GST rates in UpdateValues.
        /// </summary>
        private Liabrary.ZalverioMultiCombo cboTableId;
        private Liabrary.ZalverioTextBox txtAddAmt;
        private Liabrary.ZalverioTextBox txtAddPer;
        private Liabrary.ZalverioLabel zalverioLabel2;
        /// <summary>
        /// Disabled in Load. The book is taken from the chosen table's BookId in
        /// cboTableId_Validated. Invoice and serial numbers need it, and Save needs it before it
        /// writes anything.
        /// </summary>
        private Liabrary.ZalverioMultiCombo cboBookId;
        private Liabrary.ZalverioLabel zalverioLabel3;
        private Liabrary.ZalverioTextBoxColumn ColTableNo;
        private Liabrary.ZalverioTextBox txtDueDays;
        private Liabrary.ZalverioLabel zalverioLabel4;
        private Liabrary.ZalverioTextBoxColumn ColSrNo;
        private Liabrary.ZalverioComboColumn ColItemCode;
        private Liabrary.ZalverioComboColumn colItemId;
        /// <summary>
        /// Shown under the header Qty. Save writes this one value into both the Weight and the Qty
        /// columns of SaleDet.
        /// </summary>
        private Liabrary.ZalverioTextBoxColumn ColWeight;
        private Liabrary.ZalverioTextBoxColumn ColRate;
        private Liabrary.ZalverioTextBoxColumn colAmt;
        private Liabrary.ZalverioTextBoxColumn ColSaleDetId;
        private Liabrary.ZalverioTextBox txtTCGstAmt;
        private Liabrary.ZalverioTextBox txtCGstPer;
        private Liabrary.ZalverioLabel zalverioLabel5;
        private Liabrary.ZalverioTextBox txtTSGstAmt;
        private Liabrary.ZalverioTextBox txtSGstPer;
        private Liabrary.ZalverioLabel zalverioLabel6;

        /// <summary>
        /// Master source: the SaleMst table with the current bill as its only row. Handlers cast
        /// Current to DataRowView and write totals straight into it.
        /// </summary>
        private BindingSource bindingSource = new BindingSource();
        /// <summary>
        /// Detail source chained to bindingSource through the SaleMstSaleDet relation, so it lists
        /// only the lines of the current bill.
        /// </summary>
        private BindingSource bindingSourceDet = new BindingSource();
        private BindingNavigator bindingNavigator = new BindingNavigator();
        /// <summary>
        /// ENTRY and CODE are stored before Load runs, because the queries started from the Load
        /// handler, through BindControls and FillGrid, already filter on them.
        /// </summary>
        public frmHotelBillMstNew(string ENTRY, string CODE)
        {
            InitializeComponent();
            this.Entry = ENTRY;
            this.Code = CODE;
        }

        /// <summary>
        /// Prepares the form in a fixed order. Stray detail rows are deleted and settings are read,
        /// then the table list is loaded and the saved layout applied. Only after that does
        /// BindControls(0, 0) create a blank bill, because it reads the table combo and the grid
        /// columns.
        /// </summary>
        private void frmHotelBillMst_Load(object sender, EventArgs e)
        {
            // Detail rows whose SaleId, with null read as 0, matches no SaleMst SaleId are removed
            // before anything is shown.
            string cSQL = "delete from " + Liabrary.GlobalVars.gCurDatabase + ".dbo.saledet where isnull(Saleid,0) not in ( select isnull(SaleId,0) from " + Liabrary.GlobalVars.gCurDatabase + ".dbo.SaleMst)";
            Liabrary.BaseClass.ExecuteSQL(cSQL);
            // The Persons box is hidden and kept out of the tab order, so the DueDays branches in
            // BindControls, which test Visible, do not run while it stays hidden.
            txtDueDays.Visible = txtDueDays.TabStop = false;

            // Tab skips the serial number, item name, rate and amount columns, so keyboard entry
            // moves between the code and quantity cells. The automatic Tab in cboGridItemUpdate
            // also depends on colItemId.TabStop.
            ColSrNo.TabStop = colItemId.TabStop = ColRate.TabStop = colAmt.TabStop = false;

            // Fills lPrintAlert and the other flags before any print can run; CallPrint reads
            // lPrintAlert.
            FillControlCenterArray();
            // Neither list drops open by itself. With the code column's OpenList false,
            // grdSaleDet_CellValidating also checks typed codes against the list.
            cboTableId.lOpenList = false;
            ColItemCode.OpenList = false;

            grdSale.AutoGenerateColumns = false;
            grdSaleDet.AutoGenerateColumns = false;
            // The returned id becomes the AccId of priced bills; see nDrAcId.
            nDrAcId = Liabrary.BaseClass.AddNewAccount("CASH A/C", "CASH", "CASH BALANCE IN HAND", "");
            cboBookId.Enabled = false;

            DataTable dtblTable = new DataTable();
            // Each table carries its BookId, with null returned as 0. cboTableId_Validated reads
            // it back from the selected item to set the bill's book.
            cSQL = "select TableNo,TableId,isnull(BookId,0) BookId from " + Liabrary.GlobalVars.gCurDatabase  + ".dbo.TableMst order by TableNo";
            Liabrary.BaseClass.FillTable(dtblTable, cSQL);
            this.cboTableId.DataSource = dtblTable;
            this.cboTableId.DisplayMember = "TableNo";
            this.cboTableId.ValueMember = "TableId";
            // Nothing is selected at start, so a first Validated pass with no typed text finds no
            // table and only keeps focus on the box.
            cboTableId.SelectedIndex = -1;

            Liabrary.BaseClass.SetGridFromXML(this.Name, grdSaleDet.Name, grdSaleDet);
            Liabrary.BaseClass.SetFormFromXML(this.Name, this);
            BindControls(0, 0);
            // BindControls already adds a row when the master table is empty. This is a second
            // guard so that the current row later handlers need does exist.
            if (this.bindingSource.Current == null)
            {
                this.bindingSource.AddNew();
            }
            // A date whose year is below 1911 is replaced by today's date. GetInvNo, GetSerialNo
            // and UpdateValues use the same test.
            if (txtInvDt.Text.ToDateTime().Year < 1911)
            {
                txtInvDt.Text = DateTime.Now.ToShortDateString();
            }

            this.btnTableTransfer.Visible = false;
        }

        /// <summary>
        /// Empties both sources and the table selection. Controls are unbound first, so none stays
        /// tied to rows that are being dropped. BindControls calls this before loading, and the
        /// PageUp, End and Home keys call it to leave the current bill.
        /// </summary>
        private void ClearBindingsource()
        {
            Liabrary.BaseClass.UnBindControls(this.Controls);
            this.bindingSource.DataSource = null;
            this.bindingSource.Clear();
            this.bindingSourceDet.DataSource = null;
            this.bindingSourceDet.Clear();
            this.cboTableId.SelectedIndex = -1;
        }

        /// <summary>
        /// Loads bill nId with its lines into a DataSet joined on SaleId; 0 gives an empty table
        /// and therefore a new blank bill. It binds the form and grid to that set, then refreshes
        /// the item list and the open-table list. When nTableId is above 0 it is put back into the
        /// table combo after binding, because binding sets the controls from the row.
        /// </summary>
        private void BindControls(int nId = 0, int nTableId = 0)
        {
            ClearBindingsource();

            DataTable dtblMst = new DataTable();
            dtblMst.Clear();
            string cSQL = "Select isnull(SaleMst.BookId,0) BookId,isnull(SaleMst.TableId,0) TableId, isnull(SaleMst.SerialNo,0) SerialNo, isnull(SaleMst.InvNo,0) InvNo, SaleMst.InvDt,isnull(SaleMst.TGAmt,0) TGAmt, isnull(SaleMst.LessPer,0) LessPer,isnull(SaleMst.LessAmt,0) LessAmt, isnull(SaleMst.CstPer,0) CstPer,isnull(SaleMst.CstAmt,0) CstAmt, isnull(SaleMst.AddPer,0) AddPer,isnull(SaleMst.AddAmt,0) AddAmt,isnull(SaleMst.NetAmt,0) NetAmt, isnull(SaleMst.RecAmt,0) RecAmt,isnull(SaleMst.Status,'') Status,isnull(SaleMst.DueDays,0) DueDays, isnull(SaleMst.Entry,'') Entry,isnull(SaleMst.Code,'') Code,isnull(SaleMst.AccId,0) AccId, isnull(SaleMst.TSGstAmt,0) TSGstAmt,isnull(SaleMst.TCGstAmt,0) TCGstAmt,isnull(SaleMst.TIGstAmt,0) TIGstAmt, isnull(SaleMst.SGstPer,0) SGstPer,isnull(SaleMst.CGstPer,0) CGstPer, isnull(SaleMst.gAmt0,0) gAmt0,isnull(SaleMst.gAmt5,0) gAmt5,isnull(SaleMst.gAmt12,0) gAmt12, isnull(SaleMst.gAmt18,0) gAmt18,isnull(SaleMst.gAmt28,0) gAmt28, isnull(SaleMst.SGst0Amt,0) SGst0Amt,isnull(SaleMst.CGst0Amt,0) CGst0Amt,isnull(SaleMst.IGst0Amt,0) IGst0Amt, isnull(SaleMst.SGst5Amt,0) SGst5Amt,isnull(SaleMst.CGst5Amt,0) CGst5Amt,isnull(SaleMst.IGst5Amt,0) IGst5Amt, isnull(SaleMst.SGst12Amt,0) SGst12Amt,isnull(SaleMst.CGst12Amt,0) CGst12Amt,isnull(SaleMst.IGst12Amt,0) IGst12Amt, isnull(SaleMst.SGst18Amt,0) SGst18Amt,isnull(SaleMst.CGst18Amt,0) CGst18Amt,isnull(SaleMst.IGst18Amt,0) IGst18Amt, isnull(SaleMst.SGst28Amt,0) SGst28Amt,isnull(SaleMst.CGst28Amt,0) CGst28Amt,isnull(SaleMst.IGst28Amt,0) IGst28Amt, isnull(SaleMst.SaleId,0) SaleId from "+ Liabrary.GlobalVars.gCurDatabase + ".dbo.SaleMst where isnull(SaleMst.SaleId,0) = " + nId.ToString();
            Liabrary.BaseClass.FillTable(dtblMst, cSQL);

            DataTable dtblDet = new DataTable();
            dtblDet.Clear();
            // These table names must match the names used in the relation and DataMember settings
            // below.
            dtblMst.TableName = "SaleMst";
            dtblDet.TableName = "SaleDet";
            // Only the lines with the same SaleId are loaded. The relation below then exposes them
            // as the child list of the master row.
            cSQL = "Select isnull(SaleDet.SrNo,0) SrNo,isnull(SaleDet.ItemId,0) ItemId, isnull(SaleDet.Weight,0) Weight,isnull(SaleDet.Rate,0) Rate, isnull(SaleDet.Amt,0) Amt,isnull(SaleDet.SaleId,0) SaleId,isnull(SaleDet.SaleDetId,0) SaleDetId from " + Liabrary.GlobalVars.gCurDatabase + ".dbo.SaleDet where isnull(SaleDet.SaleId,0) = " + nId.ToString();
            Liabrary.BaseClass.FillTable(dtblDet, cSQL);

            DataSet dst = new DataSet();
            dst.Clear();
            dst.Tables.Add(dtblMst);
            dst.Tables.Add(dtblDet);

            // The relation name SaleMstSaleDet is the DataMember of bindingSourceDet; renaming one
            // without the other breaks the detail binding.
            DataRelation relation = new DataRelation("SaleMstSaleDet", dst.Tables["SaleMst"].Columns["SaleId"], dst.Tables["SaleDet"].Columns["SaleId"]);
            dst.Relations.Add(relation);

            // Current of this source is the loaded bill row, or the blank row added further down.
            bindingSource.DataSource = dst;
            bindingSource.DataMember = "SaleMst";
            // Chaining the detail source to bindingSource, not to the DataSet, makes it follow the
            // master's current row.
            bindingSourceDet.DataSource = bindingSource;
            bindingSourceDet.DataMember = "SaleMstSaleDet";
            // Removing the handler before adding it keeps exactly one subscription, however many
            // times BindControls runs.
            bindingSourceDet.AddingNew -= new System.ComponentModel.AddingNewEventHandler(this.bindingSourceDet_AddingNew);
            bindingSourceDet.AddingNew += new System.ComponentModel.AddingNewEventHandler(this.bindingSourceDet_AddingNew);
            grdSaleDet.DataSource = bindingSourceDet;
            grdSaleDet.Columns[ColSaleDetId.Name].Visible = false;
            txtNetAmt.ReadOnly = txtTGAmt.ReadOnly = true;
            txtNetAmt.TabStop = txtTGAmt.TabStop = false;
            // Serial number and amount are computed in grdSaleDet_CellValidated, so they cannot be
            // typed.
            grdSaleDet.Columns[ColSrNo.Name].ReadOnly = grdSaleDet.Columns[colAmt.Name].ReadOnly =  true;
            // Both branches apply only while txtDueDays is visible. A bill that already has a
            // value skips the box with a Tab, and one with 0 gets focus there when the table box
            // had it.
            if (txtDueDays.Visible && txtDueDays.Text.ToInt32() > 0 && cboTableId.Focused)
            {
                txtDueDays.TabStop = false;
                System.Windows.Forms.SendKeys.Send("{TAB}");
            }
            else if (txtDueDays.Visible && txtDueDays.Text.ToInt32() == 0)
            {
                txtDueDays.TabStop = true;
                if (cboTableId.Focused)
                {
                    txtDueDays.Focus();
                }
            }
            // Runs only when a bill row exists and a table was asked for; binding can change it
            // again, so it is rechecked below.
            if (bindingSource.Current != null && nTableId > 0)
            {
                cboTableId.SelectedValue = nTableId;
            }
            // With nId 0 the master query returns no rows, so a blank bill row is added here.
            if (bindingSource.Current == null && bindingSource.Count == 0)
            {
                bindingSource.AddNew();
                // Mono raises no CurrentChanged when a list's first item is added, so the lines are moved onto the new bill here.
                bindingSource.ResetBindings(false);
            }
            // Each form control is bound to the matching column of the current master row through
            // the base-class binder.
            Liabrary.BaseClass objBase = new Liabrary.BaseClass();
            List<System.Windows.Forms.Control> lstControl = new List<System.Windows.Forms.Control>();

            objBase.BindControls(Controls, bindingSource, lstControl, true);
            
            // If binding left the combo on another value, such as the empty TableId of a new bill,
            // the requested table is selected again.
            if (cboTableId.SelectedValue.ToInt32() != nTableId && nTableId > 0)
            {
                cboTableId.SelectedValue = nTableId;
            }
            // A DueDays that reads as 0 is stored as a real 0 in both the row and the box, so Save
            // writes a number.
            if (bindingSource.Current != null && ((DataRowView)bindingSource.Current)["DueDays"].ToInt32() == 0)
            {
                ((DataRowView)bindingSource.Current)["DueDays"] = 0;
                txtDueDays.Text = "0";
            }

            // The item list depends on the table that is now selected, so it is refilled after the
            // table is restored; then the open-table list is refreshed.
            FillGridCombo();
            FillGrid();
            grdSaleDet.Columns[ColSaleDetId.Name].Visible = false;
            txtNetAmt.ReadOnly = txtTGAmt.ReadOnly = true;
            txtNetAmt.TabStop = txtTGAmt.TabStop = false;
        }

        /// <summary>
        /// Runs when a detail item is about to be added. While the grid has focus and its row count
        /// equals the source count, and the source is not empty, the source's last item is removed
        /// before the new one is added.
        /// </summary>
        private void bindingSourceDet_AddingNew(object sender, System.ComponentModel.AddingNewEventArgs e)
        {
            if (grdSaleDet.Focused && grdSaleDet.Rows.Count == bindingSourceDet.Count && bindingSourceDet.Count > 0)
            {
                bindingSourceDet.RemoveAt(bindingSourceDet.Count - 1);
            }
        }

        /// <summary>
        /// Loads the bill for the table just chosen, but only when the combo has focus or text was
        /// typed into it. A selected table loads its unprinted bill for this Entry and Code, or a
        /// new bill when there is none. Typed text with no match in the list is looked up by table
        /// number. Otherwise focus returns to the combo while the bill has no lines.
        /// </summary>
        private void cboTableId_Validated(object sender, EventArgs e)
        {

            // Skipped during btnView_Click, which binds the viewed bill itself.
            if (lFromView)
            {
                return;
            }
            Liabrary.ZalverioMultiCombo cbo = (Liabrary.ZalverioMultiCombo)sender;

            // The loop repeats only through the continue below, after a typed table number has
            // been turned into a selection.
            while (true)
            {
                // A table is selected and the change came from the user. lFocusOncboTable is
                // cleared here, so later passes act only while the combo has focus.
                if ((((Liabrary.ZalverioMultiCombo)sender).Focused || lFocusOncboTable) && cbo.SelectedValue.ToInt32() > 0)
                {
                    lFocusOncboTable = false;
                    int nTableId = cbo.SelectedValue.ToInt32();
                    // The table's book comes from the combo's own data row, which the Load handler
                    // filled.
                    int nBookId = ((System.Data.DataRowView)(cbo as System.Windows.Forms.ComboBox).SelectedItem)["BookId"].ToInt32();
                    int nId = 0;
                    using (DataTable dtbl = new DataTable())
                    {
                        // Only a bill not yet printed counts as open. Once CallPrint sets IsPrint
                        // to Y, the next choice of that table starts a new bill. If several open
                        // bills match, the first row returned is used.
                        string cSQL = "Select isnull(SaleId,0) SaleId from " + Liabrary.GlobalVars.gCurDatabase + ".dbo.SaleMst Where isnull(TableId,0) = " + cbo.SelectedValue.ToInt32().ToString() + " And isnull(Entry,'') = " + Liabrary.BaseClass.v2c(Entry) + " And isnull(Code,'') = " +
                                       Liabrary.BaseClass.v2c(Code) + " And isnull(IsPrint,'') <> 'Y'";
                        Liabrary.BaseClass.FillTable(dtbl, cSQL);
                        if (dtbl.Rows.Count > 0)
                        {
                            nId = dtbl.Rows[0]["SaleId"].ToInt32();
                        }
                    }

                    // nId 0 gives a new blank bill. The table id is written into the row
                    // afterwards because a new row has none.
                    BindControls(nId, nTableId);
                    cbo.SelectedValue = nTableId;
                    ((DataRowView)bindingSource.Current)["TableId"] = nTableId;

                    // A table without a book leaves BookId at 0. Unless the book box holds a
                    // value, Save then writes nothing for the bill.
                    if (nBookId > 0)
                    {
                        cboBookId.SelectedValue = nBookId;
                        ((DataRowView)bindingSource.Current)["BookId"] = nBookId;
                    }
                    // With the Persons box out of the tab order, focus goes to column 1, the item
                    // code, of the grid's last row so entry can go on.
                    if (txtDueDays.TabStop == false && grdSaleDet.Rows.Count > 0)
                    {
                        grdSaleDet.CurrentCell = grdSaleDet[1, grdSaleDet.Rows.Count - 1];
                    }
                    return;
                }
                // Text was typed but no table is selected, so the table is looked up by its
                // number.
                if (cbo.Text.ToString().Trim() != "" && lFocusOncboTable)
                {
                    using (DataTable dtbl = new DataTable())
                    {
                        string cSQL = "Select isnull(TableId,0) TableId from " + Liabrary.GlobalVars.gCurDatabase + ".dbo.TableMst Where isnull(TableNo,'') = " + Liabrary.BaseClass.v2c(cbo.Text.ToString().Trim());
                        Liabrary.BaseClass.FillTable(dtbl, cSQL);
                        bool lRes = false;
                        if (dtbl.Rows.Count > 0)
                        {
                            // Selecting the found table and looping again lets the first branch
                            // load its bill, because lFocusOncboTable is still set.
                            if (cbo.SelectedValue.ToInt32() != dtbl.Rows[0]["TableId"].ToInt32())
                            {
                                cbo.SelectedValue = dtbl.Rows[0]["TableId"].ToInt32();
                                continue;
                            }
                            // lRes is set both when the number is unknown and when the found id is
                            // already selected, which the first branch did not accept; both cases
                            // show the message.
                            lRes = true;
                        }
                        else
                        {
                            lRes = true;
                        }
                        if (lRes)
                        {
                            MessageBox.Show("Table Number not found", "Alert Message!");
                            // The selection is cleared and focus returned, so a valid table has to
                            // be entered.
                            cbo.SelectedIndex = -1;
                            cbo.Focus();
                        }
                    }
                    return;
                }
                // With no table chosen and nothing typed, focus stays on the table box while the
                // bill is empty.
                if (bindingSourceDet.Count == 0)
                {
                    cbo.Focus();
                }
                return;
            }

        }

        /// <summary>
        /// Fills the item-code and item-name columns from the menu of the selected table: table to
        /// menu, menu lines for the rate, items for code and name. With no table selected the
        /// filter is dropped and the menu items of every table are listed, so an item can appear
        /// more than once. cboGridItemUpdate and grdSaleDet_CellValidated later read SaleRate,
        /// CstPer, AddPer, LessPer and TaxFree from these rows.
        /// </summary>
        private void FillGridCombo()
        {
            DataTable dtbl = new DataTable();
            dtbl.Clear();
            string cTableFilter = "";
            if (cboTableId.SelectedValue.ToInt32() > 0)
            {
                cTableFilter = cTableFilter + " where isnull(TableMst.TableId,0) = " + cboTableId.SelectedValue.ToInt32().ToString();
            }
            // The left joins keep tables that have no menu or no menu lines; such rows come back
            // with an empty code and ItemId 0.
            string cSQL = "Select isnull(ItemMst.ItemCode,'') ItemCode,isnull(ItemMst.ItemName,'') ItemName, isnull(HotelMenuDet.Rate,0) SaleRate,isnull(HotelMenuMst.CstPer,0) CstPer,isnull(HotelMenuMst.AddPer,0) AddPer, ItemMst.TaxFree,isnull(HotelMenuMst.LessPer,0) LessPer, isnull(ItemMst.ItemId,0) ItemId from " + Liabrary.GlobalVars.gCurDatabase + ".dbo.TableMst " +
                          "left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.HotelMenuMst on HotelMenuMst.HotelMenuId = TableMst.HotelMenuId " +
                          " left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo. HotelMenuDet on HotelMenuDet.HotelMenuId = HotelMenuMst.HotelMenuId" +
                          " left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.ItemMst on ItemMst.ItemId = HotelMenuDet.ItemId " + cTableFilter + " order by isnull(ItemMst.ItemCode,'')";
            Liabrary.BaseClass.FillTable(dtbl, cSQL);
            // Both columns share one DataTable keyed on ItemId and are bound to the same ItemId
            // field, so picking a code shows the matching name and the reverse.
            this.ColItemCode.DataSource = dtbl;
            ColItemCode.DisplayMember = "ItemCode";
            ColItemCode.ValueMember = "ItemId";
            ColItemCode.DataSource = dtbl;
            List<string> SQLQuery = new List<string> { cSQL };
            ColItemCode.SQLQuery = SQLQuery;

            this.colItemId.DataSource = dtbl;
            colItemId.DisplayMember = "ItemName";
            colItemId.ValueMember = "ItemId";
            colItemId.SQLQuery = SQLQuery;
        }

        /// <summary>
        /// Gives the bill an invoice number only when the box holds 0, from GetMaxNumber on
        /// SaleMst.InvNo limited to this Entry, Code and book, so each book keeps its own series. A
        /// bill that already has a number keeps it. It also writes the date into the row, replacing
        /// a year below 1911 with today. It needs a current master row.
        /// </summary>
        private void GetInvNo(int nBookId)
        {

            if (txtInvNo.Text.ToInt32() == 0)
            {
                string cCondStr = " Where isnull(Entry,'') = " + Liabrary.BaseClass.v2c(Entry) + " And isnull(Code,'') = " + Liabrary.BaseClass.v2c(Code) + " And isnull(BookId,0) = " + nBookId.ToString();
                // GetMaxNumber gets the table, the column and a where clause. Its result goes
                // straight into the box and the row.
                int nMaxNo = Liabrary.BaseClass.GetMaxNumber("SaleMst", "InvNo", cCondStr);
                txtInvNo.Text = nMaxNo.ToString();
                ((DataRowView)bindingSource.Current)["InvNo"] = txtInvNo.Text.ToInt32();
            }
            if (txtInvDt.Text.ToDateTime().Year < 1911)
            {
                txtInvDt.Text = DateTime.Now.ToShortDateString();
            }
            ((DataRowView)bindingSource.Current)["InvDt"] = txtInvDt.Text.ToDateTime();
        }

        /// <summary>
        /// Fills SerialNo only while the row's value is 0, from GetMaxNumber on SerialNo limited to
        /// this Entry, Code, book and the date in txtInvDt, so the serial series is separate for
        /// each day and book. Save relies on that date and serial pair to find the SaleId of a bill
        /// it has just inserted.
        /// </summary>
        private void GetSerialNo(int nBookId)
        {
            if (bindingSource.Current != null)
            {
                if (txtInvDt.Text.ToDateTime().Year < 1911)
                {
                    txtInvDt.Text = DateTime.Now.ToShortDateString();
                }
                ((DataRowView)bindingSource.Current)["InvDt"] = txtInvDt.Text.ToDateTime();

                if (((DataRowView)bindingSource.Current)["SerialNo"].ToInt32() == 0)
                {
                    // convert(date, ...) drops the time part, so all bills of the same day match
                    // the typed date.
                    string cCondStr = " Where isnull(Entry,'') = " + Liabrary.BaseClass.v2c(Entry) + "" +
                                      " And isnull(Code,'') = " + Liabrary.BaseClass.v2c(Code) + "" +
                                      " And convert(date,InvDt,106) = " + Liabrary.BaseClass.v2c(txtInvDt.Text.ToString(), "D") +
                                      " And isnull(BookId,0) = " + nBookId.ToString();

                    int nMaxNo = Liabrary.BaseClass.GetMaxNumber("SaleMst", "SerialNo", cCondStr);
                    ((DataRowView)bindingSource.Current)["SerialNo"] = nMaxNo;
                }
            }
        }

        /// <summary>
        /// Runs cleanup deletes before refreshing the open-table list. It first removes zero-amount
        /// lines of items not marked tax free, in bills with Entry SALE and Code RSAL. Then it
        /// removes each SaleMst row of this Entry and Code that has no lines left. The grid then
        /// lists the table numbers of unprinted bills. BindControls runs it, and so does leaving or
        /// printing a bill from the keyboard.
        /// </summary>
        private void FillGrid()
        {
            // Tax-free items are kept even at amount 0, which matches grdSaleDet_CellValidated
            // pricing them without a rate.
            Liabrary.BaseClass.ExecuteSQL("Delete from " + Liabrary.GlobalVars.gCurDatabase + ".dbo.SaleDet where (isnull(SaleDet.Amt, 0) = 0 And isnull(SaleDet.ItemId, 0) In ( select isnull(ItemId, 0) from " + Liabrary.GlobalVars.gCurDatabase + ".dbo.ItemMst where isnull(ItemMst.ItemId, 0) = SaleDet.ItemId and ItemMst.TaxFree <> 'true')) " +
                                                                                                                          "And isnull(SaleDet.SaleId,0) In (Select SaleId from "+ Liabrary.GlobalVars.gCurDatabase + ".dbo.SaleMst where isnull(SaleMst.Entry, '') = 'SALE' And isnull(SaleMst.Code, '') = 'RSAL')");
            using (DataTable dtbl = new DataTable())
            {
                // The left join with SaleDet.SaleId read as 0 picks master rows that have no lines
                // at all; each one is deleted separately.
                string cSQL = "select isnull(SaleMst.Entry,'') Entry,isnull(SaleMst.SaleId,0) SaleId from " + Liabrary.GlobalVars.gCurDatabase + ".dbo.SaleMst left join "+ Liabrary.GlobalVars.gCurDatabase + ".dbo.SaleDet on SaleDet.SaleId = SaleMst.SaleId where isnull(SaleDet.SaleId,0) = 0 And isnull(SaleMst.Entry,'') = " + Liabrary.BaseClass.v2c(Entry) + " And isnull(SaleMst.code,'') = " + Liabrary.BaseClass.v2c(Code);
                Liabrary.BaseClass.FillTable(dtbl, cSQL);
                foreach (DataRow dr in dtbl.Rows)
                {
                    Liabrary.BaseClass.ExecuteSQL("Delete from " + Liabrary.GlobalVars.gCurDatabase + ".dbo.SaleMst where isnull(SaleMst.SaleId,0) = " + dr["SaleId"].ToInt32().ToString());
                }
            }
           
            DataTable dtblTable = new DataTable();
            // A table with more than one open bill is listed once per bill, and tables with no
            // open bill are not listed.
            string cTable = "Select isnull(TableMst.TableNo,'') TableNo from "+ Liabrary.GlobalVars.gCurDatabase + ".dbo.SaleMst left join "+ Liabrary.GlobalVars.gCurDatabase + ".dbo.TableMst on TableMst.TableId = SaleMst.TableId where isnull(SaleMst.IsPrint,'') <> 'Y' And isnull(SaleMst.Entry,'') = " + Liabrary.BaseClass.v2c(Entry) + " And isnull(SaleMst.Code,'') = " + Liabrary.BaseClass.v2c(Code) + " order by isnull(TableMst.TableNo,'')";
            Liabrary.BaseClass.FillTable(dtblTable, cTable);
                grdSale.DataSource = dtblTable;
            grdSale.TabStop = false;
            grdSale.ReadOnly = true;
        }

       

        /// <summary>
        /// Recomputes the whole bill from the grid and stores every total in the current master
        /// row, then calls Save when the net is above 0. lFromGrid is passed on so that only calls
        /// from line editing also write the current line. It reads and writes bindingSource.Current
        /// throughout, so a current master row must exist.
        /// </summary>
        private void UpdateValues(bool lFromGrid = false)
        {
            double gAmt = 0;
            double nSGstPer = 0;
            double nCGstPer = 0;
            // The GST rates come from the GST record of the selected table's menu. With no table
            // or no record, both stay 0 and no GST is charged.
            if (cboTableId.SelectedValue.ToInt32() > 0)
            {
                using (DataTable dtbl = new DataTable())
                {
                    string cSQL = "Select isnull(GstMst.SGstPer,0) SGstPer,isnull(GstMst.CGstPer,0) CGstPer From " + Liabrary.GlobalVars.gCurDatabase + ".dbo.TableMst left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.HotelMenuMst on HotelMenuMst.HotelMenuId = TableMst.HotelMenuId left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.GstMst on GstMst.GstId = HotelMenuMst.GstId where isnull(TableMst.TableId,0) = " + cboTableId.SelectedValue.ToInt32().ToString();
                    Liabrary.BaseClass.FillTable(dtbl, cSQL);
                    if (dtbl.Rows.Count > 0)
                    {
                        nSGstPer = dtbl.Rows[0]["SGstPer"].ToDouble();
                        nCGstPer = dtbl.Rows[0]["CGstPer"].ToDouble();

                    }
                }

            }
           
            // Gross is the sum of the Amount cells of the grid rows.
            gAmt = grdSaleDet.Rows.Cast<DataGridViewRow>().Sum(p => p.Cells[colAmt.Name].Value.ToDouble()).ToDouble();
            txtTGAmt.Text = gAmt.ToString("0.00");
            ((DataRowView)bindingSource.Current)["TGAmt"] = gAmt;

            // The discount amount is worked from the percent when the amount is 0 or a percent is
            // set, so a set percent overrides a typed amount; a gross of 500 at 10 percent gives
            // 50.00. The service and extra amounts below are recomputed only while their amount is
            // still 0, so once set they stay fixed when the gross changes.
            if ((txtLessAmt.Text.ToDouble() == 0d) || (txtLessPer.Text.ToDouble() > 0d))
            {
                txtLessAmt.Text = Math.Round(txtLessPer.Text.ToDouble() * txtTGAmt.Text.ToDouble() / 100, 2).ToString("0.00");
            }
            ((DataRowView)bindingSource.Current)["LessAmt"] = txtLessAmt.Text.ToDouble();

            if (txtCstAmt.Text.ToDouble() == 0d)
            {
                txtCstAmt.Text = Math.Round(txtCstPer.Text.ToDouble() * txtTGAmt.Text.ToDouble() / 100, 2).ToString("0.00");
            }
            ((DataRowView)bindingSource.Current)["CstAmt"] = txtCstAmt.Text.ToDouble();

            if (txtAddAmt.Text.ToDouble() == 0d)
            {
                txtAddAmt.Text = Math.Round(txtAddPer.Text.ToDouble() * txtTGAmt.Text.ToDouble() / 100, 2).ToString("0.00");
            }
            ((DataRowView)bindingSource.Current)["AddAmt"] = txtAddAmt.Text.ToDouble();

            // Charges minus discount are added to the gross, and the result is rounded to whole
            // units with halves away from zero. Example: gross 500, discount 50, service 25 at 5
            // percent and extra 0 give 500 + 25 - 50 = 475.
            double nHAmt = ((DataRowView)bindingSource.Current)["CstAmt"].ToDouble() + ((DataRowView)bindingSource.Current)["AddAmt"].ToDouble() - ((DataRowView)bindingSource.Current)["LessAmt"].ToDouble();
            gAmt = Math.Round((gAmt + nHAmt),0,MidpointRounding.AwayFromZero);

            double nSGstAmt = 0;
            double nCGstAmt = 0;

            ((DataRowView)bindingSource.Current)["SGstPer"] = nSGstPer;
            ((DataRowView)bindingSource.Current)["CGstPer"] = nCGstPer;

                // Each GST part is a percent of that rounded taxable amount, rounded to 2 places
                // by Math.Round's default to-even rule. At 2.5 percent on 475, the value 11.875
                // becomes 11.88 for each part.
                if (gAmt > 0 && nSGstPer > 0)
                {
                    nSGstAmt = Math.Round(gAmt * nSGstPer / 100, 2);
                }
                if (gAmt > 0 && nCGstPer > 0)
                {
                    nCGstAmt = Math.Round(gAmt * nCGstPer / 100, 2);
                }

            ((DataRowView)bindingSource.Current)["TSGstAmt"] = nSGstAmt;
            ((DataRowView)bindingSource.Current)["TCGstAmt"] = nCGstAmt;

            txtSGstPer.Text = nSGstPer.ToString("0.00");
            txtCGstPer.Text = nCGstPer.ToString("0.00");
            txtTSGstAmt.Text = nSGstAmt.ToString("0.00");
            txtTCGstAmt.Text = nCGstAmt.ToString("0.00");

            ((DataRowView)bindingSource.Current)["gAmt0"] = ((DataRowView)bindingSource.Current)["SGst0Amt"] = ((DataRowView)bindingSource.Current)["CGst0Amt"] = 0;
            ((DataRowView)bindingSource.Current)["gAmt5"] = ((DataRowView)bindingSource.Current)["SGst5Amt"] = ((DataRowView)bindingSource.Current)["CGst5Amt"] = 0;
            ((DataRowView)bindingSource.Current)["gAmt12"] = ((DataRowView)bindingSource.Current)["SGst12Amt"] = ((DataRowView)bindingSource.Current)["CGst12Amt"] = 0;
            ((DataRowView)bindingSource.Current)["gAmt18"] = ((DataRowView)bindingSource.Current)["SGst18Amt"] = ((DataRowView)bindingSource.Current)["CGst18Amt"] = 0;
            ((DataRowView)bindingSource.Current)["gAmt28"] = ((DataRowView)bindingSource.Current)["SGst28Amt"] = ((DataRowView)bindingSource.Current)["CGst28Amt"] = 0;

            // The whole taxable amount goes into one bucket, chosen by the SGST percent; the five
            // buckets were zeroed just above, so an old rate leaves nothing behind. 0 fills the
            // gAmt0 set, 2.5 gAmt5, 6 gAmt12, 9 gAmt18 and 14 gAmt28, and any other percent fills
            // none. In the example, 475 goes to gAmt5 and 11.88 to each of SGst5Amt and CGst5Amt.
            if (gAmt > 0)
            {

                if (nSGstPer == 0)
                {
                    ((DataRowView)bindingSource.Current)["gAmt0"] = gAmt;
                    ((DataRowView)bindingSource.Current)["SGst0Amt"] = nSGstAmt;
                    ((DataRowView)bindingSource.Current)["CGst0Amt"] = nCGstAmt;
                }
                if (nSGstPer == 2.5)
                {
                    ((DataRowView)bindingSource.Current)["gAmt5"] = gAmt;
                    ((DataRowView)bindingSource.Current)["SGst5Amt"] = nSGstAmt;
                    ((DataRowView)bindingSource.Current)["CGst5Amt"] = nCGstAmt;
                }
                if (nSGstPer == 6.0)
                {
                    ((DataRowView)bindingSource.Current)["gAmt12"] = gAmt;
                    ((DataRowView)bindingSource.Current)["SGst12Amt"] = nSGstAmt;
                    ((DataRowView)bindingSource.Current)["CGst12Amt"] = nCGstAmt;
                }
                if (nSGstPer == 9.0)
                {
                    ((DataRowView)bindingSource.Current)["gAmt18"] = gAmt;
                    ((DataRowView)bindingSource.Current)["SGst18Amt"] = nSGstAmt;
                    ((DataRowView)bindingSource.Current)["CGst18Amt"] = nCGstAmt;
                }
                if (nSGstPer == 14.0)
                {
                    ((DataRowView)bindingSource.Current)["gAmt28"] = gAmt;
                    ((DataRowView)bindingSource.Current)["SGst28Amt"] = nSGstAmt;
                    ((DataRowView)bindingSource.Current)["CGst28Amt"] = nCGstAmt;
                }
            }

            // Net is the taxable amount plus both GST parts, rounded to whole units with halves
            // away from zero: 475 + 11.88 + 11.88 = 498.76 gives 499. The received amount is set
            // equal to the net, and the status to C.
            double nNetAmt = Math.Round((gAmt + nSGstAmt + nCGstAmt), 0, MidpointRounding.AwayFromZero);
            ((DataRowView)bindingSource.Current)["NetAmt"] = nNetAmt;
            ((DataRowView)bindingSource.Current)["RecAmt"] = nNetAmt;
            ((DataRowView)bindingSource.Current)["Status"] = "C";

            txtNetAmt.Text = nNetAmt.ToString("0.00");

            if (txtInvDt.Text.ToDateTime().Year < 1911)
            {
                txtInvDt.Text = DateTime.Now.ToShortDateString();
            }
            ((DataRowView)bindingSource.Current)["InvDt"] = txtInvDt.Text.ToDateTime();

            // A bill whose net is 0, such as one with no priced lines, is not saved.
            if (nNetAmt > 0)
            {                
                Save(lFromGrid);

            }
        }

        /// <summary>
        /// When the discount percent box is left after an edit, the amount is recomputed from the
        /// gross and the bill is updated. The Focused test limits this to the case where the box
        /// itself had focus.
        /// </summary>
        private void txtLessPer_Validated(object sender, EventArgs e)
        {
            if (txtLessPer.Focused && bindingSource.Current != null)
            {
                txtLessAmt.Text = Math.Round(txtLessPer.Text.ToDouble() * txtTGAmt.Text.ToDouble() / 100, 2).ToString("0.00");
                ((DataRowView)bindingSource.Current)["LessAmt"] = txtLessAmt.Text.ToDouble();
                UpdateValues();
            }
        }

        /// <summary>
        /// Same as the discount percent, for the service charge: amount from percent and gross
        /// rounded to 2 places, then a full recompute.
        /// </summary>
        private void txtCstPer_Validated(object sender, EventArgs e)
        {
            if (txtCstPer.Focused && bindingSource.Current != null)
            {
                txtCstAmt.Text = Math.Round(txtCstPer.Text.ToDouble() * txtTGAmt.Text.ToDouble() / 100, 2).ToString("0.00");
                ((DataRowView)bindingSource.Current)["CstAmt"] = txtCstAmt.Text.ToDouble();
                UpdateValues();
            }
        }

        /// <summary>
        /// Works the percent back from a typed discount amount, rounded to 4 places and shown with
        /// 2: 33 off a gross of 500 gives 6.6000, shown as 6.60. The row gets the 2-place value
        /// read back from the text. A zero amount or a zero gross is ignored, which also avoids
        /// dividing by zero.
        /// </summary>
        private void txtLessAmt_Validated(object sender, EventArgs e)
        {
            if (txtLessAmt.Focused && txtLessAmt.Text.ToDouble() > 0d && txtTGAmt.Text.ToDouble() > 0d && bindingSource.Current != null)
            {
                txtLessPer.Text = Math.Round(txtLessAmt.Text.ToDouble() * 100 / txtTGAmt.Text.ToDouble(), 4).ToString("0.00");
                ((DataRowView)bindingSource.Current)["LessPer"] = txtLessPer.Text.ToDouble();
                UpdateValues();
            }
        }

        /// <summary>
        /// Works the service percent back from a typed amount in the same way; for example, 25 on a
        /// gross of 500 gives 5.00.
        /// </summary>
        private void txtCstAmt_Validated(object sender, EventArgs e)
        {
            if (txtCstAmt.Focused && txtCstAmt.Text.ToDouble() > 0d && txtTGAmt.Text.ToDouble() > 0d && bindingSource.Current != null)
            {
                txtCstPer.Text = Math.Round(txtCstAmt.Text.ToDouble() * 100 / txtTGAmt.Text.ToDouble(), 4).ToString("0.00"); ;
                ((DataRowView)bindingSource.Current)["CstPer"] = txtCstPer.Text.ToDouble();
                UpdateValues();
            }
        }

        /// <summary>
        /// Extra-charge amount from the percent, rounded to 4 places and shown with 2. The row
        /// stores the value read back from that 2-place text.
        /// </summary>
        private void txtAddPer_Validated(object sender, EventArgs e)
        {
            if (txtAddPer.Focused && bindingSource.Current != null)
            {
                txtAddAmt.Text = Math.Round(txtAddPer.Text.ToDouble() * txtTGAmt.Text.ToDouble() / 100, 4).ToString("0.00"); ;
                ((DataRowView)bindingSource.Current)["AddAmt"] = txtAddAmt.Text.ToDouble();
                UpdateValues();
            }
        }

        /// <summary>
        /// Enter in the extra-charge amount box stores both the amount and the percent in the row
        /// and recomputes the bill before moving on.
        /// </summary>
        private void txtAddAmt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // The percent is worked back only when the gross is above zero. Focus then moves
                // to the Print button.
                if (txtTGAmt.Text.ToDouble() > 0d)
                {
                    txtAddPer.Text = Math.Round(txtAddAmt.Text.ToDouble() * 100 / txtTGAmt.Text.ToDouble(), 4).ToString("0.00");
                }
                ((DataRowView)bindingSource.Current)["AddPer"] = txtAddPer.Text.ToDouble();
                ((DataRowView)bindingSource.Current)["AddAmt"] = txtAddAmt.Text.ToDouble();
                UpdateValues();
                toolStrip1.Focus();
                // The Print button is found by its Name among the strip's items, so the lookup
                // depends on that name staying btnPrint.
                System.Windows.Forms.ToolStripItem item = ((System.Windows.Forms.ToolStripItem)((System.Windows.Forms.ToolStrip)toolStrip1).Items["btnPrint"]);
                item.Select();

            }
        }

        /// <summary>
        /// Form-level keys. F8 writes out the print column names. PageUp leaves the current bill.
        /// End prints the bill and Home prints a kitchen ticket; both act only on a bill already
        /// saved, with SaleId above 0, and clear the form afterwards.
        /// </summary>
        private void frmHotelBillMst_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F8)
            {
                if (MessageBox.Show(this, "Generate new excel file ?", "Eltafen Services... : Information ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    // GetPrintTable with invoice range 0 to 0 and book 0 is used for its columns.
                    // Each column name is written as #Name# at positions 1, 2, 3 and so on.
                    DataTable dtbl = GetPrintTable(0, 0, "");
                    ExcelReport rpt = new ExcelReport();

                    int i = 1;
                    foreach (DataColumn col in dtbl.Columns)
                    {
                        string cData = "#" + col.ColumnName + "#";
                        rpt.addData(i, 1, cData);
                        i = i + 1;
                    }
                    rpt.Open();
                }
            }
            else if (e.KeyCode == Keys.PageUp && bindingSource.Current != null && Liabrary.Extension.ToInt32(((DataRowView)bindingSource.Current)["SaleId"]) > 0)
            {
                // A saved bill is left: the sources are cleared, the open-table list refreshed and
                // focus put back on the table box.
                ClearBindingsource();
                FillGrid();
                this.cboTableId.Focus();
            }
            else if (e.KeyCode == Keys.PageUp)
            {
                // Without a saved bill, only the focus and the list change, and whatever was typed
                // stays.
                this.cboTableId.Focus();
                FillGrid();

            }
            // The Tag carries the print mode into btnPrint_Click: empty prints the bill,
            // NOT_ISPRINT prints the kitchen ticket.
            if (e.KeyCode == Keys.End && bindingSource.Current != null && Liabrary.Extension.ToInt32(((DataRowView)bindingSource.Current)["SaleId"]) > 0)
            {
                btnPrint.Tag = "";
                btnPrint_Click(sender, null);
                ClearBindingsource();
                FillGrid();
                this.cboTableId.Focus();
            }

            if (e.KeyCode == Keys.Home && bindingSource.Current != null && Liabrary.Extension.ToInt32(((DataRowView)bindingSource.Current)["SaleId"]) > 0)
            {
                btnPrint.Tag = "NOT_ISPRINT";
                btnPrint_Click(sender, null);
                ClearBindingsource();
                FillGrid();
                this.cboTableId.Focus();
            }

        }

        /// <summary>
        /// Builds one row per item per bill for invoice numbers nFInvNo to nTInvNo of this Entry,
        /// Code and book, with company details, bill totals and item sums. Lines of the same item
        /// are grouped, with quantities and amounts summed and the rate averaged: lines of 2 at 100
        /// and 1 at 100 print as one line of 3 at 100, amount 300. TotWeight and TotAmt carry the
        /// whole bill's sums.
        /// </summary>
        private System.Data.DataTable GetPrintTable(Int32 nFInvNo, int nTInvNo, string cInvChr, string cTaxType = "", Int32 nBookId = 0, string NotIsPrint = "")
        {
            string cIsPrint = "";
            // For a kitchen ticket, the distinct IsPrint values of the bill's lines are collected
            // first.
            if (NotIsPrint == "NOT_ISPRINT")
            {
                using (DataTable dt1Items = new DataTable())
                {
                    string cSQL = "Select isnull(SaleDet.IsPrint,'') IsPrint from "+ Liabrary.GlobalVars.gCurDatabase + ".dbo.saledet left join "+ Liabrary.GlobalVars.gCurDatabase + ".dbo.SaleMst on SaleMst.SaleId = SaleDet.SaleId where isnull(SaleMst.InvNo,0) between " + nFInvNo.ToString() + " And " + nTInvNo.ToString() + " And isnull(SaleMst.Entry,'') = " + Liabrary.BaseClass.v2c(Entry) + " And isnull(SaleMst.Code,'') = " + Liabrary.BaseClass.v2c(Code) + " And isnull(SaleMst.BookId,0) = "+ nBookId.ToString() + " group by isnull(SaleDet.IsPrint,'')";
                    Liabrary.BaseClass.FillTable(dt1Items, cSQL);
                    // More than one value means the bill mixes printed and unprinted lines; only
                    // then is the user asked whether to print the unprinted ones alone.
                    if (dt1Items.Rows.Count > 1)
                    {
                        if (MessageBox.Show(this, "Print New Item Only ?", "Selection Box", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            cIsPrint = " And isnull(SaleDet.IsPrint,'') <> 'Y'";
                        }
                    }
                }
            }

            // The print time is taken once and repeated in every row as CurTime.
            string CurTime = DateTime.Now.ToShortTimeString();

            DataTable dt1 = new DataTable();

            // Company values go into the SQL as quoted literals; SqlText doubles their single
            // quotes, so A'B is written as 'A''B'.
            string cSQL1 = "Select isnull(SaleMst.SaleId,0) SaleId, '" + SqlText(Liabrary.GlobalVars.gcCompName) + "' as CompanyName,'" + SqlText(Liabrary.GlobalVars.gcCompAdd1) + "' as CompAdd1,'" + SqlText(Liabrary.GlobalVars.gCurrUserName) + "' UserName,'" + SqlText(Liabrary.GlobalVars.gcCompAdd2) + "' as CompAdd2,'" + SqlText(Liabrary.GlobalVars.gcCompAdd3) + "' as CompAdd3,'" + SqlText(Liabrary.GlobalVars.gcCompCity) + "' as CompCity,'" + SqlText(Liabrary.GlobalVars.gcCompState) + "' as CompState, " +
                                "'" + SqlText(Liabrary.GlobalVars.gcCompRemarks) + "' as CompRemarks,'" + SqlText(Liabrary.GlobalVars.gcCompCaption) + "' as CompCaption,'" + SqlText(Liabrary.GlobalVars.gcCompPAN) + "' as CompPAN,'" + SqlText(Liabrary.GlobalVars.gcCompBankName) + "' as CompBankName, " +
                                "'" + SqlText(Liabrary.GlobalVars.gcCompBankBranch) + "' as CompBankBranch,'" + SqlText(Liabrary.GlobalVars.gcCompBankAcNo) + "' as CompBankAcNo,'" + SqlText(Liabrary.GlobalVars.gcCompBankIFSC) + "' as CompBankIFSC,'" + SqlText(Liabrary.GlobalVars.gcCompPhoneNo) + "' as CompPhone, " +
                                "'" + Liabrary.GlobalVars.gcCompCstNo + "' as CompCstNo, convert(varchar(10),'" + Liabrary.GlobalVars.gcCompCstDate.ToDateTime().ToShortDateString() + "',3) as CompCstDt,'" + Liabrary.GlobalVars.gcCompGstNo + "' as CompGstNo,'" + Liabrary.GlobalVars.gcCompNewGstNo + "' as NewCompGstNo, convert(varchar(10),'" + Liabrary.GlobalVars.gcCompNewGstDate.ToDateTime().ToShortDateString() + "',3) as NewCompGstDt, convert(varchar(10),'" + Liabrary.GlobalVars.gcCompGstDate.ToDateTime().ToShortDateString() + "',3) as CompGstDt, " +
                                "( select CompLogo from " + Liabrary.GlobalVars.gComDatabase + ".dbo.CompMst where compMst.CompId = " + Liabrary.GlobalVars.gnCompId.ToString() + ") as CompLogo, " +
                                "isnull(SaleMst.InvNo,0) InvNo,convert(varchar(10),SaleMst.InvDt,3) InvDt, isnull(BookMst.AccName,'') BookName, " +
                                Liabrary.BaseClass.v2c(CurTime) + " as CurTime, isnull(AccMst.AccName,'') AccName, isnull(AccMst.BlockNo,'') Add1, isnull(AccMst.Street,'') Add2, " +
                                "isnull(AreaMst.AreaName,'') AreaName,  isnull(StateMst.StateName,'') StateName,isnull(CountryMst.CountryName,'') CountryName, " +
                                "isnull(AccMst.TinNo,'') TinNo,isnull(AccMst.CstNo,'') CstNo,isnull(AccMst.GstNo,'') GstNo,  isnull(AccMst.NewGstNo,'') NewGstNo,convert(varchar(10),AccMst.NewGstDate,3) NewGstDate," +
                                "isnull(AccMst.PhoneNo,'') AccPhoneNo,isnull(AccMst.MobNo,'') AccMobNo, " +
                                "isnull(TableMst.TableNo,'') TableNo,isnull(CityMst.CityName,'') CityName,  " +
                                "isnull(SaleMst.Remarks,'') Remarks,isnull(SaleMst.TAmt,0) TAmt,isnull(SaleMst.TGAmt,0) TGAmt, " +
                                "isnull(SaleMst.LessPer,0) DiscPer,isnull(SaleMst.LessAmt,0) DiscAmt,isnull(SaleMst.CstPer,0) STaxPer, " +
                                "isnull(SaleMst.AddPer,0) ExtraTaxPer,isnull(SaleMst.AddAmt,0) ExtraTaxAmt, " +
                                "isnull(SaleMst.TSGstAmt,0) TSGstAmt,isnull(SaleMst.TCGstAmt,0) TCGstAmt,isnull(SaleMst.SGstPer,0) SGstPer, " +
                                "isnull(SaleMst.CGstPer,0) CGstPer, " +
                                "isnull(SaleMst.gAmt0,0) gAmt0,isnull(SaleMst.gAmt5,0) gAmt5,isnull(SaleMst.gAmt12,0) gAmt12, " +
                                "isnull(SaleMst.gAmt18,0) gAmt18,isnull(SaleMst.gAmt28,0) gAmt28, " +
                                "isnull(SaleMst.CstAmt,0) STaxAmt,isnull(SaleMst.NetAmt,0) NetAmt,isnull(ItemMst.ItemName,'') ItemName,isnull(ItemMst.ItemCode,'') ItemCode, 0 SrNo, " +
                                "isnull(sum(SaleDet.Weight),0) Weight,isnull(avg(SaleDet.Rate),0) Rate, " +
                                "isnull(sum(SaleDet.Amt),0) Amt,isnull(sum(SaleDet.GAmt),0) GAmt, isnull(SumDet.TotWeight,0) TotWeight, isnull(SumDet.TotAmt,0) TotAmt " +
                                " From " + Liabrary.GlobalVars.gCurDatabase + ".dbo.SaleMst left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.SaleDet on SaleDet.SaleId = SaleMst.SaleId " +
                                "left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.TableMst TableMst on TableMst.TableId = SaleMst.TableId " +
                                "left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.AccMst BookMst on BookMst.AccId = SaleMst.BookId " +
                                "left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.AccMst AccMst  on AccMst.AccId = SaleMst.AccId " +
                                "left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.ItemMst on ItemMst.ItemId = SaleDet.ItemId " +
                                "left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.AreaMst on AreaMst.AreaId = AccMst.AreaId " +
                                "left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.CityMst on CityMst.CityId = AccMst.CityId " +
                                "left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.CityMst StationMst on StationMst.CityId = SaleMst.StationId " +
                                "left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.StateMst StateMst on StateMst.StateId = AccMst.StateId " +
                                "left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.CountryMst CountryMst on CountryMst.CountryId = AccMst.CountryId " +
                                "left join " +
                                "        ( select sumDet.SaleId,isnull(Sum(SumDet.Weight),0) TotWeight, isnull(Sum(SumDet.Amt),0) TotAmt" +
                                "          From " + Liabrary.GlobalVars.gCurDatabase + ".dbo.SaleDet SumDet " +
                                "          left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.SaleMst on SaleMst.SaleId = SumDet.SaleId" +
                                "         where SumDet.SaleId = SaleMst.SaleId group by SumDet.SaleId)" +
                                "         SumDet on SumDet.SaleId = SaleMst.SaleId " +
                                "  where isnull(SaleMst.InvNo,0) between " + nFInvNo.ToString() + " And " + nTInvNo.ToString() + " And isnull(SaleMst.Entry,'') = " + Liabrary.BaseClass.v2c(Entry) + " And isnull(SaleMst.Code,'') = " + Liabrary.BaseClass.v2c(Code) + " And isnull(SaleMst.BookId,0) = " + nBookId.ToString() + cIsPrint +
                                "   group by isnull(SaleMst.SaleId,0), isnull(SaleMst.InvNo,0),convert(varchar(10),SaleMst.InvDt,3), isnull(BookMst.AccName,''), " +
                                "  isnull(AccMst.AccName,''), isnull(AccMst.BlockNo,''), isnull(AccMst.Street,''), isnull(AreaMst.AreaName,''), " +
                                "  isnull(StateMst.StateName,''),isnull(CountryMst.CountryName,''), isnull(AccMst.TinNo,''),isnull(AccMst.CstNo,''),isnull(AccMst.GstNo,''), " +
                                "  isnull(AccMst.NewGstNo,''),convert(varchar(10),AccMst.NewGstDate,3), isnull(AccMst.PhoneNo,''),isnull(AccMst.MobNo,''), " +
                                "  isnull(TableMst.TableNo,''),isnull(CityMst.CityName,''), " +
                                "  isnull(SaleMst.Remarks,''),isnull(SaleMst.TAmt,0),isnull(SaleMst.TGAmt,0), " +
                                "  isnull(SaleMst.LessPer,0),isnull(SaleMst.LessAmt,0),isnull(SaleMst.CstPer,0), " +
                                "  isnull(SaleMst.CstAmt,0),isnull(SaleMst.NetAmt,0),isnull(ItemMst.ItemName,''),isnull(ItemMst.ItemCode,''), " +
                                "  isnull(SaleMst.TSGstAmt,0),isnull(SaleMst.TCGstAmt,0),isnull(SaleMst.SGstPer,0), " +
                                "  isnull(SaleMst.CGstPer,0), isnull(SaleMst.gAmt0,0),isnull(SaleMst.gAmt5,0),isnull(SaleMst.gAmt12,0), " +
                                "  isnull(SaleMst.gAmt18,0),isnull(SaleMst.gAmt28,0), " +
                                "  isnull(SaleMst.AddPer,0),isnull(SaleMst.AddAmt,0), " +
                                "  isnull(SumDet.TotWeight,0), isnull(SumDet.TotAmt,0)" +
                                " order by isnull(SaleMst.InvNo,0)";

            Liabrary.BaseClass.FillTable(dt1, cSQL1);

            int nSrNo = 0;
            foreach (DataRow dr in dt1.Rows)
            {
                // The query returns SrNo as 0, so rows are numbered 1, 2, 3 here in the order
                // returned, which follows InvNo.
                dr["SrNo"] = (nSrNo = nSrNo + 1);
            }
            return dt1;
        }

        /// <summary>
        /// Turns a value into text for a single-quoted SQL literal by doubling each single quote,
        /// so A'B becomes A''B.
        /// </summary>
        private static string SqlText(object oValue)
        {
            return Liabrary.Extension.Tostring(oValue).Replace("'", "''");
        }

        /// <summary>
        /// Prints the current bill. NOT_ISPRINT selects the KOT.xlsx template; otherwise the last
        /// name from GetPrintFileName for this form and menu is used. The copy count and printer
        /// come from the form's print settings row, but only when it sets more than 0 copies;
        /// otherwise one copy goes to an empty printer name. Nothing happens without a template, or
        /// when a print alert is on and the user answers No.
        /// </summary>
        private void CallPrint(object sender,string NotIsPrint= "")
        {
            toolStrip1.Focus();

            string cPrintFile = "";

            if (NotIsPrint == "NOT_ISPRINT")
            {
                cPrintFile = "KOT.xlsx";
            }
            else
            {
                // The loop keeps only the last name returned.
                foreach (string cPrintFileName in Liabrary.BaseClass.GetPrintFileName(sender, this.Name, this.MenuName))
                {
                    cPrintFile = cPrintFileName;
                }
            }
            // The settings row is looked up by form name, menu name and the chosen template.
            DataRow drw = Liabrary.BaseClass.GetFormExcelRow(this.Name, this.MenuName, cPrintFile);
            string cDefPrinter = "";
            int nNoOfCopies = 1;
            if (drw != null)
            {
                // The default printer is read only together with a copy count above 0.
                if (Extension.ToInt32(drw["DefCopy"]) > 0)
                {
                    nNoOfCopies = drw["DefCopy"].ToInt32();
                    cDefPrinter = drw["DefPrinter"].ToString().Trim();
                }
            }

            if (cPrintFile == "")
            {
                return;
            }

            // With lPrintAlert off, printing goes ahead without asking.
            if ((lPrintAlert == false || (lPrintAlert == true && MessageBox.Show(this, "Print this transaction ?", "Alert Message!", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)))
            {
                // The invoice number is assigned now, at print time, if the bill has none, and
                // written to SaleMst straight away because Save is not called here.
                GetInvNo(cboBookId.SelectedValue.ToInt32());
                int nId = ((DataRowView)bindingSource.Current)["SaleId"].ToInt32();
                Liabrary.BaseClass.ExecuteSQL("Update " + Liabrary.GlobalVars.gCurDatabase + ".dbo.SaleMst set InvNo = " + Liabrary.BaseClass.v2c(txtInvNo.Text, "N") + " Where isnull(SaleId,0) = " + nId.ToString());

                bool lExportPdf = false;
                int nCopies = nNoOfCopies;
                // From and to invoice numbers are the same, so the table holds only this bill's
                // lines, grouped by item.
                DataTable dtblPrint = GetPrintTable(txtInvNo.Text.ToInt32(), txtInvNo.Text.ToInt32(), "", "", cboBookId.SelectedValue.ToInt32(), NotIsPrint);

                // A template ending in TXT is sent to text-mode printing; a bill (not a kitchen
                // ticket) is marked printed and the line flags are left as they are.
                if (cPrintFile.Split('.').Last().Trim().ToUpper() == "TXT")
                {
                    DosPrinting.HotelBillPrint(dtblPrint, cDefPrinter);
                    if (NotIsPrint != "NOT_ISPRINT")
                        Liabrary.BaseClass.ExecuteSQL("Update " + Liabrary.GlobalVars.gCurDatabase + ".dbo.SaleMst set IsPrint = 'Y' where isnull(SaleId,0) = " + ((DataRowView)bindingSource.Current)["SaleId"].ToInt32().ToString());
                    cboTableId.Focus();
                    return;
                }

                Liabrary.PrintExcelFile.OpenExcelPrint(dtblPrint, cPrintFile, "SaleId", lExportPdf, nCopies, false, "", cDefPrinter);

                // A kitchen ticket marks every line of the bill printed and leaves the bill open
                // with IsPrint N, so GetPrintTable can offer only the new lines next time. A bill
                // print sets IsPrint Y, which takes the table off FillGrid's list and makes
                // cboTableId_Validated start a new bill for it next time.
                if (NotIsPrint == "NOT_ISPRINT")
                {
                    Liabrary.BaseClass.ExecuteSQL("Update " + Liabrary.GlobalVars.gCurDatabase + ".dbo.SaleMst set IsPrint = 'N' where isnull(SaleId,0) = " + ((DataRowView)bindingSource.Current)["SaleId"].ToInt32().ToString());
                    Liabrary.BaseClass.ExecuteSQL("Update " + Liabrary.GlobalVars.gCurDatabase + ".dbo.SaleDet set IsPrint = 'Y' where isnull(SaleId,0) = " + ((DataRowView)bindingSource.Current)["SaleId"].ToInt32().ToString());
                }
                else
                {
                    Liabrary.BaseClass.ExecuteSQL("Update " + Liabrary.GlobalVars.gCurDatabase + ".dbo.SaleMst set IsPrint = 'Y' where isnull(SaleId,0) = " + ((DataRowView)bindingSource.Current)["SaleId"].ToInt32().ToString());
                }

                cboTableId.Focus();
            }
        }

        /// <summary>
        /// The print mode comes from the button's Tag, which the End and Home keys set; an empty
        /// Tag prints the bill.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            CallPrint(this.btnPrint, Liabrary.Extension.Tostring(btnPrint.Tag).Trim());
            cboTableId.Focus();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Right-click opens a one-item menu that leads to the print-file setup. The menu is
        /// assigned as the form's ContextMenu and shown at the button's X, with Y set to the form's
        /// height minus 100.
        /// </summary>
        private void btnPrint_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {

                //Create an instance of the ContextMenu
                ContextMenu cm = new ContextMenu();
                //Create the Menuitems
                cm.MenuItems.Add("Set Print Files");

                cm.MenuItems[0].Click += new EventHandler(frmFormExcel_Click);
                this.ContextMenu = cm;

                System.Drawing.Rectangle rec = this.btnPrint.Bounds;
                rec.Y = this.Height - 100;

                System.Drawing.Point p = rec.Location;

                this.ContextMenu.Show(this, p);

            }
        }

        /// <summary>
        /// Opens the print-file setup as a modal dialog for this form name, instance and menu.
        /// </summary>
        private void frmFormExcel_Click(object sender, EventArgs e)
        {
            string cInstance = Liabrary.Extension.Tostring(Param_NewInstance).Trim();
            string cMenuName = Liabrary.Extension.Tostring(MenuName).Trim();

            Liabrary.frmFormExcel oOpen = new Liabrary.frmFormExcel(this.Name, cInstance, cMenuName);

            oOpen.ShowDialog(this);
        }

        /// <summary>
        /// Reads the form's per-company settings and turns them into flags. The XML is looked up in
        /// UserRepXml where both RepName and RepStyle equal the form name, plus _instance when
        /// there is one, plus _Center; with no instance, frmHotelBillMstNew gives
        /// frmHotelBillMstNew_Center. Under the element of that same name, each column element
        /// gives a name and Value pair.
        /// </summary>
        private void FillControlCenterArray()
        {
            aControlCenter.Clear();
            string cXmlText = "";
            string cFormName = this.Name;
            string cInstance = Liabrary.Extension.Tostring(Param_NewInstance).Trim();
            if (cInstance != "")
            {
                cFormName = cFormName + "_" + cInstance;
            }
            cFormName = cFormName + "_Center";
            string cRepStyle = cFormName;
            string cRepName = cFormName;
            using (DataTable dtbl = new DataTable())
            {
                string sSQL = "select isnull(UserRepXml.XmlText,'') XmlText from " + Liabrary.GlobalVars.gComDatabase + ".dbo.UserRepXml " +
                               "left join " + Liabrary.GlobalVars.gComDatabase + ".dbo.UserMst on UserMst.UserId = UserRepXml.UserId " +
                               "where isnull(UserRepXml.RepName,'') = " + Liabrary.BaseClass.v2c(cRepName) + " And isnull(UserRepXml.RepStyle,'') = " + Liabrary.BaseClass.v2c(cRepStyle) + 
                              " And isnull(UserRepXml.CompId,0) = " + Liabrary.GlobalVars.gnCompId.ToString();
                Liabrary.BaseClass.FillTable(dtbl, sSQL);
                if (dtbl.Rows.Count > 0)
                {
                    cXmlText = dtbl.Rows[0]["XmlText"].ToString().Trim();
                }
            }

            System.Xml.XmlDocument objDoc = new System.Xml.XmlDocument();

            if (cXmlText != "")
            {
                try
                {
                    objDoc.LoadXml(cXmlText);
                }
                catch (System.Exception)
                {
                    // Malformed XML is ignored. The method returns with aControlCenter already
                    // cleared, so the flags keep their earlier values.
                    return;
                }

                System.Xml.XmlNodeList lst = objDoc.GetElementsByTagName(cFormName);
                string cXmlPacket = "";
                if (lst.Count > 0)
                {
                    // Only the first element with the form's name is read.
                    cXmlPacket = lst[0].InnerXml;
                }

                // The inner XML is read as a fragment. Only elements named column count, and the
                // attribute names name and Value are matched case-sensitively.
                System.Xml.XmlTextReader reader = new System.Xml.XmlTextReader(cXmlPacket, System.Xml.XmlNodeType.Element, null);
                try
                {
                    while (reader.Read())
                    {
                        if (reader.NodeType == System.Xml.XmlNodeType.Element && reader.Name == "column")
                        {
                            string cControlName = reader.GetAttribute("name");  
                            string cControlValue = reader.GetAttribute("Value");

                            string[] cArray1 = { cControlName, cControlValue};
                            aControlCenter.Add(cArray1);

                        }
                    }
                }
                finally
                {
                    // The reader is closed whether or not reading throws.
                    reader.Close();
                }
            }

            if (aControlCenter.Count > 0)
            {
                // Keys match case-insensitively after trimming, and the first match wins. A value
                // of Y or y sets a flag to true and anything else to false; text settings such as
                // SMS messages are copied as trimmed strings.
                List<string[]> lstControl = aControlCenter.Where(p => Liabrary.Extension.Tostring(p.First()).Trim().ToUpper() == ("PRINTALERT").ToUpper()).ToList();
                if (lstControl != null && lstControl.Count > 0)
                {
                    lPrintAlert = (Liabrary.Extension.Tostring(lstControl[0][1]).Trim().ToUpper() == "Y" ? true : false);
                }
                lstControl = aControlCenter.Where(p => Liabrary.Extension.Tostring(p.First()).Trim().ToUpper() == ("BRCDPRINTALERT").ToUpper()).ToList();
                if (lstControl != null && lstControl.Count > 0)
                {
                    lBrcdPrintAlert = (Liabrary.Extension.Tostring(lstControl[0][1]).Trim().ToUpper() == "Y" ? true : false);
                }
                lstControl = aControlCenter.Where(p => Liabrary.Extension.Tostring(p.First()).Trim().ToUpper() == ("SMSMSGADDNEW").ToUpper()).ToList();
                if (lstControl != null && lstControl.Count > 0)
                {
                    SmsMsgAddNew = Liabrary.Extension.Tostring(lstControl[0][1]).Trim();
                }
                lstControl = aControlCenter.Where(p => Liabrary.Extension.Tostring(p.First()).Trim().ToUpper() == ("SMSMSGMODIFY").ToUpper()).ToList();
                if (lstControl != null && lstControl.Count > 0)
                {
                    SmsMsgModify = Liabrary.Extension.Tostring(lstControl[0][1]).Trim();
                }
                lstControl = aControlCenter.Where(p => Liabrary.Extension.Tostring(p.First()).Trim().ToUpper() == ("SMSTEMPLATEADD").ToUpper()).ToList();
                if (lstControl != null && lstControl.Count > 0)
                {
                    SmsTemplateAdd = Liabrary.Extension.Tostring(lstControl[0][1]).Trim();
                }
                lstControl = aControlCenter.Where(p => Liabrary.Extension.Tostring(p.First()).Trim().ToUpper() == ("SMSTEMPLATEMODIFY").ToUpper()).ToList();
                if (lstControl != null && lstControl.Count > 0)
                {
                    SmsTemplateModify = Liabrary.Extension.Tostring(lstControl[0][1]).Trim();
                }
                lstControl = aControlCenter.Where(p => Liabrary.Extension.Tostring(p.First()).Trim().ToUpper() == ("BOOKWISE_INVNO").ToUpper()).ToList();
                if (lstControl != null && lstControl.Count > 0)
                {
                    BookWise_InvNo = Liabrary.Extension.Tostring(lstControl[0][1]).Trim();
                }
                lstControl = aControlCenter.Where(p => Liabrary.Extension.Tostring(p.First()).Trim().ToUpper() == ("ATTACH_DOCUMENT").ToUpper()).ToList();
                if (lstControl != null && lstControl.Count > 0)
                {
                    lAttachDocAlert = (Liabrary.Extension.Tostring(lstControl[0][1]).Trim().ToUpper() == "Y" ? true : false);
                }
                lstControl = aControlCenter.Where(p => Liabrary.Extension.Tostring(p.First()).Trim().ToUpper() == ("INCLUSIVE_VAT").ToUpper()).ToList();
                if (lstControl != null && lstControl.Count > 0)
                {
                    lInclusiveVat = (Liabrary.Extension.Tostring(lstControl[0][1]).Trim().ToUpper() == "Y" ? true : false);
                }
                lstControl = aControlCenter.Where(p => Liabrary.Extension.Tostring(p.First()).Trim().ToUpper() == ("LASTRATE").ToUpper()).ToList();
                if (lstControl != null && lstControl.Count > 0)
                {
                    lLastRate = (Liabrary.Extension.Tostring(lstControl[0][1]).Trim().ToUpper() == "Y" ? true : false);
                }

                lstControl = aControlCenter.Where(p => Liabrary.Extension.Tostring(p.First()).Trim().ToUpper() == ("SMSALERT").ToUpper()).ToList();
                if (lstControl != null && lstControl.Count > 0)
                {
                    lSMSAlert = (Liabrary.Extension.Tostring(lstControl[0][1]).Trim().ToUpper() == "Y" ? true : false);
                }
            }
        }

        private void txtCstAmt_KeyDown(object sender, KeyEventArgs e)
        {

        }

        private void grdSaleDet_KeyUp(object sender, KeyEventArgs e)
        {

        }

        /// <summary>
        /// Lets the user pick a bill dated as in txtInvDt and loads it. lFromView is set before
        /// focus moves to the table box and is cleared on every way out, so cboTableId_Validated
        /// does not rebind meanwhile. A printed bill can be reopened only with the global password;
        /// with no password set, it cannot be reopened.
        /// </summary>
        private void btnView_Click(object sender, EventArgs e)
        {
            cboTableId.Focus();
            lFromView = true;
            int nId = 0;
            Liabrary.frmSelectionList objSelection = new Liabrary.frmSelectionList("Select isnull(SaleMst.InvNo,0) InvNo,convert(varchar(10),SaleMst.InvDt,3) InvDt, " +
                                               " isnull(TableMst.TableNo,'') TableNo,isnull(SaleMst.TGAmt,0) TGAmt, isnull(SaleMst.LessAmt,0) DiscAmt,isnull(SaleMst.CstAmt,0) STaxAmt, " +
                                               " isnull(SaleMst.AddAmt,0) ExtraTax, isnull(SaleMst.NetAmt,0) NetAmt,isnull(SaleMst.IsPrint,'') IsPrint, " +
                                               " isnull(SaleMst.SaleId,0) SaleId,isnull(SaleMst.BookId,0) BookId, isnull(SaleMst.TableId,0) TableId From " + Liabrary.GlobalVars.gCurDatabase + ".dbo.SaleMst " +
                                               " left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.TableMst on TableMst.TableId = SaleMst.TableId where isnull(SaleMst.Entry,'') = " + Liabrary.BaseClass.v2c(Entry) + " And isnull(SaleMst.Code,'') = " + Liabrary.BaseClass.v2c(Code) +
                                               " And convert(date,SaleMst.InvDt,106) = " + Liabrary.BaseClass.v2c(txtInvDt.Text.ToString(), "D") +
                                               " Order By SaleMst.InvDt, isnull(SaleMst.InvNo,0) ", this.Name, Code, ((System.Windows.Forms.ToolStripButton)sender).Name);
            objSelection.ShowDialog();
            // Only the first chosen row is used.
            if (objSelection.Result != null && objSelection.Result.Count > 0)
            {
                nId = objSelection.Result[0]["SaleId"].ToInt32();
            }
            if (nId > 0)
            {
                bool lPass = false;
                // The bill is printed and a password is set, so the user must enter it; a wrong
                // entry ends here.
                if ((Liabrary.GlobalVars.gPassword != "" && objSelection.Result[0]["IsPrint"].ToString().Trim().ToUpper() == "Y"))
                {
                    Liabrary.frmInputBox pwd = new Liabrary.frmInputBox() { StartPosition = FormStartPosition.CenterParent, TextInput = { Charactercasing = CharacterCasing.Normal }, Text = "Enter Password to Edit Transaction" };
                    pwd.TextInput.PasswordChar = '*';
                    pwd.ShowDialog();
                    string cPwd = pwd.TextInput.Text.ToString().Trim();
                    pwd.Dispose();
                    if (cPwd != Liabrary.GlobalVars.gPassword)
                    {
                        MessageBox.Show("Invalid Password", "Can not view or Modify Transaction");
                        this.lFromView = false;
                        objSelection.Dispose();
                        return;
                    }
                    lPass = true;
                }
                else if (objSelection.Result[0]["IsPrint"].ToString().Trim().ToUpper() == "Y")
                {
                    // With no global password, a printed bill is refused.
                    MessageBox.Show("Set password to Print again", "Alert Message!");
                    this.lFromView = false;
                    objSelection.Dispose();
                    return;
                }

                // Reached for an unprinted bill, or for a printed one after the right password.
                if (lPass == true || objSelection.Result[0]["IsPrint"].ToString().Trim().ToUpper() != "Y")
                {
                    grdSaleDet.Focus();

                    int nBookId = objSelection.Result[0]["BookId"].ToInt32();
                    int nTableId = objSelection.Result[0]["TableId"].ToInt32();
                    // BindControls reloads the bill and restores its table; the book is then set
                    // from the chosen row.
                    BindControls(nId, nTableId);
                    cboBookId.SelectedValue = nBookId;
                    grdSaleDet.Focus();
                    this.lFromView = false;
                }
            }
            else
            {
                this.lFromView = false;
            }
            objSelection.Dispose();
        }

        /// <summary>
        /// Delete on a line goes to the same handler as the grid's own row deletion.
        /// </summary>
        private void grdSaleDet_KeyDown(object sender, KeyEventArgs e)
        {
            if (grdSaleDet.CurrentRow != null && e.KeyCode == Keys.Delete)
            {
                DataGridViewRowCancelEventArgs evt = new DataGridViewRowCancelEventArgs(grdSaleDet.CurrentRow);
                grdSaleDet_UserDeletingRow(sender, evt);
            }
        }

        /// <summary>
        /// Only a saved line, with SaleDetId above 0, is removed here: from the detail source, then
        /// from SaleDet. Cancel stops the grid removing the row again, since the source has already
        /// dropped it. Totals are recomputed either way, which also saves the bill while its net
        /// stays above 0.
        /// </summary>
        private void grdSaleDet_UserDeletingRow(object sender, DataGridViewRowCancelEventArgs e)
        {

            if (e.Row.DataBoundItem != null)
            {
                int nSaleDetId = ((DataRowView)e.Row.DataBoundItem)["SaleDetId"].ToInt32();
                if (nSaleDetId > 0)
                {
                    bindingSourceDet.Remove(e.Row.DataBoundItem);
                    e.Cancel = true;
                    bindingSourceDet.CurrencyManager.Refresh();
                    Liabrary.BaseClass.ExecuteSQL("Delete from "+ Liabrary.GlobalVars.gCurDatabase + ".dbo.SaleDet Where isnull(SaleDetId,0) = " + nSaleDetId.ToString());
                }
                UpdateValues();
            }
        }

        private void btnTableTransfer_Click(object sender, EventArgs e)
        {

        }

        private void grdSaleDet_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void grdSaleDet_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {

            if (grdSaleDet.Columns[grdSaleDet.CurrentCell.ColumnIndex].GetType().Equals(typeof(Liabrary.ZalverioComboColumn)))
            {
            }
        }

        private void cboGridItem_Validating(object sender, CancelEventArgs e)
        {
        }

        /// <summary>
        /// Applies the chosen item. The rate is copied from the menu's SaleRate into the line. The
        /// bill's service, extra and discount percents are taken from the menu only while each is
        /// still 0, so a percent set by the user or by an earlier item is kept. If no item matches
        /// the cell's value, nothing changes.
        /// </summary>
        private void cboGridItemUpdate()
        {
            if (grdSaleDet.CurrentCell == null) return;

            int nItemId = grdSaleDet.CurrentCell.Value.ToInt32();
            // The items of the name column are the rows of the DataTable set in FillGridCombo; the
            // one whose ItemId equals the cell value is chosen.
            DataRowView drCombo = ((grdSaleDet.Rows[grdSaleDet.CurrentRow.Index].Cells[colItemId.Name] as DataGridViewComboBoxCell)).Items.Cast<DataRowView>().Where(p => ((DataRowView)p).Row["ItemId"].ToInt32() == nItemId).SingleOrDefault();

            if (drCombo != null && bindingSourceDet.Current != null)
            {
                ((DataRowView)bindingSourceDet.Current)["Rate"] = drCombo["SaleRate"].ToDouble();
                grdSaleDet.CurrentRow.Cells[ColRate.Name].Value = drCombo["SaleRate"].ToDouble();

                if (((DataRowView)bindingSource.Current)["CstPer"].ToDouble() == 0)
                {
                    ((DataRowView)bindingSource.Current)["CstPer"] = drCombo["CstPer"].ToDouble();
                    txtCstPer.Text = drCombo["CstPer"].ToDouble().ToString("0.00");
                }
                if (((DataRowView)bindingSource.Current)["AddPer"].ToDouble() == 0)
                {
                    ((DataRowView)bindingSource.Current)["AddPer"] = drCombo["AddPer"].ToDouble();
                    txtAddPer.Text = drCombo["AddPer"].ToDouble().ToString("0.00");
                }
                if (((DataRowView)bindingSource.Current)["LessPer"].ToDouble() == 0)
                {
                    ((DataRowView)bindingSource.Current)["LessPer"] = drCombo["LessPer"].ToDouble();
                    txtLessPer.Text = drCombo["LessPer"].ToDouble().ToString("0.00");
                }
                // Sends a Tab after a code is picked, but only when colItemId.TabStop is true, and
                // the Load handler sets it false.
                if (grdSaleDet.CurrentCell.OwningColumn.Name == ColItemCode.Name && grdSaleDet.CurrentRow.Cells[colItemId.Name].Value.ToInt32() > 0 && colItemId.TabStop)
                {
                    System.Windows.Forms.SendKeys.Send("{TAB}");
                }
            }
        }

        /// <summary>
        /// Runs after each grid cell is validated. An item change first applies the menu rate and
        /// percents. Then, for the row being edited, it sets the serial number and defaults the
        /// quantity to 1. When the line has a rate or a tax-free item, it prices the line as
        /// quantity times rate, rounded to whole units, and calls UpdateValues(true), which saves
        /// the bill and this line.
        /// </summary>
        private void grdSaleDet_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            if (grdSaleDet.CurrentCell == null)
            {
                return;
            }

            if (bindingSourceDet.Current == null)
            {
                return;
            }
            // An item can change in two ways: a read-only item-name cell, or the code cell while
            // it is being edited.
            if (grdSaleDet.CurrentCell.ReadOnly == true && grdSaleDet.Columns[e.ColumnIndex].Name == colItemId.Name)
            {
                cboGridItemUpdate();
            }

            else if (grdSaleDet.IsCurrentCellInEditMode == true && grdSaleDet.Columns[e.ColumnIndex].Name == ColItemCode.Name)
            {
                cboGridItemUpdate();
            }

            if (grdSaleDet.CurrentRow != null)
            {
                if (((grdSaleDet.CurrentCell.ReadOnly == true && grdSaleDet.CurrentCell.OwningColumn.GetType() == typeof(Liabrary.ZalverioComboColumn)) || grdSaleDet.IsCurrentCellInEditMode == true))
                {
                    // Calls for a row other than the current one are ignored.
                    if (grdSaleDet.CurrentRow.Index != e.RowIndex)
                    {
                        return;
                    }

                    grdSaleDet.CurrentRow.Cells[ColSrNo.Name].Value = grdSaleDet.CurrentRow.Index + 1;
                    ((DataRowView)bindingSourceDet.Current)["SrNo"] = grdSaleDet.CurrentRow.Index + 1;


                    // A line with no quantity gets 1, so picking an item alone already prices one
                    // unit.
                    if ((grdSaleDet.CurrentRow.Cells[ColWeight.Name].Value.ToDouble() == 0))
                    {
                        grdSaleDet.CurrentRow.Cells[ColWeight.Name].Value = 1;
                        ((DataRowView)bindingSourceDet.Current)["Weight"] = 1;
                        bindingSourceDet.EndEdit();
                    }

                    bool lTaxFree = false;
                    int nFItemId = grdSaleDet.CurrentRow.Cells[ColItemCode.Name].Value.ToInt32();
                    // Tax-free status is read from the item's row in the code column's list.
                    DataRowView drCombo = ((grdSaleDet.Rows[grdSaleDet.CurrentRow.Index].Cells[ColItemCode.Name] as DataGridViewComboBoxCell)).Items.Cast<DataRowView>().Where(p => ((DataRowView)p).Row["ItemId"].ToInt32() == nFItemId).SingleOrDefault();

                    
                    if (drCombo != null)
                    {
                        if (Extension.ToBool(drCombo["TaxFree"]) == true)
                        {
                            lTaxFree = true;
                        }
                    }

                    // A tax-free item is priced even at rate 0 and then gets amount 0. The single
                    // | evaluates both sides and works as an or here.
                    if (((DataRowView)bindingSourceDet.Current)["Rate"].ToDouble() > 0 | (lTaxFree == true))
                    {
                        // Example: quantity 2 at rate 12.25 gives 24.5, stored as 25 because
                        // halves round away from zero.
                        double nINetAmt = grdSaleDet.CurrentRow.Cells[ColWeight.Name].Value.ToDouble() * grdSaleDet.CurrentRow.Cells[ColRate.Name].Value.ToDouble();

                        ((DataRowView)bindingSourceDet.Current)["Amt"] = Math.Round(nINetAmt, 0, MidpointRounding.AwayFromZero);
                        grdSaleDet.CurrentRow.Cells[colAmt.Name].Value = Math.Round(nINetAmt, 0, MidpointRounding.AwayFromZero);
                        ((DataRowView)bindingSource.Current)["Entry"] = this.Entry;
                        ((DataRowView)bindingSource.Current)["Code"] = this.Code;
                        ((DataRowView)bindingSource.Current)["AccId"] = this.nDrAcId;

                        grdSaleDet.InvalidateRow(e.RowIndex);
                        // Only lines with an item start the update and save.
                        if (grdSaleDet.CurrentRow.Cells[colItemId.Name].Value.ToInt32() > 0)
                        {
                            UpdateValues(true);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Writes the current bill to SaleMst, and when called from line editing, the current grid
        /// line to SaleDet. Nothing is written unless the net is above 0 and a table is set, and a
        /// bill with no book, from either the row or the book box, is neither inserted nor updated.
        /// A new bill first gets a serial number for its day and book, is inserted, and its SaleId
        /// is read back by Entry, Code, book, date and serial.
        /// </summary>
        private void Save(bool lFromGrid = false)
        {
            if (bindingSource.Current != null && (((DataRowView)bindingSource.Current)["NetAmt"].ToDouble() > 0))
            {
                DataRowView drvMst = (DataRowView)bindingSource.Current;
                int nId = drvMst["SaleId"].ToInt32();
                int nBookId = drvMst["BookId"].ToInt32();
                // A book missing from the row is taken from the book box.
                if (nBookId == 0 && cboBookId.SelectedValue.ToInt32() > 0)
                {
                    nBookId = cboBookId.SelectedValue.ToInt32();
                }

                int nAccId = drvMst["AccId"].ToInt32();
                int nTableId = drvMst["TableId"].ToInt32();
                // A bill with no table is refused with a message, and focus returns to the table
                // box.
                if (nTableId == 0)
                {
                    MessageBox.Show("Invalid Table Number", "Alert Message!");
                    cboTableId.Focus();
                    return;
                }
                int nInvNo = drvMst["InvNo"].ToInt32();
                int nSNo = drvMst["SerialNo"].ToInt32();
                DateTime dInvDt = drvMst["InvDt"].ToDateTime();

                // The serial number is assigned on the first save only.
                if (nSNo == 0)
                {
                    GetSerialNo(nBookId);
                    nSNo = ((DataRowView)bindingSource.Current)["SerialNo"].ToInt32();
                }

                int nDueDays = drvMst["DueDays"].ToInt32();
                double nLessPer = drvMst["LessPer"].ToDouble();
                double nLessAmt = drvMst["LessAmt"].ToDouble();
                double nCstPer = drvMst["CstPer"].ToDouble();
                double nCstAmt = drvMst["CstAmt"].ToDouble();
                double nAddPer = drvMst["AddPer"].ToDouble();
                double nAddAmt = drvMst["AddAmt"].ToDouble();
                double nRecAmt = drvMst["RecAmt"].ToDouble();
                string cStatus = drvMst["Status"].ToString().ToUpper().Trim();
                double nTGAmt = drvMst["TGAmt"].ToDouble();
                double nNetAmt = drvMst["NetAmt"].ToDouble();
                double nTSGstAmt = drvMst["TSGstAmt"].ToDouble();
                double nTCGstAmt = drvMst["TCGstAmt"].ToDouble();
                double nSGstPer = drvMst["SGstPer"].ToDouble();
                double nCGstPer = drvMst["CGstPer"].ToDouble();
                double gAmt0 = drvMst["gAmt0"].ToDouble();
                double SGst0Amt = drvMst["SGst0Amt"].ToDouble();
                double CGst0Amt = drvMst["CGst0Amt"].ToDouble();
                double gAmt5 = drvMst["gAmt5"].ToDouble();
                double SGst5Amt = drvMst["SGst5Amt"].ToDouble();
                double CGst5Amt = drvMst["CGst5Amt"].ToDouble();
                double gAmt12 = drvMst["gAmt12"].ToDouble();
                double SGst12Amt = drvMst["SGst12Amt"].ToDouble();
                double CGst12Amt = drvMst["CGst12Amt"].ToDouble();
                double gAmt18 = drvMst["gAmt18"].ToDouble();
                double SGst18Amt = drvMst["SGst18Amt"].ToDouble();
                double CGst18Amt = drvMst["CGst18Amt"].ToDouble();
                double gAmt28 = drvMst["gAmt28"].ToDouble();
                double SGst28Amt = drvMst["SGst28Amt"].ToDouble();
                double CGst28Amt = drvMst["CGst28Amt"].ToDouble();

                // Insert path: the bill has no SaleId yet. InvNo goes in as the row holds it,
                // which for a new bill is 0 until CallPrint gives it a number.
                if (nId == 0 && nBookId > 0)
                {
                    Liabrary.BaseClass.ExecuteSQL("Insert into " + Liabrary.GlobalVars.gCurDatabase + ".dbo.SaleMst(Entry,Code,BookId,AccId,TableId,InvNo,InvDt,SerialNo,LessPer,LessAmt,CstPer,CstAmt,AddPer,AddAmt,RecAmt,DueDays,Status,TGAmt,TSGstAmt,TCGstAmt,SGstper,CGstPer,gAmt0,SGst0Amt,CGst0Amt,gAmt5,SGst5Amt,CGst5Amt,gAmt12,SGst12Amt,CGst12Amt,gAmt18,SGst18Amt,CGst18Amt,gAmt28,SGst28Amt,CGst28Amt,NetAmt) values(" +
                                                                   Liabrary.BaseClass.v2c(Entry) + "," + Liabrary.BaseClass.v2c(Code) + "," + nBookId.ToString() + "," + nAccId.ToString() + "," + nTableId.ToString() + "," + nInvNo.ToString() + "," + Liabrary.BaseClass.v2c(dInvDt.ToString(), "D") + "," + nSNo.ToString() + "," + nLessPer.ToString() + "," + nLessAmt.ToString() + "," + nCstPer.ToString() + "," + nCstAmt.ToString() + "," + nAddPer.ToString() + "," + nAddAmt.ToString() + "," + nRecAmt.ToString() + "," + nDueDays.ToString() + "," + Liabrary.BaseClass.v2c(cStatus) + "," + nTGAmt.ToString() + "," + nTSGstAmt.ToString() + "," + nTCGstAmt.ToString() + "," + nSGstPer.ToString() + "," + nCGstPer.ToString() + "," + gAmt0.ToString() + "," + SGst0Amt.ToString() + "," + CGst0Amt.ToString() + "," + gAmt5.ToString() + "," + SGst5Amt.ToString() + "," + CGst5Amt.ToString() + "," + gAmt12.ToString() + "," + SGst12Amt.ToString() + "," + CGst12Amt.ToString() + "," + gAmt18.ToString() + "," + SGst18Amt.ToString() + "," + CGst18Amt.ToString() + "," + gAmt28.ToString() + "," + SGst28Amt.ToString() + "," + CGst28Amt.ToString() + "," + nNetAmt.ToString() + ")");


                    using (DataTable dtbl = new DataTable())
                    {
                        // The new SaleId is found by day and serial number, which GetSerialNo
                        // numbers per day and book. If no row matches, SaleId stays 0 and the next
                        // call inserts again.
                        string cSQL = "Select isnull(SaleId,0) SaleId from "+ Liabrary.GlobalVars.gCurDatabase + ".dbo.SaleMst Where isnull(Entry,'') = " + Liabrary.BaseClass.v2c(Entry) + " And isnull(Code,'') = " +
                                       Liabrary.BaseClass.v2c(Code) + " And isnull(BookId,0) = " + nBookId.ToString() + " And convert(date,InvDt,106) = " + Liabrary.BaseClass.v2c(dInvDt.ToString(), "D") + " And isnull(SerialNo,0) = " + nSNo.ToString();
                        Liabrary.BaseClass.FillTable(dtbl, cSQL);
                        if (dtbl.Rows.Count > 0)
                        {
                            nId = dtbl.Rows[0]["SaleId"].ToInt32();
                            ((DataRowView)bindingSource.Current)["SaleId"] = nId;
                        }
                    }
                }
                else if (nId > 0 && nBookId > 0)
                {
                    // Update path: all master fields are rewritten from the row, but Entry, Code
                    // and SerialNo are not part of the update.
                    Liabrary.BaseClass.ExecuteSQL("Update " + Liabrary.GlobalVars.gCurDatabase + ".dbo.SaleMst set BookId = " + nBookId.ToString() + ",AccId = " + nAccId.ToString() +
                                                  ",TableId = " + nTableId.ToString() + ",InvNo = " + nInvNo.ToString() + ",InvDt = " + Liabrary.BaseClass.v2c(dInvDt.ToString(), "D") +
                                                  ",LessPer = " + nLessPer.ToString() + ",LessAmt = " + nLessAmt.ToString() +
                                                  ",AddPer = " + nAddPer.ToString() + ",AddAmt = " + nAddAmt.ToString() +
                                                  ",RecAmt = " + nRecAmt.ToString() + ",CstPer = " + nCstPer.ToString() + ",CstAmt = " + nCstAmt.ToString() + "" +
                                                  ",TSGstAmt = " + nTSGstAmt.ToString() + ",TCGstAmt = " + nTCGstAmt.ToString() + ",SGstPer = " + nSGstPer.ToString() +
                                                  ",CGstPer = " + nCGstPer.ToString() + ",gAmt0 = " + gAmt0.ToString() + ",SGst0Amt = " + SGst0Amt.ToString() + "" +
                                                  ",CGst0Amt = " + CGst0Amt.ToString() + ",gAmt5 = " + gAmt5.ToString() + ",SGst5Amt = " + SGst5Amt.ToString() +
                                                  ",CGst5Amt = " + CGst5Amt.ToString() + ",gAmt12 = " + gAmt12.ToString() + ",SGst12Amt = " + SGst12Amt.ToString() +
                                                  ",CGst12Amt = " + CGst12Amt.ToString() + ",gAmt18 = " + gAmt18.ToString() + ",SGst18Amt = " + SGst18Amt.ToString() +
                                                  ",CGst18Amt = " + CGst18Amt.ToString() + ",gAmt28 = " + gAmt28.ToString() + ",SGst28Amt = " + SGst28Amt.ToString() +
                                                  ",CGst28Amt = " + CGst28Amt.ToString() + ",DueDays = " + nDueDays.ToString() +
                                                  ",Status = " + Liabrary.BaseClass.v2c(cStatus) + ",TGAmt = " + nTGAmt.ToString() + ",NetAmt = " + nNetAmt.ToString() +
                                               " where isnull(SaleId,0) = " + nId.ToString());
                }

                // The line is saved only for calls that come from grid editing, and only once the
                // bill has a SaleId.
                if (nId > 0 & lFromGrid == true)
                {
                    DataGridViewRow dgvr = grdSaleDet.CurrentRow;
                   
                    bool lTaxFree = false;
                    int nFItemId = grdSaleDet.CurrentRow.Cells[ColItemCode.Name].Value.ToInt32();
                    DataRowView drCombo = ((grdSaleDet.Rows[grdSaleDet.CurrentRow.Index].Cells[ColItemCode.Name] as DataGridViewComboBoxCell)).Items.Cast<DataRowView>().Where(p => ((DataRowView)p).Row["ItemId"].ToInt32() == nFItemId).SingleOrDefault();

                    if (drCombo != null)
                    {
                        if (Extension.ToBool(drCombo["TaxFree"]) == true)
                        {
                            lTaxFree = true;
                        }
                    }

                    // The line must have an item, and either an amount above 0 or a tax-free item.
                    if ((dgvr != null && dgvr.Cells[colAmt.Name].Value.ToDouble() > 0 | lTaxFree == true) && dgvr.Cells[ColItemCode.Name].Value.ToInt32() > 0)
                    {

                        int nSaleDetId = dgvr.Cells[ColSaleDetId.Name].Value.ToInt32();
                        int nItemId = dgvr.Cells[ColItemCode.Name].Value.ToInt32();
                        // The grid position becomes SrNo, the same as in grdSaleDet_CellValidated.
                        int nSrNo = dgvr.Index + 1;
                        double nQty = dgvr.Cells[ColWeight.Name].Value.ToDouble();
                        // Qty and Weight are both taken from the one Qty column.
                        double nWeight = dgvr.Cells[ColWeight.Name].Value.ToDouble();
                        double nRate = dgvr.Cells[ColRate.Name].Value.ToDouble();
                        double nAmt = dgvr.Cells[colAmt.Name].Value.ToDouble();

                        // A line already saved is updated by SaleDetId. A new one is inserted and
                        // its SaleDetId read back by SaleId and SrNo, then stored in the line so
                        // later edits update it instead of inserting again.
                        if (nSaleDetId > 0)
                        {
                            Liabrary.BaseClass.ExecuteSQL("Update " + Liabrary.GlobalVars.gCurDatabase + ".dbo.SaleDet Set srno = " + nSrNo.ToString() + ",ItemId = " + nItemId.ToString() + ", Weight = " + nWeight.ToString() + ", Qty = " + nQty.ToString() + ", Rate = " + nRate.ToString() + ", Amt = " + nAmt.ToString() + " Where isnull(SaleDetId,0) = " + nSaleDetId.ToString());
                        }
                        else
                        {
                            Liabrary.BaseClass.ExecuteSQL("Insert into " + Liabrary.GlobalVars.gCurDatabase + ".dbo.SaleDet(SrNo,ItemId,Weight,Qty,Rate,Amt,SaleId) Values(" + nSrNo.ToString() + "," + nItemId.ToString() + "," + nWeight.ToString() + "," + nQty.ToString() + "," + nRate.ToString() + "," + nAmt.ToString() + "," + nId.ToString() + ")");
                            using (DataTable dtbl = new DataTable())
                            {
                                string cSQL = "Select isnull(SaleDetId,0) SaleDetId from "+ Liabrary.GlobalVars.gCurDatabase + ".dbo.SaleDet Where isnull(SaleId,0) = " + nId.ToString() + " And isnull(SrNo,0) = " + nSrNo.ToString();
                                Liabrary.BaseClass.FillTable(dtbl, cSQL);
                                if (dtbl.Rows.Count > 0)
                                {
                                    ((DataRowView)bindingSourceDet.Current)["SaleDetId"] = dtbl.Rows[0]["SaleDetId"].ToInt32();
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Leaving the Persons box recomputes the bill only when it already has a net amount.
        /// </summary>
        private void txtDueDays_Validated(object sender, EventArgs e)
        {
            if (txtDueDays.Focused && txtNetAmt.Text.ToDouble() > 0)
            {
                UpdateValues();
            }
        }

        /// <summary>
        /// While a code is typed into the code column with its list closed, a code not in the list
        /// is refused with a message and the cell stays in edit. An empty code is allowed.
        /// </summary>
        private void grdSaleDet_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            if (grdSaleDet.IsCurrentCellInEditMode && grdSaleDet.CurrentCell != null && grdSaleDet.CurrentCell.OwningColumn.Name == ColItemCode.Name && !ColItemCode.OpenList)
            {
                DataGridViewComboBoxCell cbo = (grdSaleDet.Rows[grdSaleDet.CurrentRow.Index].Cells[ColItemCode.Name] as DataGridViewComboBoxCell);
                string ItmCode = grdSaleDet.CurrentCell.EditedFormattedValue.ToString().Trim();
                if (ItmCode != "")
                {
                    if (cbo != null && (cbo.Items.Cast<DataRowView>().Where(p => p.Row["ItemCode"].ToString().Trim() == ItmCode).FirstOrDefault()) == null)
                    {
                        MessageBox.Show("Item Code not found", "Alert Message!");
                        e.Cancel = true;
                        return;
                    }
                }
            }
        }

        private void txtAddAmt_Validated(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Marks that the user typed in the table box; cboTableId_Validated reads the flag and
        /// clears it.
        /// </summary>
        private void cboTableId_TextChanged(object sender, EventArgs e)
        {
            if (cboTableId.Focused)
            {
                lFocusOncboTable = true;
            }
        }

        /// <summary>
        /// Disposes the designer components container, then the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: the open-table list on the left, the table and book boxes at the top,
        /// and the line grid with SNo, Code, Item, Qty, Rate, Amount and a hidden SaleDetId column.
        /// The total and tax boxes sit at the bottom right and the Close, Print and View toolbar
        /// along the bottom. It also wires the handlers above, such as Validated on the table and
        /// amount boxes and CellValidated on the grid.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmHotelBillMstNew));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            this.grdSale = new Liabrary.ZalverioDataGridView(this.components);
            this.ColTableNo = new Liabrary.ZalverioTextBoxColumn();
            this.zalverioLabel1 = new Liabrary.ZalverioLabel(this.components);
            this.btnTableTransfer = new Liabrary.ZalverioButton(this.components);
            this.zalverioLabel7 = new Liabrary.ZalverioLabel(this.components);
            this.txtInvDt = new Liabrary.ZalverioMaskTextBox(this.components);
            this.txtInvNo = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel8 = new Liabrary.ZalverioLabel(this.components);
            this.grdSaleDet = new Liabrary.ZalverioDataGridView(this.components);
            this.ColSrNo = new Liabrary.ZalverioTextBoxColumn();
            this.ColItemCode = new Liabrary.ZalverioComboColumn();
            this.colItemId = new Liabrary.ZalverioComboColumn();
            this.ColWeight = new Liabrary.ZalverioTextBoxColumn();
            this.ColRate = new Liabrary.ZalverioTextBoxColumn();
            this.colAmt = new Liabrary.ZalverioTextBoxColumn();
            this.ColSaleDetId = new Liabrary.ZalverioTextBoxColumn();
            this.txtNetAmt = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel16 = new Liabrary.ZalverioLabel(this.components);
            this.txtCstAmt = new Liabrary.ZalverioTextBox(this.components);
            this.txtCstPer = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel15 = new Liabrary.ZalverioLabel(this.components);
            this.txtLessAmt = new Liabrary.ZalverioTextBox(this.components);
            this.txtLessPer = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel14 = new Liabrary.ZalverioLabel(this.components);
            this.txtTGAmt = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel13 = new Liabrary.ZalverioLabel(this.components);
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.btnClose = new System.Windows.Forms.ToolStripButton();
            this.btnPrint = new System.Windows.Forms.ToolStripButton();
            this.btnView = new System.Windows.Forms.ToolStripButton();
            this.cboTableId = new Liabrary.ZalverioMultiCombo(this.components);
            this.txtAddAmt = new Liabrary.ZalverioTextBox(this.components);
            this.txtAddPer = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel2 = new Liabrary.ZalverioLabel(this.components);
            this.cboBookId = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel3 = new Liabrary.ZalverioLabel(this.components);
            this.txtDueDays = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel4 = new Liabrary.ZalverioLabel(this.components);
            this.txtTCGstAmt = new Liabrary.ZalverioTextBox(this.components);
            this.txtCGstPer = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel5 = new Liabrary.ZalverioLabel(this.components);
            this.txtTSGstAmt = new Liabrary.ZalverioTextBox(this.components);
            this.txtSGstPer = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel6 = new Liabrary.ZalverioLabel(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.grdSale)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdSaleDet)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // grdSale
            // 
            this.grdSale.AllowUserToAddRows = false;
            this.grdSale.AllowUserToDeleteRows = false;
            this.grdSale.AllowUserToOrderColumns = true;
            this.grdSale.AllowUserToResizeColumns = false;
            this.grdSale.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Gainsboro;
            this.grdSale.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.grdSale.BackgroundColor = System.Drawing.Color.White;
            this.grdSale.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.PaleGoldenrod;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdSale.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.grdSale.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdSale.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColTableNo});
            this.grdSale.ColumnToSkip = -1;
            this.grdSale.EnableHeadersVisualStyles = false;
            this.grdSale.Fields_TO_Display = ((System.Collections.Generic.List<string>)(resources.GetObject("grdSale.Fields_TO_Display")));
            this.grdSale.Fields_TO_SubDisplay = ((System.Collections.Generic.List<string>)(resources.GetObject("grdSale.Fields_TO_SubDisplay")));
            this.grdSale.Fields_TO_Update = ((System.Collections.Generic.List<string>)(resources.GetObject("grdSale.Fields_TO_Update")));
            this.grdSale.FooterTotal = false;
            this.grdSale.GridColor = System.Drawing.Color.Red;
            this.grdSale.Location = new System.Drawing.Point(4, 4);
            this.grdSale.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.grdSale.Method_For_List = "";
            this.grdSale.Method_For_SubList = "";
            this.grdSale.Name = "grdSale";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdSale.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.grdSale.RowHeadersVisible = false;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdSale.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.grdSale.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdSale.RowTemplate.Height = 30;
            this.grdSale.SelectionList_Width = 0;
            this.grdSale.Size = new System.Drawing.Size(93, 481);
            this.grdSale.SubParameters = ((System.Collections.Generic.List<object>)(resources.GetObject("grdSale.SubParameters")));
            this.grdSale.TabIndex = 14;
            this.grdSale.TabOnEnterKey = true;
            this.grdSale.TabStop = false;
            // 
            // ColTableNo
            // 
            this.ColTableNo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ColTableNo.DataPropertyName = "TableNo";
            this.ColTableNo.DataType = Liabrary.enumDataType.Normal;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ColTableNo.DefaultCellStyle = dataGridViewCellStyle5;
            this.ColTableNo.HeaderText = "Table No";
            this.ColTableNo.Name = "ColTableNo";
            this.ColTableNo.SumThisColumn = false;
            this.ColTableNo.TabStop = true;
            // 
            // zalverioLabel1
            // 
            this.zalverioLabel1.AutoSize = true;
            this.zalverioLabel1.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel1.Font = new System.Drawing.Font("Arial Rounded MT Bold", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel1.Location = new System.Drawing.Point(114, 38);
            this.zalverioLabel1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel1.Name = "zalverioLabel1";
            this.zalverioLabel1.Size = new System.Drawing.Size(87, 18);
            this.zalverioLabel1.TabIndex = 15;
            this.zalverioLabel1.Text = "Table No :";
            // 
            // btnTableTransfer
            // 
            this.btnTableTransfer.BackColor = System.Drawing.Color.Linen;
            this.btnTableTransfer.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnTableTransfer.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTableTransfer.Location = new System.Drawing.Point(106, 436);
            this.btnTableTransfer.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.btnTableTransfer.Name = "btnTableTransfer";
            this.btnTableTransfer.Size = new System.Drawing.Size(92, 49);
            this.btnTableTransfer.TabIndex = 13;
            this.btnTableTransfer.TabStop = false;
            this.btnTableTransfer.Text = "Transfer Table";
            this.btnTableTransfer.UseVisualStyleBackColor = false;
            this.btnTableTransfer.Click += new System.EventHandler(this.btnTableTransfer_Click);
            // 
            // zalverioLabel7
            // 
            this.zalverioLabel7.AutoSize = true;
            this.zalverioLabel7.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel7.Font = new System.Drawing.Font("Arial Rounded MT Bold", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel7.Location = new System.Drawing.Point(628, 36);
            this.zalverioLabel7.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel7.Name = "zalverioLabel7";
            this.zalverioLabel7.Size = new System.Drawing.Size(55, 18);
            this.zalverioLabel7.TabIndex = 37;
            this.zalverioLabel7.Text = "&Date :";
            // 
            // txtInvDt
            // 
            this.txtInvDt.BackColor = System.Drawing.Color.White;
            this.txtInvDt.CurrentDateTime = true;
            this.txtInvDt.DataType = Liabrary.enumDataType.Date;
            this.txtInvDt.DisplayFormat = "dd/MM/yyyy";
            this.txtInvDt.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtInvDt.FYValidating = true;
            this.txtInvDt.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtInvDt.Location = new System.Drawing.Point(687, 32);
            this.txtInvDt.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.txtInvDt.Mask = "00/00/0000";
            this.txtInvDt.Mendatory = true;
            this.txtInvDt.Name = "txtInvDt";
            this.txtInvDt.Size = new System.Drawing.Size(117, 24);
            this.txtInvDt.TabIndex = 3;
            this.txtInvDt.TabStop = false;
            // 
            // txtInvNo
            // 
            this.txtInvNo.BackColor = System.Drawing.Color.White;
            this.txtInvNo.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtInvNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtInvNo.DataType = Liabrary.enumDataType.Numeric;
            this.txtInvNo.DisplayFormat = "N0";
            this.txtInvNo.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtInvNo.Location = new System.Drawing.Point(687, 3);
            this.txtInvNo.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.txtInvNo.MaxLength = 6;
            this.txtInvNo.Name = "txtInvNo";
            this.txtInvNo.Size = new System.Drawing.Size(117, 24);
            this.txtInvNo.TabIndex = 0;
            this.txtInvNo.TabStop = false;
            this.txtInvNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtInvNo.ToolTip = "";
            // 
            // zalverioLabel8
            // 
            this.zalverioLabel8.AutoSize = true;
            this.zalverioLabel8.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel8.Font = new System.Drawing.Font("Arial Rounded MT Bold", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel8.Location = new System.Drawing.Point(611, 9);
            this.zalverioLabel8.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel8.Name = "zalverioLabel8";
            this.zalverioLabel8.Size = new System.Drawing.Size(72, 18);
            this.zalverioLabel8.TabIndex = 36;
            this.zalverioLabel8.Text = "Bill No. :";
            // 
            // grdSaleDet
            // 
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.Gainsboro;
            this.grdSaleDet.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle6;
            this.grdSaleDet.BackgroundColor = System.Drawing.Color.White;
            this.grdSaleDet.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.PaleGoldenrod;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdSaleDet.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.grdSaleDet.ColumnHeadersHeight = 30;
            this.grdSaleDet.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColSrNo,
            this.ColItemCode,
            this.colItemId,
            this.ColWeight,
            this.ColRate,
            this.colAmt,
            this.ColSaleDetId});
            this.grdSaleDet.ColumnToSkip = -1;
            this.grdSaleDet.EnableHeadersVisualStyles = false;
            this.grdSaleDet.Fields_TO_Display = ((System.Collections.Generic.List<string>)(resources.GetObject("grdSaleDet.Fields_TO_Display")));
            this.grdSaleDet.Fields_TO_SubDisplay = ((System.Collections.Generic.List<string>)(resources.GetObject("grdSaleDet.Fields_TO_SubDisplay")));
            this.grdSaleDet.Fields_TO_Update = ((System.Collections.Generic.List<string>)(resources.GetObject("grdSaleDet.Fields_TO_Update")));
            this.grdSaleDet.FooterTotal = false;
            this.grdSaleDet.GridColor = System.Drawing.Color.Red;
            this.grdSaleDet.Location = new System.Drawing.Point(106, 64);
            this.grdSaleDet.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.grdSaleDet.Method_For_List = "";
            this.grdSaleDet.Method_For_SubList = "";
            this.grdSaleDet.Name = "grdSaleDet";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdSaleDet.RowHeadersDefaultCellStyle = dataGridViewCellStyle8;
            this.grdSaleDet.RowHeadersWidth = 20;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.grdSaleDet.RowsDefaultCellStyle = dataGridViewCellStyle9;
            this.grdSaleDet.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdSaleDet.RowTemplate.Height = 30;
            this.grdSaleDet.SelectionList_Width = 0;
            this.grdSaleDet.Size = new System.Drawing.Size(701, 295);
            this.grdSaleDet.SubParameters = ((System.Collections.Generic.List<object>)(resources.GetObject("grdSaleDet.SubParameters")));
            this.grdSaleDet.TabIndex = 4;
            this.grdSaleDet.TabOnEnterKey = true;
            this.grdSaleDet.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdSaleDet_CellEnter);
            this.grdSaleDet.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdSaleDet_CellValidated);
            this.grdSaleDet.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.grdSaleDet_CellValidating);
            this.grdSaleDet.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.grdSaleDet_EditingControlShowing);
            this.grdSaleDet.UserDeletingRow += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.grdSaleDet_UserDeletingRow);
            this.grdSaleDet.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdSaleDet_KeyDown);
            this.grdSaleDet.KeyUp += new System.Windows.Forms.KeyEventHandler(this.grdSaleDet_KeyUp);
            // 
            // ColSrNo
            // 
            this.ColSrNo.DataPropertyName = "SrNo";
            this.ColSrNo.DataType = Liabrary.enumDataType.Numeric;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ColSrNo.DefaultCellStyle = dataGridViewCellStyle10;
            this.ColSrNo.HeaderText = "SNo";
            this.ColSrNo.MaxInputLength = 3;
            this.ColSrNo.Name = "ColSrNo";
            this.ColSrNo.ReadOnly = true;
            this.ColSrNo.SumThisColumn = false;
            this.ColSrNo.TabStop = true;
            this.ColSrNo.Width = 40;
            // 
            // ColItemCode
            // 
            this.ColItemCode.Database = Liabrary.enumDatabase.Current;
            this.ColItemCode.DataPropertyName = "ItemId";
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Arial Rounded MT Bold", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ColItemCode.DefaultCellStyle = dataGridViewCellStyle11;
            this.ColItemCode.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.ColItemCode.DispMember = "ItemCode";
            this.ColItemCode.EntityName = "ItemMst";
            this.ColItemCode.Filter = "";
            this.ColItemCode.FormName_WithDll = "Liabrary.frmItemMstCloth";
            this.ColItemCode.HeaderText = "Code";
            this.ColItemCode.Name = "ColItemCode";
            this.ColItemCode.SQLQuery = ((System.Collections.Generic.List<string>)(resources.GetObject("ColItemCode.SQLQuery")));
            this.ColItemCode.TabStop = true;
            this.ColItemCode.ValMember = "ItemId";
            this.ColItemCode.Width = 70;
            // 
            // colItemId
            // 
            this.colItemId.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colItemId.Database = Liabrary.enumDatabase.Current;
            this.colItemId.DataPropertyName = "ItemId";
            dataGridViewCellStyle12.Font = new System.Drawing.Font("Arial Rounded MT Bold", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colItemId.DefaultCellStyle = dataGridViewCellStyle12;
            this.colItemId.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.colItemId.DispMember = "ItemName";
            this.colItemId.EntityName = "ItemMst";
            this.colItemId.Filter = "";
            this.colItemId.FormName_WithDll = "Liabrary.frmItemMstCloth";
            this.colItemId.HeaderText = "Item";
            this.colItemId.MinimumWidth = 150;
            this.colItemId.Name = "colItemId";
            this.colItemId.SQLQuery = ((System.Collections.Generic.List<string>)(resources.GetObject("colItemId.SQLQuery")));
            this.colItemId.TabStop = true;
            this.colItemId.ValMember = "ItemId";
            // 
            // ColWeight
            // 
            this.ColWeight.DataPropertyName = "Weight";
            this.ColWeight.DataType = Liabrary.enumDataType.Numeric;
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle13.Font = new System.Drawing.Font("Arial Rounded MT Bold", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle13.Format = "N2";
            dataGridViewCellStyle13.NullValue = "0";
            this.ColWeight.DefaultCellStyle = dataGridViewCellStyle13;
            this.ColWeight.HeaderText = "Qty";
            this.ColWeight.MaxInputLength = 9;
            this.ColWeight.Name = "ColWeight";
            this.ColWeight.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColWeight.SumThisColumn = true;
            this.ColWeight.TabStop = true;
            this.ColWeight.Width = 80;
            // 
            // ColRate
            // 
            this.ColRate.DataPropertyName = "Rate";
            this.ColRate.DataType = Liabrary.enumDataType.Numeric;
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle14.Font = new System.Drawing.Font("Arial Rounded MT Bold", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle14.Format = "N2";
            dataGridViewCellStyle14.NullValue = "0";
            this.ColRate.DefaultCellStyle = dataGridViewCellStyle14;
            this.ColRate.HeaderText = "Rate";
            this.ColRate.MaxInputLength = 8;
            this.ColRate.Name = "ColRate";
            this.ColRate.SumThisColumn = false;
            this.ColRate.TabStop = true;
            this.ColRate.Width = 80;
            // 
            // colAmt
            // 
            this.colAmt.DataPropertyName = "Amt";
            this.colAmt.DataType = Liabrary.enumDataType.Numeric;
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle15.Font = new System.Drawing.Font("Arial Rounded MT Bold", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle15.Format = "N2";
            dataGridViewCellStyle15.NullValue = "0";
            this.colAmt.DefaultCellStyle = dataGridViewCellStyle15;
            this.colAmt.HeaderText = "Amount";
            this.colAmt.MaxInputLength = 12;
            this.colAmt.Name = "colAmt";
            this.colAmt.ReadOnly = true;
            this.colAmt.SumThisColumn = true;
            this.colAmt.TabStop = true;
            // 
            // ColSaleDetId
            // 
            this.ColSaleDetId.DataPropertyName = "SaleDetId";
            this.ColSaleDetId.DataType = Liabrary.enumDataType.Numeric;
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle16.Format = "N0";
            this.ColSaleDetId.DefaultCellStyle = dataGridViewCellStyle16;
            this.ColSaleDetId.HeaderText = "SaleDetId";
            this.ColSaleDetId.MaxInputLength = 9;
            this.ColSaleDetId.Name = "ColSaleDetId";
            this.ColSaleDetId.ReadOnly = true;
            this.ColSaleDetId.SumThisColumn = false;
            this.ColSaleDetId.TabStop = true;
            this.ColSaleDetId.Visible = false;
            // 
            // txtNetAmt
            // 
            this.txtNetAmt.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNetAmt.BackColor = System.Drawing.Color.White;
            this.txtNetAmt.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNetAmt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNetAmt.DataType = Liabrary.enumDataType.Numeric;
            this.txtNetAmt.DisplayFormat = "N2";
            this.txtNetAmt.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNetAmt.Location = new System.Drawing.Point(715, 463);
            this.txtNetAmt.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.txtNetAmt.MaxLength = 6;
            this.txtNetAmt.Name = "txtNetAmt";
            this.txtNetAmt.Size = new System.Drawing.Size(93, 24);
            this.txtNetAmt.TabIndex = 12;
            this.txtNetAmt.TabStop = false;
            this.txtNetAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtNetAmt.ToolTip = "";
            // 
            // zalverioLabel16
            // 
            this.zalverioLabel16.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel16.AutoSize = true;
            this.zalverioLabel16.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel16.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel16.Location = new System.Drawing.Point(642, 470);
            this.zalverioLabel16.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel16.Name = "zalverioLabel16";
            this.zalverioLabel16.Size = new System.Drawing.Size(73, 14);
            this.zalverioLabel16.TabIndex = 48;
            this.zalverioLabel16.Text = "Net.Amt. :";
            // 
            // txtCstAmt
            // 
            this.txtCstAmt.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCstAmt.BackColor = System.Drawing.Color.White;
            this.txtCstAmt.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCstAmt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCstAmt.DataType = Liabrary.enumDataType.Numeric;
            this.txtCstAmt.DisplayFormat = "N2";
            this.txtCstAmt.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCstAmt.Location = new System.Drawing.Point(715, 416);
            this.txtCstAmt.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.txtCstAmt.MaxLength = 6;
            this.txtCstAmt.Name = "txtCstAmt";
            this.txtCstAmt.Size = new System.Drawing.Size(93, 24);
            this.txtCstAmt.TabIndex = 9;
            this.txtCstAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCstAmt.ToolTip = "";
            this.txtCstAmt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCstAmt_KeyDown);
            this.txtCstAmt.Validated += new System.EventHandler(this.txtCstAmt_Validated);
            // 
            // txtCstPer
            // 
            this.txtCstPer.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCstPer.BackColor = System.Drawing.Color.White;
            this.txtCstPer.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCstPer.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCstPer.DataType = Liabrary.enumDataType.Numeric;
            this.txtCstPer.DisplayFormat = "N2";
            this.txtCstPer.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCstPer.Location = new System.Drawing.Point(662, 416);
            this.txtCstPer.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.txtCstPer.MaxLength = 6;
            this.txtCstPer.Name = "txtCstPer";
            this.txtCstPer.Size = new System.Drawing.Size(50, 24);
            this.txtCstPer.TabIndex = 8;
            this.txtCstPer.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCstPer.ToolTip = "";
            this.txtCstPer.Validated += new System.EventHandler(this.txtCstPer_Validated);
            // 
            // zalverioLabel15
            // 
            this.zalverioLabel15.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel15.AutoSize = true;
            this.zalverioLabel15.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel15.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel15.Location = new System.Drawing.Point(546, 420);
            this.zalverioLabel15.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel15.Name = "zalverioLabel15";
            this.zalverioLabel15.Size = new System.Drawing.Size(113, 14);
            this.zalverioLabel15.TabIndex = 47;
            this.zalverioLabel15.Text = "Service Tax % :";
            // 
            // txtLessAmt
            // 
            this.txtLessAmt.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtLessAmt.BackColor = System.Drawing.Color.White;
            this.txtLessAmt.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtLessAmt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtLessAmt.DataType = Liabrary.enumDataType.Numeric;
            this.txtLessAmt.DisplayFormat = "N2";
            this.txtLessAmt.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLessAmt.Location = new System.Drawing.Point(715, 392);
            this.txtLessAmt.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.txtLessAmt.MaxLength = 6;
            this.txtLessAmt.Name = "txtLessAmt";
            this.txtLessAmt.Size = new System.Drawing.Size(93, 24);
            this.txtLessAmt.TabIndex = 7;
            this.txtLessAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtLessAmt.ToolTip = "";
            this.txtLessAmt.Validated += new System.EventHandler(this.txtLessAmt_Validated);
            // 
            // txtLessPer
            // 
            this.txtLessPer.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtLessPer.BackColor = System.Drawing.Color.White;
            this.txtLessPer.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtLessPer.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtLessPer.DataType = Liabrary.enumDataType.Numeric;
            this.txtLessPer.DisplayFormat = "N2";
            this.txtLessPer.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLessPer.Location = new System.Drawing.Point(662, 392);
            this.txtLessPer.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.txtLessPer.MaxLength = 6;
            this.txtLessPer.Name = "txtLessPer";
            this.txtLessPer.Size = new System.Drawing.Size(50, 24);
            this.txtLessPer.TabIndex = 6;
            this.txtLessPer.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtLessPer.ToolTip = "";
            this.txtLessPer.Validated += new System.EventHandler(this.txtLessPer_Validated);
            // 
            // zalverioLabel14
            // 
            this.zalverioLabel14.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel14.AutoSize = true;
            this.zalverioLabel14.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel14.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel14.Location = new System.Drawing.Point(563, 396);
            this.zalverioLabel14.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel14.Name = "zalverioLabel14";
            this.zalverioLabel14.Size = new System.Drawing.Size(96, 14);
            this.zalverioLabel14.TabIndex = 46;
            this.zalverioLabel14.Text = "Discount  % :";
            // 
            // txtTGAmt
            // 
            this.txtTGAmt.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTGAmt.BackColor = System.Drawing.Color.White;
            this.txtTGAmt.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTGAmt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTGAmt.DataType = Liabrary.enumDataType.Numeric;
            this.txtTGAmt.DisplayFormat = "N2";
            this.txtTGAmt.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTGAmt.Location = new System.Drawing.Point(714, 364);
            this.txtTGAmt.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.txtTGAmt.MaxLength = 6;
            this.txtTGAmt.Name = "txtTGAmt";
            this.txtTGAmt.Size = new System.Drawing.Size(93, 24);
            this.txtTGAmt.TabIndex = 5;
            this.txtTGAmt.TabStop = false;
            this.txtTGAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTGAmt.ToolTip = "";
            // 
            // zalverioLabel13
            // 
            this.zalverioLabel13.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel13.AutoSize = true;
            this.zalverioLabel13.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel13.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel13.Location = new System.Drawing.Point(623, 369);
            this.zalverioLabel13.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel13.Name = "zalverioLabel13";
            this.zalverioLabel13.Size = new System.Drawing.Size(88, 14);
            this.zalverioLabel13.TabIndex = 45;
            this.zalverioLabel13.Text = "Gross.Amt. :";
            // 
            // toolStrip1
            // 
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnClose,
            this.btnPrint,
            this.btnView});
            this.toolStrip1.Location = new System.Drawing.Point(0, 491);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(818, 53);
            this.toolStrip1.TabIndex = 12;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // btnClose
            // 
            this.btnClose.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnClose.AutoSize = false;
            this.btnClose.BackColor = System.Drawing.Color.Violet;
            this.btnClose.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnClose.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(100, 50);
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnPrint.AutoSize = false;
            this.btnPrint.BackColor = System.Drawing.Color.Violet;
            this.btnPrint.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnPrint.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPrint.Image = ((System.Drawing.Image)(resources.GetObject("btnPrint.Image")));
            this.btnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(100, 50);
            this.btnPrint.Text = "&Print";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            this.btnPrint.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnPrint_MouseDown);
            // 
            // btnView
            // 
            this.btnView.AutoSize = false;
            this.btnView.BackColor = System.Drawing.Color.Violet;
            this.btnView.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnView.Image = ((System.Drawing.Image)(resources.GetObject("btnView.Image")));
            this.btnView.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnView.Name = "btnView";
            this.btnView.Size = new System.Drawing.Size(100, 50);
            this.btnView.Text = "&View";
            this.btnView.Click += new System.EventHandler(this.btnView_Click);
            // 
            // cboTableId
            // 
            this.cboTableId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboTableId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboTableId.BackColor = System.Drawing.Color.White;
            this.cboTableId.ColsToDisp = 1;
            this.cboTableId.Database = Liabrary.enumDatabase.Current;
            this.cboTableId.DisplayMember = "TableNo";
            this.cboTableId.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboTableId.EntityName = "TabeMst";
            this.cboTableId.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboTableId.FormattingEnabled = true;
            this.cboTableId.Location = new System.Drawing.Point(203, 36);
            this.cboTableId.Name = "cboTableId";
            this.cboTableId.Size = new System.Drawing.Size(121, 25);
            this.cboTableId.SQLQuery.Add("select TableNo,TableId,isnull(BookId,0) BookId from CurrDb.TableMst");
            this.cboTableId.SQLQuery.Add("order by TableNo");
            this.cboTableId.TabIndex = 1;
            this.cboTableId.ValueMember = "TableId";
            this.cboTableId.TextChanged += new System.EventHandler(this.cboTableId_TextChanged);
            this.cboTableId.Validated += new System.EventHandler(this.cboTableId_Validated);
            // 
            // txtAddAmt
            // 
            this.txtAddAmt.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAddAmt.BackColor = System.Drawing.Color.White;
            this.txtAddAmt.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtAddAmt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtAddAmt.DataType = Liabrary.enumDataType.Numeric;
            this.txtAddAmt.DisplayFormat = "N2";
            this.txtAddAmt.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAddAmt.Location = new System.Drawing.Point(714, 438);
            this.txtAddAmt.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.txtAddAmt.MaxLength = 6;
            this.txtAddAmt.Name = "txtAddAmt";
            this.txtAddAmt.Size = new System.Drawing.Size(94, 24);
            this.txtAddAmt.TabIndex = 11;
            this.txtAddAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAddAmt.ToolTip = "";
            this.txtAddAmt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtAddAmt_KeyDown);
            this.txtAddAmt.Validated += new System.EventHandler(this.txtAddAmt_Validated);
            // 
            // txtAddPer
            // 
            this.txtAddPer.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAddPer.BackColor = System.Drawing.Color.White;
            this.txtAddPer.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtAddPer.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtAddPer.DataType = Liabrary.enumDataType.Numeric;
            this.txtAddPer.DisplayFormat = "N2";
            this.txtAddPer.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAddPer.Location = new System.Drawing.Point(662, 438);
            this.txtAddPer.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.txtAddPer.MaxLength = 6;
            this.txtAddPer.Name = "txtAddPer";
            this.txtAddPer.Size = new System.Drawing.Size(50, 24);
            this.txtAddPer.TabIndex = 10;
            this.txtAddPer.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAddPer.ToolTip = "";
            this.txtAddPer.Validated += new System.EventHandler(this.txtAddPer_Validated);
            // 
            // zalverioLabel2
            // 
            this.zalverioLabel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel2.AutoSize = true;
            this.zalverioLabel2.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel2.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel2.Location = new System.Drawing.Point(561, 442);
            this.zalverioLabel2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel2.Name = "zalverioLabel2";
            this.zalverioLabel2.Size = new System.Drawing.Size(98, 14);
            this.zalverioLabel2.TabIndex = 51;
            this.zalverioLabel2.Text = "Extra Tax % :";
            // 
            // cboBookId
            // 
            this.cboBookId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboBookId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboBookId.BackColor = System.Drawing.Color.White;
            this.cboBookId.ColsToDisp = 1;
            this.cboBookId.Database = Liabrary.enumDatabase.Current;
            this.cboBookId.DisplayMember = "BookName";
            this.cboBookId.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboBookId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cboBookId.EntityName = "AccMst";
            this.cboBookId.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboBookId.FormattingEnabled = true;
            this.cboBookId.FormName_WithDll = "Liabrary.frmAccount";
            this.cboBookId.Location = new System.Drawing.Point(203, 4);
            this.cboBookId.Mendatory = true;
            this.cboBookId.Name = "cboBookId";
            this.cboBookId.Size = new System.Drawing.Size(236, 24);
            this.cboBookId.SQLQuery.Add("select  AM.AccName as BookName,AM.AccId as BookId,");
            this.cboBookId.SQLQuery.Add("isnull(AM.CurBal,0) CurBal, isnull(Am.CurCrDr,'') CurCrDr,isnull(AM.MobNo,'') MobNo,");
            this.cboBookId.SQLQuery.Add("isnull(AM.IsDnd,'') IsDnd,isnull(AM.BookChr,'') BookChr,");
            this.cboBookId.SQLQuery.Add("isnull(AM.DrLimit,0) DrLimit,isnull(AM.CrLimit,0) CrLimit,isnull(AM.BlackList,'') BlackList");
            this.cboBookId.SQLQuery.Add("from CurrDb.AccMst AM");
            this.cboBookId.SQLQuery.Add("where AM.AccType = 'SALES BOOK'");
            this.cboBookId.SQLQuery.Add("order by AM.AccName");
            this.cboBookId.TabIndex = 14;
            this.cboBookId.TabStop = false;
            this.cboBookId.Tag = "SALES BOOK";
            this.cboBookId.ValueMember = "BookId";
            // 
            // zalverioLabel3
            // 
            this.zalverioLabel3.AutoSize = true;
            this.zalverioLabel3.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel3.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel3.Location = new System.Drawing.Point(147, 7);
            this.zalverioLabel3.Name = "zalverioLabel3";
            this.zalverioLabel3.Size = new System.Drawing.Size(49, 15);
            this.zalverioLabel3.TabIndex = 53;
            this.zalverioLabel3.Text = "Book  :";
            // 
            // txtDueDays
            // 
            this.txtDueDays.BackColor = System.Drawing.Color.White;
            this.txtDueDays.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDueDays.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDueDays.DataType = Liabrary.enumDataType.Numeric;
            this.txtDueDays.DisplayFormat = "0";
            this.txtDueDays.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDueDays.Location = new System.Drawing.Point(398, 36);
            this.txtDueDays.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.txtDueDays.MaxLength = 2;
            this.txtDueDays.Name = "txtDueDays";
            this.txtDueDays.Size = new System.Drawing.Size(41, 24);
            this.txtDueDays.TabIndex = 2;
            this.txtDueDays.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDueDays.ToolTip = "";
            this.txtDueDays.Validated += new System.EventHandler(this.txtDueDays_Validated);
            // 
            // zalverioLabel4
            // 
            this.zalverioLabel4.AutoSize = true;
            this.zalverioLabel4.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel4.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel4.Location = new System.Drawing.Point(328, 40);
            this.zalverioLabel4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel4.Name = "zalverioLabel4";
            this.zalverioLabel4.Size = new System.Drawing.Size(67, 15);
            this.zalverioLabel4.TabIndex = 55;
            this.zalverioLabel4.Text = "Persons :";
            // 
            // txtTCGstAmt
            // 
            this.txtTCGstAmt.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTCGstAmt.BackColor = System.Drawing.Color.White;
            this.txtTCGstAmt.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTCGstAmt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTCGstAmt.DataType = Liabrary.enumDataType.Numeric;
            this.txtTCGstAmt.DisplayFormat = "N2";
            this.txtTCGstAmt.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTCGstAmt.Location = new System.Drawing.Point(446, 416);
            this.txtTCGstAmt.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.txtTCGstAmt.MaxLength = 6;
            this.txtTCGstAmt.Name = "txtTCGstAmt";
            this.txtTCGstAmt.ReadOnly = true;
            this.txtTCGstAmt.Size = new System.Drawing.Size(94, 24);
            this.txtTCGstAmt.TabIndex = 59;
            this.txtTCGstAmt.TabStop = false;
            this.txtTCGstAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTCGstAmt.ToolTip = "";
            // 
            // txtCGstPer
            // 
            this.txtCGstPer.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCGstPer.BackColor = System.Drawing.Color.White;
            this.txtCGstPer.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCGstPer.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCGstPer.DataType = Liabrary.enumDataType.Numeric;
            this.txtCGstPer.DisplayFormat = "N2";
            this.txtCGstPer.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCGstPer.Location = new System.Drawing.Point(394, 416);
            this.txtCGstPer.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.txtCGstPer.MaxLength = 6;
            this.txtCGstPer.Name = "txtCGstPer";
            this.txtCGstPer.ReadOnly = true;
            this.txtCGstPer.Size = new System.Drawing.Size(50, 24);
            this.txtCGstPer.TabIndex = 58;
            this.txtCGstPer.TabStop = false;
            this.txtCGstPer.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCGstPer.ToolTip = "";
            // 
            // zalverioLabel5
            // 
            this.zalverioLabel5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel5.AutoSize = true;
            this.zalverioLabel5.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel5.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel5.Location = new System.Drawing.Point(326, 420);
            this.zalverioLabel5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel5.Name = "zalverioLabel5";
            this.zalverioLabel5.Size = new System.Drawing.Size(66, 14);
            this.zalverioLabel5.TabIndex = 61;
            this.zalverioLabel5.Text = "CGst % :";
            // 
            // txtTSGstAmt
            // 
            this.txtTSGstAmt.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTSGstAmt.BackColor = System.Drawing.Color.White;
            this.txtTSGstAmt.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTSGstAmt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTSGstAmt.DataType = Liabrary.enumDataType.Numeric;
            this.txtTSGstAmt.DisplayFormat = "N2";
            this.txtTSGstAmt.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTSGstAmt.Location = new System.Drawing.Point(447, 392);
            this.txtTSGstAmt.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.txtTSGstAmt.MaxLength = 6;
            this.txtTSGstAmt.Name = "txtTSGstAmt";
            this.txtTSGstAmt.ReadOnly = true;
            this.txtTSGstAmt.Size = new System.Drawing.Size(93, 24);
            this.txtTSGstAmt.TabIndex = 57;
            this.txtTSGstAmt.TabStop = false;
            this.txtTSGstAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTSGstAmt.ToolTip = "";
            // 
            // txtSGstPer
            // 
            this.txtSGstPer.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSGstPer.BackColor = System.Drawing.Color.White;
            this.txtSGstPer.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSGstPer.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSGstPer.DataType = Liabrary.enumDataType.Numeric;
            this.txtSGstPer.DisplayFormat = "N2";
            this.txtSGstPer.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSGstPer.Location = new System.Drawing.Point(394, 392);
            this.txtSGstPer.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.txtSGstPer.MaxLength = 6;
            this.txtSGstPer.Name = "txtSGstPer";
            this.txtSGstPer.ReadOnly = true;
            this.txtSGstPer.Size = new System.Drawing.Size(50, 24);
            this.txtSGstPer.TabIndex = 56;
            this.txtSGstPer.TabStop = false;
            this.txtSGstPer.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSGstPer.ToolTip = "";
            // 
            // zalverioLabel6
            // 
            this.zalverioLabel6.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel6.AutoSize = true;
            this.zalverioLabel6.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel6.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel6.Location = new System.Drawing.Point(326, 396);
            this.zalverioLabel6.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel6.Name = "zalverioLabel6";
            this.zalverioLabel6.Size = new System.Drawing.Size(66, 14);
            this.zalverioLabel6.TabIndex = 60;
            this.zalverioLabel6.Text = "SGst % :";
            // 
            // frmHotelBillMstNew
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(818, 544);
            this.Controls.Add(this.txtTCGstAmt);
            this.Controls.Add(this.txtCGstPer);
            this.Controls.Add(this.zalverioLabel5);
            this.Controls.Add(this.txtTSGstAmt);
            this.Controls.Add(this.txtSGstPer);
            this.Controls.Add(this.zalverioLabel6);
            this.Controls.Add(this.txtDueDays);
            this.Controls.Add(this.zalverioLabel4);
            this.Controls.Add(this.cboBookId);
            this.Controls.Add(this.zalverioLabel3);
            this.Controls.Add(this.txtAddAmt);
            this.Controls.Add(this.txtAddPer);
            this.Controls.Add(this.zalverioLabel2);
            this.Controls.Add(this.cboTableId);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.txtNetAmt);
            this.Controls.Add(this.zalverioLabel16);
            this.Controls.Add(this.txtCstAmt);
            this.Controls.Add(this.txtCstPer);
            this.Controls.Add(this.zalverioLabel15);
            this.Controls.Add(this.txtLessAmt);
            this.Controls.Add(this.txtLessPer);
            this.Controls.Add(this.zalverioLabel14);
            this.Controls.Add(this.txtTGAmt);
            this.Controls.Add(this.zalverioLabel13);
            this.Controls.Add(this.grdSaleDet);
            this.Controls.Add(this.zalverioLabel7);
            this.Controls.Add(this.txtInvDt);
            this.Controls.Add(this.txtInvNo);
            this.Controls.Add(this.zalverioLabel8);
            this.Controls.Add(this.btnTableTransfer);
            this.Controls.Add(this.zalverioLabel1);
            this.Controls.Add(this.grdSale);
            this.Name = "frmHotelBillMstNew";
            this.Text = "Bill Entry";
            this.Load += new System.EventHandler(this.frmHotelBillMst_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmHotelBillMst_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.grdSale)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdSaleDet)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
