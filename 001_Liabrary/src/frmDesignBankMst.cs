/*
 * Maintains design bank records. Each record has a header (party, grey item, beam item, design,
 * colour, length, panna, width, shortage and the derived weights) and two detail lists: warp rows
 * in grdPurcChln bound to DesignBankWpDet, and weft rows in grdWfDet bound to DesignBankWfDet.
 * FillViewTable loads a summary of every record with a 1-based RecordNo. FilterDesignBankMst loads
 * the record named by nSearchId through DesignBankMstService and rebinds the header and both
 * grids. The base navigation events drive insert, edit, view, save and delete. Grid and textbox
 * validation handlers recompute weights through UpdateValues, and the shortage percentage is
 * pushed into each detail row's ShortWt. When a combo opens the form, the form starts in insert
 * mode with the combo's text, then refills that combo after saving and closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

using Newtonsoft.Json;

namespace Liabrary
{
    public partial class frmDesignBankMst : frmNavigation
    {
        public frmDesignBankMst()
        {
            // The chained assignment sets both base-class flags to true; every constructor does
            // this before InitializeComponent builds the controls.
            lEntityCore = lIsMaster = true;
            InitializeComponent();
        }
        /// <summary>
        /// Used when a ZalverioCombo opens this form to add a design bank. After saving, that combo
        /// is refilled and the form closes.
        /// </summary>
        public frmDesignBankMst(ZalverioCombo COMBO)
        {
            lEntityCore = lIsMaster = true;
            InitializeComponent();
            combo = COMBO;
        }
        /// <summary>
        /// Used when a ZalverioMultiCombo opens the form. After saving, the combo is refilled and
        /// its SelectedValue is set to the new DesignBankId.
        /// </summary>
        public frmDesignBankMst(ZalverioMultiCombo MULTICOMBO)
        {
            lEntityCore = lIsMaster = true;
            InitializeComponent();
            MultiCombo = MULTICOMBO;
        }
        /// <summary>
        /// Used when a grid combo column opens the form: the column's Tag supplies the starting
        /// name, and after saving the Tag is replaced with the new DesignBankId.
        /// </summary>
        public frmDesignBankMst(ZalverioComboColumn COMBO)
        {
            lEntityCore = lIsMaster = true;
            InitializeComponent();
            gridcombo = COMBO;
        }
        /// <summary>
        /// Runs once the navigation base has loaded. The order matters: FillViewTable must fill
        /// TblDesignBankMst and seed nSearchId before FilterDesignBankMst reads both to pick and
        /// bind the first record shown.
        /// </summary>
        private async void frmItemMst_OnLoadNav(EventArgs e)
        {
            // With auto-generation off, only the designer's columns appear, so model properties
            // without a column stay hidden.
            grdPurcChln.AutoGenerateColumns = false;
            grdWfDet.AutoGenerateColumns = false;
            bindingNavigator.KeyDown += new KeyEventHandler(bindingNavigator_KeyDown);
            // After this call nSearchId holds the DesignBankId of the last row by name, or 0 when
            // there are no records; FilterDesignBankMst loads that record.
            FillViewTable();
            await FilterDesignBankMst();
            if (combo != null)
            {
                // Puts the form into insert mode first, so the caller's text is written onto the
                // blank record rather than the one just loaded.
                RaiseInsert_Click();
                // If Function Called From ZalverioCombo then First Time Only Name Will Be Displayed
                ((Models.DesignBankMst.DesignBankMst)bindingSource.Current).DesignBankName = combo.Text;
                // The combo text is set as well as the model value, so the visible name and the
                // bound value agree before the user edits.
                cboDesignBankName.Text = combo.Text;
                cboDesignBankName.Focus();
            }
            if (MultiCombo != null)
            {
                RaiseInsert_Click();
                // If Function Called From ZalverioCombo then First Time Only Name Will Be Displayed
                ((Models.DesignBankMst.DesignBankMst)bindingSource.Current).DesignBankName = MultiCombo.Text;
                cboDesignBankName.Text = MultiCombo.Text;
                cboDesignBankName.Focus();
            }
            if (gridcombo != null)
            {
                // For a grid column caller the starting name comes from the column's Tag rather
                // than from a Text property.
                RaiseInsert_Click();
                ((Models.DesignBankMst.DesignBankMst)bindingSource.Current).DesignBankName = gridcombo.Tag.ToString();
            }
        }
        /// <summary>
        /// On F8, after confirmation, writes each column name of the print table, wrapped in #
        /// marks, into column 1 of a new Excel sheet, one name per row starting at row 1. For
        /// example, columns DesignBankId and CompanyName become "#DesignBankId#" in row 1 and
        /// "#CompanyName#" in row 2. The sheet is then opened.
        /// </summary>
        private void bindingNavigator_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F8)
            {
                // Button2 is the default button, so pressing Enter at this prompt answers No.
                if (MessageBox.Show(this, "Generate new excel file ?", "Bluefield Systems", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    DataTable dtbl = GetPrintTable();
                    ExcelReport excelreport = new ExcelReport(false, "", 1);
                    int noRows = dtbl.Rows.Count;
                    int nRow = 1;
                    foreach (DataColumn dc in dtbl.Columns)
                    {
                        string zalverioText = "#" + dc.ColumnName + "#";
                        excelreport.addData(nRow, 1, zalverioText, (Image)null, enumAlign.Left, "White", "Black", false, false, 10, "Arial New", false, false, "", false);
                        nRow++;
                    }
                    excelreport.Open();
                }
                // F8 is handled whether or not the user agreed; other keys pass through without
                // action.
                return;
            }
        }
        private void frmItemMst_Load(object sender, EventArgs e)
        {
            // Hiding these boxes means the user cannot focus them, so their Focused-gated
            // Validated handlers do not run from user input. UpdateValues still reads their text.
            lblLicense.Visible = lblNoOfTaka.Visible = false;
            txtLicense.Visible = txtPcs.Visible = false;

            // Only when a combo opened the form is the name box prefilled, trimmed and upper-cased
            // to match the case rule used in name validation.
            if (gridcombo != null || combo != null || MultiCombo != null)
            {
                if (combo != null)
                {
                    cboDesignBankName.Text = combo.Text.Tostring().Trim().ToUpper();
                }

                else if (MultiCombo != null)
                {
                    cboDesignBankName.Text = MultiCombo.Text.Tostring().Trim().ToUpper();
                }

                else if (gridcombo != null)
                {
                    cboDesignBankName.Text = gridcombo.Tag.Tostring().Trim().ToUpper();
                }

                // Sends a Tab keystroke so focus moves on from the current control, as if the user
                // had pressed Tab after the prefilled name.
                SendKeys.Send("{Tab}");
            }
            BaseClass.SetFormFromXML(this.Name, this);
        }
        /// <summary>
        /// Builds the summary table that navigation and the selection list work from. Left joins
        /// keep a record listed even when its party, items, design or colour row is missing; such
        /// columns show '' or 0. After the fill, nSearchId points at the last row, which is the
        /// last name alphabetically.
        /// </summary>
        private void FillViewTable()
        {
            string s = "Select isnull(DesignBankMst.DesignBankName,'') DesignBankName,isnull(AccMst.AccName,'') AccName, isnull(ItemMst.ItemName,'') GreyItem,";
            s = s + "isnull(DesignMst.DesignName,'') DesignName, isnull(ColourMst.ColourName,'') ColourName,";
            s = s + "isnull(BeamItemMst.ItemName,'') BeamItemName, isnull(DesignBankMst.License,0) License,";
            s = s + "isnull(DesignBankMst.Pcs,0) NoOfTaka, isnull(DesignBankMst.Length,0) Length,";
            s = s + "isnull(DesignBankMst.DesignBankId,0) DesignBankId,  ";
            // RecordNo numbers the rows from 1 in name order; the View handler uses it as the
            // record's position for first, previous, next and last.
            s = s + "ROW_NUMBER() OVER (ORDER BY DesignBankMst.DesignBankName) RecordNo ";
            s = s + "From " + GlobalVars.gComDatabase + ".dbo.DesignBankMst ";
            s = s + " left join " + GlobalVars.gComDatabase + ".dbo.AccMst on AccMst.AccId = DesignBankMst.AccId ";
            s = s + "left join " + GlobalVars.gComDatabase + ".dbo.ItemMst on ItemMst.ItemId = DesignBankMst.ItemId ";
            s = s + "left join " + GlobalVars.gComDatabase + ".dbo.ItemMst BeamItemMst on BeamItemMst.ItemId = DesignBankMst.BeamItemId ";
            s = s + "left join " + GlobalVars.gComDatabase + ".dbo.DesignMst on DesignMst.DesignId = DesignBankMst.DesignId ";
            s = s + "left join " + GlobalVars.gComDatabase + ".dbo.ColourMst on ColourMst.ColourId = DesignBankMst.ColourId ";
            s = s + "Order By isnull(DesignBankMst.DesignBankName,'')";
            BaseClass.FillTable(TblDesignBankMst, s);
            // n is the last row index, or -1 for an empty table, which leaves nSearchId at 0.
            int n = TblDesignBankMst.Rows.Count - 1;
            if (n > -1)
            {
                nSearchId = TblDesignBankMst.Rows[n]["DesignBankId"].ToInt32();
            }
            else
            {
                nSearchId = 0;
            }
        }
        /// <summary>
        /// Resolves nSearchId into a bound record. A value of 0 falls back to the last summary row.
        /// A positive value is fetched with Details, and its RecordNo is looked up. A negative
        /// value (set by insert) skips loading and builds a blank record with one empty warp row
        /// and one empty weft row. Both child binding sources are then chained to the header so the
        /// grids edit the record's own detail lists.
        /// </summary>
        protected async Task FilterDesignBankMst()
        {
            // Example: with 5 summary rows and nSearchId 0, the id in row index 4 is used; with no
            // rows it stays 0 and a blank record is built below.
            if (nSearchId == 0)
            {
                int n = TblDesignBankMst.Rows.Count - 1;
                if (n > -1)
                {
                    nSearchId = TblDesignBankMst.Rows[n]["DesignBankId"].ToInt32();
                }
            }
            if (nSearchId > 0)
            {
                DesignBankmst = await DesignBankmstService.Details(nSearchId);
                // A temporary filter such as "DesignBankId = 17" finds the record's row so its
                // RecordNo (say 3) becomes the starting point for previous and next. The filter is
                // cleared right after so later lookups see every row.
                TblDesignBankMst.DefaultView.RowFilter = "DesignBankId = " + nSearchId;
                if (TblDesignBankMst.DefaultView.Count > 0)
                {
                    nRecordNo = TblDesignBankMst.DefaultView[0]["RecordNo"].ToInt32();
                }
                TblDesignBankMst.DefaultView.RowFilter = null;
                // The null-conditional access keeps a missing record from throwing here; the next
                // block then replaces it with a blank record.
                cboDesignBankName.Text = (DesignBankmst?.DesignBankName).Tostring().Trim();
            }
            // Covers both the insert case (nSearchId -1) and a lookup that returned no record.
            if (DesignBankmst == null || nSearchId < 1)
            {
                DesignBankmst = new Models.DesignBankMst.DesignBankMst();
                DesignBankWpdet = new Models.DesignBankMst.DesignBankWpDet();
                DesignBankWfdet = new Models.DesignBankMst.DesignBankWfDet();
                DesignBankmst.DesignBankWpDet.Add(DesignBankWpdet);
                DesignBankmst.DesignBankWfDet.Add(DesignBankWfdet);
            }
            bindingSource.Position = -1;
            bindingSourceDet.Position = -1;


            // The navigator takes the same binding source, so its position and the form fields
            // follow the loaded record.
            bindingSource.DataSource = DesignBankmst;
            bindingNavigator.BindingSource = bindingSource;

            // Using the header binding source as DataSource, with DataMember "DesignBankWpDet",
            // makes this source track the current header's warp list. Grid edits land directly in
            // the model's collection.
            this.bindingSourceDet.DataSource = this.bindingSource;
            this.bindingSourceDet.DataMember = "DesignBankWpDet";
            grdPurcChln.DataSource = this.bindingSourceDet;

            // An empty list gets one new row so the grid has a row to type into. A failure to add
            // is swallowed, and the grid stays empty.
            if (this.bindingSourceDet.Count == 0)
            {
                try
                {
                    this.bindingSourceDet.AddNew();
                }
                catch (Exception)
                {
                }
            }

            // The weft grid is chained the same way, through the DesignBankWfDet list.
            this.bindingSourceOthDet.DataSource = this.bindingSource;
            this.bindingSourceOthDet.DataMember = "DesignBankWfDet";
            grdWfDet.DataSource = this.bindingSourceOthDet;

            if (this.bindingSourceOthDet.Count == 0)
            {
                try
                {
                    this.bindingSourceOthDet.AddNew();
                }
                catch (Exception)
                {
                }
            }
        }
        /// <summary>
        /// Prints through every report file configured for this form and menu. For each file, it
        /// reads the default copies and printer, shows the print-option dialog, then emails or
        /// prints/previews the current record's print table through Excel, according to the option
        /// chosen.
        /// </summary>
        private void CallPrint(object sender)
        {
            // Check For Multiple Printer
            List<string> lstRptFiles = BaseClass.GetPrintFileName(sender, this.Name, MenuName, 0, 0).ToList();
            foreach (string zalverioReport in lstRptFiles)
            {
                DataRow dr = BaseClass.GetFormExcelRow(this.Name, MenuName, zalverioReport);
                string zalverioPrinterName = "";
                int nZalverioPrintCopy = 1;
                // Copies default to 1 and the printer to "" unless a settings row exists with
                // DefCopy above 0; then both come from that row. Example: DefCopy 0 with a printer
                // named still prints 1 copy on the default printer.
                if (dr != null && dr["DefCopy"].ToInt32() > 0)
                {
                    nZalverioPrintCopy = dr["DefCopy"].ToInt32();
                    zalverioPrinterName = dr["DefPrinter"].Tostring().Trim();
                }
                // An empty report name ends the whole run, including any report files after it.
                if (zalverioReport == "")
                {
                    return;
                }

                // The current record's id goes to the dialog as the voucher number; the text
                // voucher number is left empty.
                int nVouNo = ((Models.DesignBankMst.DesignBankMst)bindingSource.Current).DesignBankId.ToInt32();
                string sVouNo = "";


                // open Print option
                frmPrintOption aarkform = new frmPrintOption(sender, cboDesignBankName.SelectedValue.ToInt32(), cboDesignBankName.SelectedValue.ToInt32(), "", "", nZalverioPrintCopy, nVouNo, sVouNo);
                aarkform.ShowDialog();
                // The dialog reports the user's choice through its Tag; an empty Tag or "Cancel"
                // ends printing.
                if (aarkform.Tag.Tostring().Trim() == "" || aarkform.Tag.Tostring().Trim() == "Cancel")
                {
                    return;
                }

                bool lPreview = false;
                if (aarkform.Tag.Tostring().Trim() == "Preview")
                {
                    lPreview = true;
                }


                int nCopy = aarkform.nCopy;
                int nFInvNo = aarkform.nFInvNo;

                // A fresh print table is built for each report file, so every file sees the
                // current record's data.
                DataTable dt = GetPrintTable();
                if (aarkform.Tag.Tostring().Trim() == "Mail")
                {
                    frmeMailStatus frm = new frmeMailStatus(dt, zalverioReport, "DesignBankId");
                    frm.ShowDialog();
                }
                else
                {
                    PrintExcelFile.OpenExcelPrint(dt, zalverioReport, "DesignBankId", lPreview, nCopy, false,"",
                                                        zalverioPrinterName,true);
                }
            }
        }
        /// <summary>
        /// Doubles each single quote so a value can sit inside a quoted SQL literal; null becomes
        /// an empty string. Example: A'B becomes A''B.
        /// </summary>
        private static string SqlText(string value)
        {
            return (value ?? "").Replace("'", "''");
        }
        /// <summary>
        /// Builds the print row: company details as constant columns, plus the columns of the
        /// design bank's item from ItemMst, for the design bank id in nItemId.
        /// </summary>
        private DataTable GetPrintTable()
        {
            // nItemId holds the current DesignBankId, and the WHERE clause compares it with
            // DesignBankMst.DesignBankId.
            int nItemId = ((Models.DesignBankMst.DesignBankMst)bindingSource.Current).DesignBankId.ToInt32();
            DataTable dt = new DataTable();
            string zalverioSql = "Select isnull(DesignBankMst.DesignBankId,0) DesignBankId, ";
            // Company and user details are embedded as constant columns, so every returned row
            // carries them for the report header.
            zalverioSql = zalverioSql + "'" + SqlText(GlobalVars.gcCompName) + "' as CompanyName,'" + SqlText(GlobalVars.gcCompAdd1) + "' as CompAdd1,";
            zalverioSql = zalverioSql + "'" + SqlText(GlobalVars.gCurrUserName) + "' UserName,";
            zalverioSql = zalverioSql + "'" + SqlText(GlobalVars.gcCompAdd2) + "' as CompAdd2,'" + SqlText(GlobalVars.gcCompAdd3) + "' as CompAdd3,'" + SqlText(GlobalVars.gcCompCity) + "' as CompCity,";
            zalverioSql = zalverioSql + "'" + SqlText(GlobalVars.gcCompState) + "' as CompState,'" + SqlText(GlobalVars.gcCompRemarks) + "' as CompRemarks,";
            zalverioSql = zalverioSql + "'" + SqlText(GlobalVars.gcCompCaption) + "' as CompCaption,";
            zalverioSql = zalverioSql + "'" + SqlText(GlobalVars.gcCompCountry) + "' as CompCountry,'" + SqlText(GlobalVars.gcCompBankName) + "' as CompBankName,";
            zalverioSql = zalverioSql + "'" + SqlText(GlobalVars.gcCompBankAcNo) + "' as CompBankAcNo,'" + SqlText(GlobalVars.gcCompBankIFSC) + "' as CompBankIFSC,";
            zalverioSql = zalverioSql + "'" + SqlText(GlobalVars.gcCompPhoneNo) + "' as CompPhone,'" + SqlText(GlobalVars.gcCompCstNo) + "' as CompCstNo,";
            zalverioSql = zalverioSql + "'" + SqlText(GlobalVars.gcCompGstNo) + "' as CompGstNo,'" + SqlText(GlobalVars.gcCompPAN) + "' as CompPAN, ";
            // The company logo comes from a subquery on CompMst for the current company id, giving
            // one logo value per row.
            zalverioSql = zalverioSql + "(" + "select CompLogo from " + GlobalVars.gComDatabase + ".dbo.CompMst where compMst.CompId = " + GlobalVars.gnCompId.ToString() + ") as CompLogo, ";
            zalverioSql = zalverioSql + "isnull(ItemMst.ItemName,'') ItemName,isnull(ItemMst.ItemCode,'') ItemCode,";
            zalverioSql = zalverioSql + "isnull(ItemMst.TaxFree,0) TaxFree,  ";
            zalverioSql = zalverioSql + "isnull(ItemGrpMst.ItemGrpName,'') ItemGrpName,";
            zalverioSql = zalverioSql + "isnull(ItemSubGrpMst.ItemSubGrpName,'') ItemSubGrpName, ";
            zalverioSql = zalverioSql + "isnull(ItemMst.HsnCode,'') HsnCode,isnull(ItemMst.ExciseCode,'') ExciseCode,";
            zalverioSql = zalverioSql + "isnull(VatMst.VatName,'') VatName, ";
            zalverioSql = zalverioSql + "isnull(VatMst.VatPer,0) VatPer,isnull(VatMst.CessPer,0) CessPer,";
            zalverioSql = zalverioSql + "isnull(ItemMst.RatePerUnit,0) RatePerUnit,isnull(ItemMst.PackPer,0) PackPer, ";
            zalverioSql = zalverioSql + "isnull(ItemMst.MRP,0) MRP, isnull(ItemMst.BasicRate,0) BasicRate, ";
            zalverioSql = zalverioSql + "isnull(ItemMst.SaleRate,0) SaleRate,  ";
            zalverioSql = zalverioSql + "isnull(ItemMst.PurchRate,0) PurcRate, ";
            zalverioSql = zalverioSql + "isnull(ItemMst.Disc,0) Disc, isnull(ItemMst.Margin,0) Margin,  ";
            zalverioSql = zalverioSql + "isnull(ItemMst.OpPcs,0) OpPcs,isnull(ItemMst.OpBox,0) OpBox,";
            zalverioSql = zalverioSql + "isnull(ItemMst.OpCase,0) OpCase, ";
            zalverioSql = zalverioSql + "isnull(ItemMst.PcsPerBox,0) PcsPerBox,isnull(ItemMst.BoxPerCase,0) BoxPerCase, ";
            zalverioSql = zalverioSql + "isnull(ItemMst.CashDisc,0) CashDisc,";
            zalverioSql = zalverioSql + "isnull(ItemMst.CreditDisc,0) CreditDisc,";
            zalverioSql = zalverioSql + "isnull(ItemMst.Pick,0) Pick, ";
            zalverioSql = zalverioSql + "isnull(ItemMst.MendRate,0) MendRate,";
            zalverioSql = zalverioSql + "isnull(ItemMst.BMakerRate,0) BMakerRate,isnull(ItemMst.BSpreadRate,0) BSpreadRate, ";
            zalverioSql = zalverioSql + "isnull(ItemMst.Ends,0) Ends,isnull(ItemMst.WpDenier,0) WpDenier,isnull(ItemMst.WpFila,0) WpFila, ";
            // WpItemMst and WfItemMst are two more aliases of ItemMst, joined through the grey
            // item's WpItemId and WfItemId to get the warp and weft item names.
            zalverioSql = zalverioSql + "isnull(ItemMst.WFDenier,0) WFDenier,isnull(ItemMst.StdWt,0) StdWt,isnull(WpItemMst.ItemName,'') WpItemName,";
            zalverioSql = zalverioSql + "isnull(WfItemMst.ItemName,'') WfItemName  ";
            // All joins are left joins, so a record whose item is missing still yields a row, with
            // '' or 0 in the item columns.
            zalverioSql = zalverioSql + "From " + GlobalVars.gComDatabase + ".dbo.DesignBankMst left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst on ";
            zalverioSql = zalverioSql + "ItemMst.ItemId = DesignBankMst.ItemId left join " + GlobalVars.gCurDatabase + ".dbo.ItemGrpMst on ";
            zalverioSql = zalverioSql + "ItemGrpMst.ItemGrpId = ItemMst.ItemGrpId left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst WpItemMst on ";
            zalverioSql = zalverioSql + "WpItemMst.ItemId = ItemMst.WpItemId left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst WfItemMst on ";
            zalverioSql = zalverioSql + "WfItemMst.ItemId = ItemMst.WfItemId  ";
            zalverioSql = zalverioSql + "left join " + GlobalVars.gCurDatabase + ".dbo.ItemSubGrpMst on ";
            zalverioSql = zalverioSql + "ItemSubGrpMst.ItemSubGrpId = ItemMst.ItemSubGrpId ";
            zalverioSql = zalverioSql + "left join " + GlobalVars.gCurDatabase + ".dbo.VatMst on ";
            zalverioSql = zalverioSql + "VatMst.VatId = ItemMst.VatId ";
            zalverioSql = zalverioSql + "where isnull(DesignBankMst.DesignBankId,0) in (" + nItemId.ToString() + ") ";
            BaseClass.FillTable(dt, zalverioSql);
            return dt;
        }
        /// <summary>
        /// Stamps the current user as creator in Add mode or modifier in Edit mode. It then saves
        /// with Edit when the record already has an id, or with Create otherwise. The summary is
        /// refreshed and the navigator repositioned on the saved id. When a combo opened the form,
        /// that combo is refilled and the form closes.
        /// </summary>
        private void frmItemMst_SaveAfter_Click(object sender, CancelEventArgs e)
        {
            if (DesignBankmst != null && nAddEditMode == (int)AddEditMode.Add)
            {
                DesignBankmst.CrtBy = GlobalVars.gnUserID;
            }
            else if (DesignBankmst != null && nAddEditMode == (int)AddEditMode.Edit)
            {
                DesignBankmst.MdfBy = GlobalVars.gnUserID;
            }
            // The save path is chosen by id, not by mode: any record with a nonzero id is sent to
            // Edit.
            if (DesignBankmst.DesignBankId != 0)
            {
                DesignBankmstService.Edit(DesignBankmst);
            }
            else
            {
                DesignBankmstService.Create(DesignBankmst);
                nSearchId = DesignBankmst.DesignBankId.ToInt32();
            }
            // The summary is rebuilt so a new or renamed record appears, and SetRecordNo positions
            // the navigator on the saved id.
            FillViewTable();
            SetRecordNo(TblDesignBankMst, "DesignBankId", DesignBankmst.DesignBankId.ToInt32());
            if (combo != null)
            {
                UnitOfWork zalverioUow = new UnitOfWork();
                // FillCombo takes the target in a different argument slot for each combo type: the
                // first for a ZalverioCombo, the second for a grid column, and the fourth for a
                // multi combo.
                zalverioUow.FillCombo(combo, null, null, null, null);
                Close();
            }
            if (MultiCombo != null)
            {
                UnitOfWork zalverioUow = new UnitOfWork();
                zalverioUow.FillCombo(null, null, null, MultiCombo, null);
                // After the refill, the caller's selection is moved to the new record's id.
                MultiCombo.SelectedValue = ((Models.DesignBankMst.DesignBankMst)bindingSource.Current).DesignBankId.ToInt32();
                Close();
            }
            if (gridcombo != null)
            {
                UnitOfWork zalverioUow = new UnitOfWork();
                zalverioUow.FillCombo(null, gridcombo, null, null, null);
                gridcombo.Tag = ((Models.DesignBankMst.DesignBankMst)bindingSource.Current).DesignBankId.ToInt32();
                Close();
            }
        }
        /// <summary>
        /// Starts a new record. nSearchId -1 makes FilterDesignBankMst bind a blank record. The
        /// name combo is refilled with every existing name, cleared and disabled, and focus goes to
        /// the party combo.
        /// </summary>
        private async void frmItemMst_InsertAfter_Click(object sender, CancelEventArgs e)
        {
            // This guard appears in most handlers: while the Save or Cancel button is Checked, the
            // handler returns at once, so no lookups, prompts or recalculations run during those
            // actions.
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked ||
                        ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
                return;
            this.nSearchId = -1;
            await FilterDesignBankMst();
            // The name box is disabled because SaveBefore replaces DesignBankName with a name
            // built from party, grey item, design and colour, so a typed name would not be kept.
            cboDesignBankName.Enabled = false;
            DataTable tbl = new DataTable();
            string s = "select isnull(DesignBankMst.DesignBankName,'') DesignBankName, isnull(DesignBankMst.DesignBankId,0) DesignBankId ";
            s = s + "from " + GlobalVars.gComDatabase + ".dbo.DesignBankMst";
            BaseClass.FillTable(tbl, s);
            cboDesignBankName.DataSource = tbl;
            cboDesignBankName.DisplayMember = "DesignBankName";
            cboDesignBankName.ValueMember = "DesignBankName";
            // SelectedIndex -1 clears the selection so the new list does not preselect an existing
            // name.
            cboDesignBankName.SelectedIndex = -1;
            cboAccId.Focus();
        }
        /// <summary>
        /// Chooses which record to show, then loads it. A null sender or a non-empty Tag on btnView
        /// means positional navigation: "MASTER-0" first, "-1" previous, "-2" next, "-3" last, and
        /// any other Tag value re-reads the current position. A ParamCombo, when present, takes
        /// priority. Otherwise a selection list over the summary table lets the user pick a record.
        /// </summary>
        private async void frmItemMst_View_Click(object sender, CancelEventArgs e)
        {
            string zalverioFirstLast = (((ToolStripButton)bindingNavigator.Items["btnView"]).Tag).Tostring().Trim();
            if (sender == null || zalverioFirstLast != "")
            {
                if (ParamCombo != null)
                {
                    // A ParamCombo supplies the id directly from its item at index 2.
                    nSearchId = ParamCombo.Items[2].ToInt32();
                }
                else if (zalverioFirstLast.Trim().ToUpper() == "MASTER-0")
                {
                    nRecordNo = 1;
                    TblDesignBankMst.DefaultView.RowFilter = "RecordNo = " + nRecordNo.ToString();
                    if (TblDesignBankMst.DefaultView.Count > 0)
                    {
                        nSearchId = TblDesignBankMst.DefaultView[0]["DesignBankId"].ToInt32();
                    }
                    TblDesignBankMst.DefaultView.RowFilter = null;
                }
                else if (zalverioFirstLast.Trim().ToUpper() == "MASTER-1")
                {
                    // Steps back one position. Example: from RecordNo 1 this gives 0, which
                    // matches no row, so nSearchId keeps its value and the same record reloads.
                    nRecordNo = nRecordNo - 1;
                    if (nRecordNo < 0)
                    {
                        nRecordNo = 1;
                    }
                    TblDesignBankMst.DefaultView.RowFilter = "RecordNo = " + nRecordNo.ToString();
                    if (TblDesignBankMst.DefaultView.Count > 0)
                    {
                        nSearchId = TblDesignBankMst.DefaultView[0]["DesignBankId"].ToInt32();
                    }
                    TblDesignBankMst.DefaultView.RowFilter = null;
                }
                else if (zalverioFirstLast.Trim().ToUpper() == "MASTER-2")
                {
                    // Steps forward but clamps at the row count. Example: with 5 rows, moving on
                    // from 5 gives 6, which becomes 5 again.
                    nRecordNo = nRecordNo + 1;
                    if (nRecordNo > TblDesignBankMst.Rows.Count)
                    {
                        nRecordNo = TblDesignBankMst.Rows.Count;
                    }
                    TblDesignBankMst.DefaultView.RowFilter = "RecordNo = " + nRecordNo.ToString();
                    if (TblDesignBankMst.DefaultView.Count > 0)
                    {
                        nSearchId = TblDesignBankMst.DefaultView[0]["DesignBankId"].ToInt32();
                    }
                    TblDesignBankMst.DefaultView.RowFilter = null;
                }
                else if (zalverioFirstLast.Trim().ToUpper() == "MASTER-3")
                {
                    // The last record's RecordNo equals the row count, since RecordNo runs 1 to n.
                    nRecordNo = TblDesignBankMst.Rows.Count;
                    if (nRecordNo > TblDesignBankMst.Rows.Count)
                    {
                        nRecordNo = TblDesignBankMst.Rows.Count;
                    }
                    TblDesignBankMst.DefaultView.RowFilter = "RecordNo = " + nRecordNo.ToString();
                    if (TblDesignBankMst.DefaultView.Count > 0)
                    {
                        nSearchId = TblDesignBankMst.DefaultView[0]["DesignBankId"].ToInt32();
                    }
                    TblDesignBankMst.DefaultView.RowFilter = null;
                }
                else
                {
                    TblDesignBankMst.DefaultView.RowFilter = "RecordNo = " + nRecordNo.ToString();
                    if (TblDesignBankMst.DefaultView.Count > 0)
                    {
                        nSearchId = TblDesignBankMst.DefaultView[0]["DesignBankId"].ToInt32();
                    }
                }
            }
            else
            {
                string sSearchFor = "";
                string sFormName = this.Name;
                string sCustomVoc = "";
                string sHeader = ((ToolStripButton)sender).Name;
                int nChar = 0;
                // The selection list works over TblDesignBankMst itself, so its result rows carry
                // DesignBankId and RecordNo.
                frmSelectionList aarkform = new frmSelectionList(sSearchFor, sFormName, sCustomVoc, sHeader, null, (char)nChar, default(Point), null, TblDesignBankMst, null, "", null, true);
                aarkform.ShowDialog();
                if (aarkform.Result != null)
                {
                    if (aarkform.Result.Count > 0)
                    {
                        nSearchId = aarkform.Result[0]["DesignBankId"].ToInt32();
                        // RecordNo is copied only when the summary table has that column, keeping
                        // next and previous in step with the picked record.
                        if (TblDesignBankMst.Columns["RecordNo"] != null)
                        {
                            nRecordNo = aarkform.Result[0]["RecordNo"].ToInt32();
                        }
                    }
                }
            }
            // Loads the chosen record, then puts focus on the Edit button so Enter starts editing.
            await FilterDesignBankMst();
            bindingNavigator.Focus();
            bindingNavigator.Items["btnEdit"].Select();
        }
        /// <summary>
        /// Turns Enter into Tab for the control it is attached to, unless Save or Cancel is in
        /// progress.
        /// </summary>
        private void chkTaxFree_KeyDown(object sender, KeyEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked ||
                                    ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
                return;
            if (e.KeyCode == Keys.Return)
            {
                SendKeys.Send("{Tab}");
            }
        }
        /// <summary>
        /// As with insert, the name is built at save time, so the name box stays disabled and
        /// editing starts at the party combo.
        /// </summary>
        private void frmItemMst_EditAfter_Click(object sender, CancelEventArgs e)
        {
            cboDesignBankName.Enabled = false;
            cboAccId.Focus();
        }
        /// <summary>
        /// Checks the typed design bank name whenever the form is not in View mode. A blank name is
        /// refused. A name held by another record in the company database is refused, and the
        /// model's name is restored. In Add mode a name found elsewhere can instead be brought into
        /// the current firm together with the party, items, design and colour it refers to.
        /// Otherwise the upper-cased name is stored on the model.
        /// </summary>
        private void cboItemName_Validating(object sender, CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked ||
                        ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
                return;
            if (nAddEditMode != (int)AddEditMode.View)
            {
                string zalverioDesignBankName = ((ZalverioMultiCombo)sender).Text.Trim().ToUpper();
                if (zalverioDesignBankName != "")
                {

                    using (DataTable tbl = new DataTable())
                    {
                        using (DataTable tblUser = new DataTable())
                        {
                            string zalverioSql = "Select isnull(DesignBankId,0) DesignBankId From " + GlobalVars.gComDatabase + ".dbo.DesignBankMst ";
                            zalverioSql = zalverioSql + "Where isnull(DesignBankName,'') = " + BaseClass.v2c(zalverioDesignBankName,"C") + " ";
                            // The record's own id is excluded, so re-entering its current name
                            // during an edit is not treated as a duplicate.
                            zalverioSql = zalverioSql + "And isnull(DesignBankId,0) <> " + ((Models.DesignBankMst.DesignBankMst)bindingSource.Current).DesignBankId.ToInt32().ToString();
                            BaseClass.FillTable(tbl, zalverioSql);
                            if (tbl.Rows.Count > 0)
                            {
                                MessageBox.Show("Item already exists", "Alert Message!");
                                e.Cancel = true;
                                // Cancelling validation keeps focus in the box; the text is reset
                                // to the model's last accepted name, upper-cased.
                                cboDesignBankName.Text = ((Models.DesignBankMst.DesignBankMst)bindingSource.Current).DesignBankName.Tostring().ToUpper();
                                return;
                            }
                            if (nAddEditMode == (int)AddEditMode.Add)
                            {

                                zalverioSql = "Select isnull(DesignBankId,0) DesignBankId From " + GlobalVars.gComDatabase + ".dbo.DesignBankMst ";
                                zalverioSql = zalverioSql + "Where isnull(DesignBankName,'') = " + BaseClass.v2c(zalverioDesignBankName,"C") + "";
                                BaseClass.FillTable(tblUser, zalverioSql);
                                if (tblUser.Rows.Count > 0)
                                {
                                    ((ToolStripButton)bindingNavigator.Items["btnSave"]).Visible = false;
                                    if (MessageBox.Show(this, "This Design Bank found in other firm\n Want to Add this Item in current firm ?", "Alert Message!",
                                            MessageBoxButtons.YesNo) == DialogResult.Yes)
                                    {
                                        nSearchId = tblUser.Rows[0]["ItemId"].ToInt32();

                                        // Each referenced master (party, grey item, design,
                                        // colour) with an id above 0 goes through
                                        // BaseClass.UpdateInCurrent before the design bank row
                                        // itself.
                                        if (((Models.DesignBankMst.DesignBankMst)bindingSource.Current).AccId.ToInt32() > 0)
                                        {
                                            int nAccId = ((Models.DesignBankMst.DesignBankMst)bindingSource.Current).AccId.ToInt32();
                                            BaseClass.UpdateInCurrent("AccMst", "AccId", nAccId);
                                        }
                                        if (((Models.DesignBankMst.DesignBankMst)bindingSource.Current).ItemId.ToInt32() > 0)
                                        {
                                            int nItemId = ((Models.DesignBankMst.DesignBankMst)bindingSource.Current).ItemId.ToInt32();
                                            BaseClass.UpdateInCurrent("ItemMst", "ItemId", nItemId);
                                        }
                                        if (((Models.DesignBankMst.DesignBankMst)bindingSource.Current).DesignId.ToInt32() > 0)
                                        {
                                            int nDesignId = ((Models.DesignBankMst.DesignBankMst)bindingSource.Current).DesignId.ToInt32();
                                            BaseClass.UpdateInCurrent("DesignMst", "DesignId", nDesignId);
                                        }
                                        if (((Models.DesignBankMst.DesignBankMst)bindingSource.Current).ColourId.ToInt32() > 0)
                                        {
                                            int nColourId = ((Models.DesignBankMst.DesignBankMst)bindingSource.Current).ColourId.ToInt32();
                                            BaseClass.UpdateInCurrent("ColourMst", "ColourId", nColourId);
                                        }
                                        // Update In Current 
                                        BaseClass.UpdateInCurrent("DesignBankMst", "DesignBankId", nSearchId);
                                        // Switching to View mode makes the mode-checking handlers
                                        // skip edits, and FillViewTable refreshes the list.
                                        nAddEditMode = (int)AddEditMode.View;
                                        bindingNavigator.Focus();
                                        ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Select();
                                        FillViewTable();
                                    }

                                }
                            }
                            ((Models.DesignBankMst.DesignBankMst)bindingSource.Current).DesignBankName = zalverioDesignBankName;
                        }
                    }
                }
                else
                {
                    MessageBox.Show("DesignBank name cannot be blank", "Alert Message!");
                    e.Cancel = true;
                }
            }
        }
        /// <summary>
        /// Runs after Validating succeeds. It overwrites the model name with the trimmed box text,
        /// so the text's own case is what remains on the model.
        /// </summary>
        private void cboItemName_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked ||
                        ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
                return;
            ((Models.DesignBankMst.DesignBankMst)bindingSource.Current).DesignBankName = cboDesignBankName.Text.Trim();
        }
        /// <summary>
        /// Recomputes the derived header values from both grids and the header boxes, writing each
        /// to the model and its read-only box. The locals are named the other way round from the
        /// fields they fill: nWeftWt (warp Wt total plus oil weight) goes to BeamWt, and nBeamWt
        /// (weft Wt total) goes to WeftWt. Example: warp rows weigh 10 and 5, oil is 1, weft total
        /// is 12, length 120 and taka count 4. Then BeamWt is 16, WeftPerMtr 0.1, WtPerTaka (16 +
        /// 0.1 × 120) / 4 = 7.000, WtPer100Mtr (16 + 12) / 120 × 100 = 23.333, and WarpWtPerTaka 16
        /// / 4 = 4.000.
        /// </summary>
        private void UpdateValues()
        {

            double nWeftWt = 0;
            double nBeamWt = 0;
            double nWeftPerMtr = 0;
            double nWtPerTaka = 0; int nPcs = 0;
            double nEnds = 0;
            nWeftWt = grdPurcChln.Rows.Cast<DataGridViewRow>().Sum(p => p.Cells[ColWt.Name].Value.ToDouble());
            nWeftWt = nWeftWt + txtOilWt.Text.ToDouble();
            nBeamWt = grdWfDet.Rows.Cast<DataGridViewRow>().Sum(p => p.Cells[ColWfWt.Name].Value.ToDouble());
            // Ends on the header is the sum of the warp rows' ends.
            nEnds = grdPurcChln.Rows.Cast<DataGridViewRow>().Sum(p => p.Cells[ColEnds.Name].Value.ToInt32());
            if (nBeamWt > 0 && txtLength.Text.ToDouble() > 0)
            {
                // Weft weight per metre is the weft total divided by length, rounded to 2 places;
                // it stays 0 when either value is 0, avoiding a division by zero.
                nWeftPerMtr = Math.Round(nBeamWt / txtLength.Text.ToDouble(), 2);
            }
            // All weight outputs are written only when there is warp weight and a length;
            // otherwise the boxes keep their previous values.
            if (nWeftWt > 0 && txtLength.Text.ToDouble() > 0)
            {
                ((Models.DesignBankMst.DesignBankMst)bindingSource.Current).BeamWt = nWeftWt;
                txtBeamWt.Text = Convert.ToDouble(nWeftWt).ToString("0.000");

                ((Models.DesignBankMst.DesignBankMst)bindingSource.Current).WeftWt = nBeamWt;
                txtWeftWt.Text = Convert.ToDouble(nBeamWt).ToString("0.000");

                ((Models.DesignBankMst.DesignBankMst)bindingSource.Current).WeftPerMtr = nWeftPerMtr;
                txtWeftPerMtr.Text = Convert.ToDouble(nWeftPerMtr).ToString("0.000");

                // From here nBeamWt holds the per-metre weft weight, which the taka weight
                // multiplies back by length.
                nBeamWt = nWeftPerMtr;
                nWtPerTaka = nWeftPerMtr;
                ((Models.DesignBankMst.DesignBankMst)bindingSource.Current).Ends = nEnds;
                txtEnds.Text = Convert.ToDouble(nEnds).ToString("0.000");

                // Without a taka count the division is skipped and WtPerTaka keeps the per-metre
                // weft weight assigned just above.
                if (nBeamWt > 0 && txtLength.Text.ToDouble() > 0 && txtPcs.Text.ToDouble() > 0)
                {
                    nWtPerTaka = Math.Round((nWeftWt + (nBeamWt * txtLength.Text.ToDouble())) / txtPcs.Text.ToDouble(), 3);
                }
                ((Models.DesignBankMst.DesignBankMst)bindingSource.Current).WtPerTaka = nWtPerTaka;
                txtWtPerTaka.Text = Convert.ToDouble(nWtPerTaka).ToString("0.000");

                // txtWeftWt was set a few lines up to the weft total, so this is (warp plus oil
                // plus weft) per metre, times 100.
                nWtPerTaka = Math.Round(((nWeftWt + txtWeftWt.Text.ToDouble()) / txtLength.Text.ToDouble()) * 100, 3);
                ((Models.DesignBankMst.DesignBankMst)bindingSource.Current).WtPer100Mtr = nWtPerTaka;
                txtWtPer100Mtr.Text = Convert.ToDouble(nWtPerTaka).ToString("0.000");
                if (nWeftWt > 0 && txtPcs.Text.ToDouble() > 0)
                {
                    nWtPerTaka = Math.Round(nWeftWt / txtPcs.Text.ToDouble(), 3);
                }
                ((Models.DesignBankMst.DesignBankMst)bindingSource.Current).WarpWtPerTaka = nWtPerTaka;
                txtWarpWtPerTaka.Text = Convert.ToDouble(nWtPerTaka).ToString("0.000");
            }
            // The taka count is derived only when both license and length are positive: length ×
            // panna / license, rounded to a whole number. Example: length 120, panna 2, license 60
            // gives 4.
            if (txtLicense.Text.ToDouble() > 0 && txtLength.Text.ToDouble() > 0)
            {
                // A panna of 0 or blank counts as 1.
                int nPanna = txtPanna.Text.ToInt32() == 0 ? 1 : txtPanna.Text.ToInt32();
                if (txtLength.Text.ToDouble() > 0 && nPanna > 0)
                {
                    nPcs = (Math.Round(txtLength.Text.ToDouble() * nPanna / txtLicense.Text.ToDouble(), 0)).ToInt32();
                }
                ((Models.DesignBankMst.DesignBankMst)bindingSource.Current).Pcs = nPcs;
                // Shown with the "00" format, so 4 appears as "04".
                txtPcs.Text = nPcs.ToInt32().ToString("00");
            }
        }
        private void frmItemMst_Print_Click(object sender, CancelEventArgs e)
        {
            CallPrint(sender);
        }

        /// <summary>
        /// Validates and prepares the current record before the base save. Party, grey item and
        /// design are required; each missing one cancels the save and focuses its combo. A missing
        /// colour is replaced with a colour named 'None'. The design bank name is then built from
        /// the four selections, duplicates of the same combination are refused, and both grids'
        /// SrNo values are renumbered from 1.
        /// </summary>
        private void frmItemMst_SaveBefore_Click(object sender, CancelEventArgs e)
        {
            if (bindingSource.Current != null)
            {
                // This local shadows the nSearchId property and holds the current record's id,
                // used by the duplicate-transaction check below.
                int nSearchId = ((Models.DesignBankMst.DesignBankMst)bindingSource.Current).DesignBankId.ToInt32();

                int nAccId = ((Models.DesignBankMst.DesignBankMst)bindingSource.Current).AccId.ToInt32();
                int nItemId = ((Models.DesignBankMst.DesignBankMst)bindingSource.Current).ItemId.ToInt32();
                int nDesignId = ((Models.DesignBankMst.DesignBankMst)bindingSource.Current).DesignId.ToInt32();
                int nColourId = ((Models.DesignBankMst.DesignBankMst)bindingSource.Current).ColourId.ToInt32();
                if (nAccId == 0)
                {
                    MessageBox.Show("Invalid party Name", "Saving not possible");
                    e.Cancel = true;
                    cboAccId.Focus();
                    return;
                }
                if (nItemId == 0)
                {
                    MessageBox.Show("Invalid Grey Item Name", "Saving not possible");
                    e.Cancel = true;
                    cboItemId.Focus();
                    return;
                }
                if (nDesignId == 0)
                {
                    MessageBox.Show("Invalid Design Name", "Saving not possible");
                    e.Cancel = true;
                    cboDesignId.Focus();
                    return;
                }

                //Check No Colour Name
                if (nColourId == 0)
                {
                    using (DataTable tbl = new DataTable())
                    {
                        // Reads the 'None' colour id and inserts the row when missing. The loop
                        // re-reads after inserting, so it ends once the row can be found.
                        while (true)
                        {
                            string s = "Select isnull(ColourMst.ColourId,0) ColourId from " + GlobalVars.gComDatabase + ".dbo.ColourMst ";
                            s = s + "Where isnull(ColourMst.ColourName,'') = 'None'";
                            BaseClass.FillTable(tbl, s);
                            if (tbl.Rows.Count > 0)
                            {
                                nColourId = tbl.Rows[0]["ColourId"].ToInt32();
                                break;
                            }

                            s = "Insert into " + GlobalVars.gComDatabase + ".dbo.ColourMst(ColourName) Values('None')";
                            BaseClass.ExecuteSQL(s);
                        }
                        ((Models.DesignBankMst.DesignBankMst)bindingSource.Current).ColourId = nColourId;
                    }
                }
                // The name is assembled from shortened parts: party text cut with Left(2) when
                // longer than 2, item text with Left(2) when longer than 1, design text with
                // Left(4) when longer than 3, and the full colour text, joined with hyphens.
                string zalverioAccName = cboAccId.Text.Tostring().Trim();
                if (zalverioAccName.Length > 2)
                {
                    zalverioAccName = zalverioAccName.Left(2);
                }
                string zalverioItemName = cboItemId.Text.Tostring().Trim();
                if (zalverioItemName.Length > 1)
                {
                    zalverioItemName = zalverioItemName.Left(2); ;
                }
                string zalverioDesignName = cboDesignId.Text.Tostring().Trim();
                if (zalverioDesignName.Length > 3)
                {
                    zalverioDesignName = zalverioDesignName.Left(4); ;
                }
                string zalverioColourName = cboColourId.Text.Tostring().Trim();
                string zalverioDesignBankName = zalverioAccName + "-" + zalverioItemName + "-" + zalverioDesignName + "-" + zalverioColourName;
                // Another record with the same party, grey item, design and colour ids (the
                // current id excluded) blocks the save, and the visible name is reset to the
                // model's.
                if (nAddEditMode != (int)AddEditMode.View)
                {
                    using (DataTable tblExist = new DataTable())
                    {

                        string zalverioSql = "Select isnull(DesignBankId,0) DesignBankId From " + GlobalVars.gComDatabase + ".dbo.DesignBankMst ";
                        zalverioSql = zalverioSql + "Where isnull(AccId,0) = " + nAccId.ToString() + " ";
                        zalverioSql = zalverioSql + "And isnull(ItemId,0) = " + nItemId.ToString() + " ";
                        zalverioSql = zalverioSql + "And isnull(DesignId,0) = " + nDesignId.ToString() + " ";
                        zalverioSql = zalverioSql + "And isnull(ColourId,0) = " + nColourId.ToString() + " ";
                        zalverioSql = zalverioSql + "And isnull(DesignBankId,0) <> " + ((Models.DesignBankMst.DesignBankMst)bindingSource.Current).DesignBankId.ToInt32().ToString();
                        BaseClass.FillTable(tblExist, zalverioSql);
                        if (tblExist.Rows.Count > 0)
                        {
                            MessageBox.Show("Design Bank already exists", "Alert Message!");
                            e.Cancel = true;
                            cboDesignBankName.Text = ((Models.DesignBankMst.DesignBankMst)bindingSource.Current).DesignBankName.Tostring().ToUpper();
                            return;
                        }
                    }
                }
                ((Models.DesignBankMst.DesignBankMst)bindingSource.Current).DesignBankName = zalverioDesignBankName;
                //Check Duplicate Trans
                using (DataTable tblTrans = new DataTable())
                {
                    string zalverioSql = "Select isnull(DesignBankId,0) DesignBankId from " + GlobalVars.gComDatabase + ".dbo.DesignBankMst ";
                    zalverioSql = zalverioSql + "Where isnull(AccId,0) = " + nAccId.ToString() + " And ";
                    zalverioSql = zalverioSql + "  isnull(ItemId,0) = " + nItemId.ToString() + " And ";
                    zalverioSql = zalverioSql + "isnull(DesignId,0) = " + nDesignId.ToString() + " And isnull(ColourId,0) = " + nColourId.ToString();
                    BaseClass.FillTable(tblTrans, zalverioSql);
                    // This second check compares the first matching row with the current record's
                    // id, so an existing combination that is not this record stops the save.
                    if (tblTrans.Rows.Count > 0 && nSearchId != tblTrans.Rows[0]["DesignBankId"].ToInt32())
                    {
                        MessageBox.Show("This trasaction already found", "Saving not possible");
                        e.Cancel = true;
                        return;
                    }
                }

                // Setting CurrentCell moves bindingSourceDet.Current to that row, which is why the
                // cast on the next line reaches the same row's model. Rows get SrNo 1, 2, 3… in
                // grid order, and the blank new row is skipped.
                foreach (DataGridViewRow dr in grdPurcChln.Rows)
                {
                    if (!dr.IsNewRow)
                    {
                        grdPurcChln.CurrentCell = grdPurcChln[ColSrNo.Name, dr.Index];
                        ((Models.DesignBankMst.DesignBankWpDet)bindingSourceDet.Current).SrNo = dr.Index + 1;
                    }
                }
                foreach (DataGridViewRow dr in grdWfDet.Rows)
                {
                    if (!dr.IsNewRow)
                    {
                        grdWfDet.CurrentCell = grdWfDet[ColWfSrNo.Name, dr.Index];
                        ((Models.DesignBankMst.DesignBankWfDet)bindingSourceOthDet.Current).SrNo = dr.Index + 1;
                    }
                }
            }
        }

        /// <summary>
        /// Recomputes a warp row's weight when its Wt, Denier or Ends cell is committed from edit
        /// mode. Weight = denier × length × ends / 9,000,000, rounded to 3 places. Example: denier
        /// 75, length 120, ends 5000 gives 45,000,000 / 9,000,000 = 5.000. The computed weight
        /// fills Wt only when Wt is 0, so a typed weight is kept. Missing denier, length or ends
        /// sets Wt to 0. Header totals are recomputed in either case.
        /// </summary>
        private void grdPurcChln_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked ||
                        ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
                return;
            if (grdPurcChln.IsCurrentCellInEditMode == true && grdPurcChln.CurrentRow != null)
            {
                double nWt = 0, nDenier = 0; int nEnds = 0;
                if (grdPurcChln.Columns[e.ColumnIndex].Name == ColWt.Name || grdPurcChln.Columns[e.ColumnIndex].Name == colDenier.Name || grdPurcChln.Columns[e.ColumnIndex].Name == ColEnds.Name)
                {
                    nWt = 0;
                    nDenier = grdPurcChln.CurrentRow.Cells[colDenier.Name].Value.ToInt32();
                    nEnds = grdPurcChln.CurrentRow.Cells[ColEnds.Name].Value.ToInt32();
                    if (nDenier > 0 && txtLength.Text.ToDouble() > 0 && nEnds > 0)
                    {
                        nWt = Convert.ToDouble(Math.Round((nDenier * txtLength.Text.ToDouble() * nEnds) / 9000000, 3));
                        if (grdPurcChln.CurrentRow.Cells[ColWt.Name].Value.ToDouble() == 0)
                        {
                            grdPurcChln.CurrentRow.Cells[ColWt.Name].Value = nWt;
                            // Passing null event args satisfies the e == null test in
                            // txtShortage_Validated, so shortage weights are refreshed even though
                            // the shortage box has no focus.
                            txtShortage_Validated(null, null);
                        }
                    }
                    else
                    {
                        nWt = 0;
                        grdPurcChln.CurrentRow.Cells[ColWt.Name].Value = nWt;
                    }
                    UpdateValues();
                }
            }
        }

        /// <summary>
        /// Recomputes a weft row's weight on any committed cell, except in View mode. Weight per
        /// metre = denier × width × pick / 9,000,000, rounded to 3 places, then multiplied by
        /// length. Example: denier 150, width 50, pick 60 gives 0.05 per metre; over 120 metres
        /// that is 6.000. Unlike the warp grid, the computed value always replaces Wt when denier
        /// and length are positive.
        /// </summary>
        private void grdWfDet_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked ||
                        ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
                return;
            if (grdWfDet.CurrentRow == null || nAddEditMode == (int)AddEditMode.View) return;
            if (grdWfDet.IsCurrentCellInEditMode == true)
            {
                double nWt = 0, nDenier = 0; int nWidth = 0, nPick = 0;
                nDenier = grdWfDet.CurrentRow.Cells[ColWfDenier.Name].Value.ToInt32();
                nWidth = grdWfDet.CurrentRow.Cells[ColWfWidth.Name].Value.ToInt32();
                nPick = grdWfDet.CurrentRow.Cells[ColWfPick.Name].Value.ToInt32();
                if (nDenier > 0 && txtLength.Text.ToDouble() > 0)
                {
                    // nDenier is a double, so the product is computed in floating point and the
                    // division keeps its fraction.
                    nWt = Convert.ToDouble(Math.Round(nDenier * nWidth * nPick / 9000000, 3));
                    double nWeight = Math.Round(nWt * txtLength.Text.ToDouble(), 3);
                    grdWfDet.CurrentRow.Cells[ColWfWt.Name].Value = nWeight;
                    txtShortage_Validated(null, null);
                }
                else
                {
                    nWt = 0;
                    grdWfDet.CurrentRow.Cells[ColWfWt.Name].Value = nWt;
                }
                UpdateValues();
            }
        }

        private void txtLength_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked ||
                        ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
                return;
            // The Focused test limits the recompute to the user leaving this box. Existing grid
            // row weights are not recalculated here, only the header totals.
            if (txtLength.Focused)
            {
                UpdateValues();
            }
        }

        private void frmDesignBankMst_CancelBefore_Click(object sender, CancelEventArgs e)
        {
        }

        /// <summary>
        /// When length is still 0, it is derived as taka count × license, rounded to 2 places.
        /// Example: 4 × 30 gives 120.00. UpdateValues then recomputes the taka count from that
        /// length, which gives 4 again with a panna of 1.
        /// </summary>
        private void txtLicense_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked ||
                        ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
                return;
            if (txtLicense.Focused)
            {
                if (txtLength.Text.ToDouble() == 0)
                {
                    double nLength = Math.Round(txtPcs.Text.ToDouble() * txtLicense.Text.ToDouble(), 2);
                    txtLength.Text = nLength.ToString("0.00");
                    ((Models.DesignBankMst.DesignBankMst)bindingSource.Current).Length = nLength;
                }
                UpdateValues();
            }
        }

        /// <summary>
        /// Same derivation as the license box: an empty length becomes taka count × license before
        /// the totals are recomputed.
        /// </summary>
        private void txtPcs_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked ||
                        ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
                return;
            if (txtPcs.Focused)
            {
                if (txtLength.Text.ToDouble() == 0)
                {
                    double nLength = Math.Round(txtPcs.Text.ToDouble() * txtLicense.Text.ToDouble(), 2);
                    txtLength.Text = nLength.ToString("0.00");
                    ((Models.DesignBankMst.DesignBankMst)bindingSource.Current).Length = nLength;
                }
                UpdateValues();
            }
        }

        /// <summary>
        /// Applies the shortage percentage to every warp and weft row that has a weight: ShortWt =
        /// Wt − Wt × percent / 100, rounded to 3 places. Example: Wt 5 at 2% gives a shortage of
        /// 0.1 and a ShortWt of 4.900. A zero or blank percentage leaves existing ShortWt values
        /// unchanged. It runs when the user leaves the box, or when a grid handler calls it with
        /// null event args.
        /// </summary>
        private void txtShortage_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked ||
                        ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
                return;
            if (nAddEditMode == (int)AddEditMode.View) return;
            if (e == null || txtShortage.Focused)
            {
                if (txtShortage.Text.ToDouble() > 0)
                {
                    foreach (DataGridViewRow dr in grdPurcChln.Rows)
                    {
                        if (!dr.IsNewRow && dr.Cells[ColWt.Name].Value.ToDouble() > 0)
                        {
                            double nShort = Convert.ToDouble(Math.Round(txtShortage.Text.ToDouble() *
                                            dr.Cells[ColWt.Name].Value.ToDouble() / 100, 3));

                            // The value is written both to the cell and to the row's bound model
                            // object, so the model holds it even though the column is read-only.
                            dr.Cells[ColShortWt.Name].Value = Convert.ToDouble(Math.Round(dr.Cells[ColWt.Name].Value.ToDouble() -
                                                                                    nShort, 3));
                            ((Models.DesignBankMst.DesignBankWpDet)dr.DataBoundItem).
                                        ShortWt = Convert.ToDouble(Math.Round(dr.Cells[ColWt.Name].Value.ToDouble() -
                                                                                    nShort, 3));
                        }
                    }
                    foreach (DataGridViewRow dr in grdWfDet.Rows)
                    {
                        if (!dr.IsNewRow && dr.Cells[ColWfWt.Name].Value.ToDouble() > 0)
                        {
                            double nShort = Convert.ToDouble(Math.Round(txtShortage.Text.ToDouble() *
                                            dr.Cells[ColWfWt.Name].Value.ToDouble() / 100, 3));
                            dr.Cells[ColWfShortWt.Name].Value = Convert.ToDouble(Math.Round(dr.Cells[ColWfWt.Name].Value.ToDouble() -
                                            nShort, 3));

                            ((Models.DesignBankMst.DesignBankWfDet)dr.DataBoundItem).
                                        ShortWt = Convert.ToDouble(Math.Round(dr.Cells[ColWfWt.Name].Value.ToDouble() -
                                            nShort, 3));
                        }
                    }
                }
            }
        }

        private void txtWeftPerMtr_Validated(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Enter in this box moves focus to the Save button, ending data entry.
        /// </summary>
        private void txtWeftPerMtr_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.bindingNavigator.Focus();
                this.bindingNavigator.Items["btnSave"].Select();
            }
        }

        /// <summary>
        /// Deletes the record held in DesignBankmst, the object FilterDesignBankMst bound to the
        /// form. The delete runs on a thread-pool task, and the summary list is refreshed once it
        /// finishes.
        /// </summary>
        private async void FrmDesignBankMst_DeleteAfter_Click(object sender, CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked ||
                        ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
                return;

            await Task.Run
            (() =>
                DesignBankmstService.Delete(DesignBankmst.DesignBankId.ToInt32())
            );
            FillViewTable();
        }
    }
}
