/*
 * Drives a navigation form for mill receive records, held as a master with nested detail,
 * sub-detail and Tp-detail lists. On navigation load it deletes sub-detail and Tp-detail rows
 * whose FMtr and FWt are both null or zero, resolves Entry and Code, and chains four binding
 * sources from the master down. It also fills TblMillRcvdMst with summary rows and keeps the last
 * row's id in nSearchId. FilterMillRcvdMst turns nSearchId into a loaded or empty model graph and
 * rebinds the chain. The insert handler sets nSearchId to -1 before calling it, then applies
 * defaults read earlier from the latest saved record.
 */
using Liabrary;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Transaction.Models;
using Transaction.Models.Services;
using System.IO;
using System.Xml.Serialization;

namespace Transaction
{
    public partial class frmMillRcvdMst : Liabrary.frmNavigation
    {
        /// <summary>
        /// BookId of the most recently saved record for this Entry and Code, read in
        /// frmPurcChlnMst_Load; a value above zero becomes the default book on insert.
        /// </summary>
        int nLastBookId = 0;
        private System.ComponentModel.IContainer components;
        private ZalverioLabel zalverioLabel2;
        private ZalverioMultiCombo cboAccID;
        private ZalverioTextBox txtSerialChr;
        private ZalverioTextBox txtSerialNo;
        private ZalverioLabel zalverioLabel5;
        private ZalverioLabel zalverioLabel6;
        private ZalverioMaskTextBox txtSerialDt;
        private ZalverioTextBox txtRemarks;
        private ZalverioLabel zalverioLabel3;
        private ZalverioMultiCombo cboAgentId;
        private ZalverioLabel zalverioLabel4;
        private ZalverioLabel zalverioLabel17;
        private ZalverioCombo cboStatus;
        private ZalverioMultiCombo cboBookID;
        private ZalverioLabel zalverioLabel8;
        private ZalverioDataGridView grdPurc;
        private ZalverioTextBox txtTGAmt;
        private ZalverioLabel zalverioLabel1;
        private ZalverioTextBox txtTDiscAmt;
        private ZalverioLabel zalverioLabel7;
        private ZalverioTextBox txtNetAmt;
        private ZalverioLabel zalverioLabel16;
        private ZalverioTextBox txtAddAmt;
        private ZalverioTextBox txtAddPer;
        private ZalverioLabel zalverioLabel15;
        private ZalverioTextBox txtLessAmt;
        private ZalverioTextBox txtLessPer;
        private ZalverioLabel zalverioLabel14;
        private ZalverioTextBox txtVatavAmt;
        private ZalverioTextBox txtVatavPer;
        private ZalverioLabel zalverioLabel10;
        private ZalverioTextBox txtTDSAmt;
        private ZalverioTextBox txtTDSPer;
        private ZalverioLabel zalverioLabel13;
        private ZalverioTextBox txtPaybleAmt;
        private ZalverioLabel zalverioLabel18;
        private ZalverioTextBox txtGpNo;
        private ZalverioLabel zalverioLabel19;
        private ZalverioLabel zalverioLabel21;
        private ZalverioMultiCombo cboTransportId;
        private ZalverioTextBox TextAddress;
        private ZalverioLabel zalverioLabel12;
        private ZalverioTextBox txtTdsOnNetAmt;
        private ZalverioLabel zalverioLabel9;
        private ZalverioLabel zalverioLabel11;
        private ZalverioTextBox txteBillNo;
        private ZalverioLabel zalverioLabel33;
        private ZalverioLabel zalverioLabel32;
        private ZalverioMaskTextBox txteBillDt;
        private ZalverioTextBoxColumn ColSrNo;
        private ZalverioTextBoxColumn ColSentChlNo;
        private ZalverioTextBoxColumn ColSentSrNo;
        private ZalverioTextBoxColumn ColLotNo;
        private ZalverioTextBoxColumn ColLotChr;
        private ZalverioComboColumn ColItemCode;
        private ZalverioComboColumn colItemId;
        private ZalverioComboColumn ColProcessId;
        private ZalverioComboColumn ColFItemId;
        private ZalverioComboColumn ColDesignId;
        private ZalverioTextBoxColumn colPcs;
        private ZalverioTextBoxColumn ColMtr;
        private ZalverioTextBoxColumn ColWt;
        private ZalverioTextBoxColumn ColFPcs;
        private ZalverioTextBoxColumn ColFMtr;
        private ZalverioTextBoxColumn ColFWt;
        private ZalverioTextBoxColumn ColfShPer;
        private ZalverioTextBoxColumn ColfShMtr;
        private ZalverioTextBoxColumn ColfShWtPer;
        private ZalverioTextBoxColumn ColfShWt;
        private ZalverioTextBoxColumn ColRate;
        private ZalverioComboColumn ColRateApp;
        private ZalverioTextBoxColumn colAmt;
        private ZalverioTextBoxColumn ColDiscPer;
        private ZalverioTextBoxColumn ColDiscAmt;
        private ZalverioTextBoxColumn ColDisc1Per;
        private ZalverioTextBoxColumn ColDisc1Amt;
        private ZalverioTextBoxColumn ColAddPer;
        private ZalverioTextBoxColumn ColAddAmt;
        private ZalverioTextBoxColumn ColSGstPer;
        private ZalverioTextBoxColumn ColSGstAmt;
        private ZalverioTextBoxColumn ColCGstPer;
        private ZalverioTextBoxColumn ColCGstAmt;
        private ZalverioTextBoxColumn ColIGstPer;
        private ZalverioTextBoxColumn ColIGstAmt;
        private ZalverioTextBoxColumn ColGstGAmt;
        private ZalverioTextBoxColumn ColGAmt;
        private ZalverioTextBoxColumn ColCostPerMtr;
        private ZalverioTextBoxColumn ColMillRcvdDetId;
        private ZalverioTextBoxColumn ColMillSentId;
        private ZalverioLabel lblIsApproval;
        private ZalverioMaskTextBox txtApprovalDt;

        /// <summary>
        /// Each of these three sources is chained to the one above it through a DataMember, so each
        /// child list follows the current row of its parent.
        /// </summary>
        BindingSource bindingSourceDet = new BindingSource();
        BindingSource bindingSourceSubDet = new BindingSource();
        BindingSource bindingSourceSubTpDet = new BindingSource();
        /// <summary>
        /// Entry and Code scope every query on MillRcvdMst; they start as "MRCV" and
        /// Param_NewInstance, and ParamCombo's first two items replace both.
        /// </summary>
        private string Entry = "";
        private string Code = "";
        private string TdsName = "";

        /// <summary>
        /// TdsOnNetAmt of the latest saved record, used as the default for a new one; it starts as
        /// "Y", and an empty stored value is turned back into "Y" on insert.
        /// </summary>
        string LastTdsOnAmt = "Y";
        /// <summary>
        /// One entry per grid column with a non-empty Tag, holding the column name, its
        /// DataPropertyName and the Tag text.
        /// </summary>
        List<Tuple<string, string, string>> aFormulas = new List<Tuple<string, string, string>>();

        protected Transaction.Models.Services.MillRcvdMstService MillRcvdmstService = new Transaction.Models.Services.MillRcvdMstService();
        protected DataTable TblMillRcvdMst = new DataTable();
        protected Transaction.Models.MillRcvdMst.MillRcvdMst MillRcvdmst = new Transaction.Models.MillRcvdMst.MillRcvdMst();
        protected Transaction.Models.MillRcvdMst.MillRcvdDet MillRcvddet = new Transaction.Models.MillRcvdMst.MillRcvdDet();
        protected Transaction.Models.MillRcvdMst.MillRcvdSubDet MillRcvdSubdet = new Transaction.Models.MillRcvdMst.MillRcvdSubDet();
        protected Transaction.Models.MillRcvdMst.MillRcvdTpDet MillRcvdTpdet = new Transaction.Models.MillRcvdMst.MillRcvdTpDet();

        /// <summary>
        /// Id of the record to show: 0 means take the last row of TblMillRcvdMst, above 0 loads
        /// that record, and below 0 gives an empty record.
        /// </summary>
        protected int nSearchId { get; set; }

        public frmMillRcvdMst()
        {
            lEntityCore = true;
            InitializeComponent();
        }
        public frmMillRcvdMst(ZalverioMultiCombo MULTICOMBO)
        {
            lEntityCore = true;
            InitializeComponent();
            ParamCombo = MULTICOMBO;
        }

        private void frmPurcOrdMst_OnLoadNav(EventArgs e)
        {
            // Both deletes run against the current database before any record is bound, removing
            // sub-detail and Tp-detail rows where FMtr and FWt are both null or zero.
            BaseClass.ExecuteSQL(" Delete from " + GlobalVars.gCurDatabase + ".dbo.MillRcvdSubDet where isnull(FMtr,0) = 0 and isnull(FWt,0) = 0 ");
            BaseClass.ExecuteSQL(" Delete from " + GlobalVars.gCurDatabase + ".dbo.MillRcvdTpDet where isnull(FMtr,0) = 0 and isnull(FWt,0) = 0 ");

            Entry = "MRCV";
            Code = Param_NewInstance.Tostring();

            if (ParamCombo != null)
            {
                // When opened with a combo, its item 0 becomes Entry and item 1 becomes Code, and
                // Code also fills Param_NewInstance if that is blank.
                Entry = ParamCombo.Items[0].Tostring().Trim();
                Code = ParamCombo.Items[1].Tostring().Trim();
                if (Param_NewInstance.Trim() == "")
                {
                    Param_NewInstance = Code;
                }
            }

            FillControlCenterArray();

            if (Code == "MROP")
            {
                this.Text = "OPENING MILL RECEIVE";
            }

            grdPurc.AutoGenerateColumns = false;

            // Positions are reset from the master down before the data source is replaced.
            bindingSource.Position = -1;
            bindingSourceDet.Position = -1;
            bindingSourceSubDet.Position = -1;
            bindingSourceSubTpDet.Position = -1;

            bindingSource.DataSource = MillRcvdmst;

            // Because the detail source points at the master source, not at the model object, the
            // grid shows the MillRcvdDet list of whichever master is current.
            bindingSourceDet.DataSource = bindingSource;
            bindingSourceDet.DataMember = "MillRcvdDet";

            bindingSourceDet.AddingNew += new AddingNewEventHandler(bindingSourceDet_AddingNew);
            // An empty detail list gets one new row, so the grid and the sub-detail source have a
            // current detail to bind to.
            if (bindingSourceDet.Count == 0)
            {
                bindingSourceDet.AddNew();
            }

            grdPurc.DataSource = bindingSourceDet;

            bindingSourceSubDet.DataSource = bindingSourceDet;
            bindingSourceSubDet.DataMember = "MillRcvdSubDet";
            // Same for the sub-detail list of the current detail row; the Tp-detail list is bound
            // without this step.
            if (bindingSourceSubDet.Count == 0)
            {
                bindingSourceSubDet.AddNew();
            }

            bindingSourceSubTpDet.DataSource = bindingSourceSubDet;
            bindingSourceSubTpDet.DataMember = "MillRcvdTpDet";

            bindingNavigator.BindingSource = bindingSource;
            FillViewTable();
            ColMillRcvdDetId.Visible = false;
        }

        private void bindingSourceDet_AddingNew(object sender, AddingNewEventArgs e)
        {
            // Runs before a detail row is added: only while the grid has focus, holds as many rows
            // as the source, and the source is not empty, the last source item is removed first.
            if (grdPurc.Focused && grdPurc.Rows.Count == bindingSourceDet.Count && bindingSourceDet.Count > 0)
            {
                bindingSourceDet.RemoveAt(bindingSourceDet.Count - 1);
            }
        }

        private void frmPurcChlnMst_Load(object sender, EventArgs e)
        {
            txtApprovalDt.Visible = lblIsApproval.Visible = false;

            // Navigation falls back to SerialNo when no field is set.
            if (NavigationField.Tostring().Trim() == "")
            {
                NavigationField = "SerialNo";
            }

            if (Param_NewInstance.Tostring().Trim() == "" && Code != "")
            {
                Param_NewInstance = Code;
            }

            BaseClass.SetGridFromXML(this.Name, grdPurc.Name, grdPurc);
            BaseClass.SetFormFromXML(this.Name, this);
            BaseClass.FillRateApp(ColRateApp, ColFPcs, ColFMtr, ColFWt, colPcs, ColMtr, ColWt, null, null);

            BaseClass.CreateFooter(this, grdPurc);

            // Gathers the column Tags into aFormulas after the grid layout has been loaded from
            // XML.
            foreach (DataGridViewColumn dGC in grdPurc.Columns)
            {
                string sTag = dGC.Tag.Tostring().Trim();
                if (sTag != "")
                {
                    aFormulas.Add(Tuple.Create(dGC.Name, dGC.DataPropertyName, sTag));
                }
            }
            bindingNavigator.Focus();
            bindingNavigator.Items["btnAdd"].Select();

            // A form opened with a combo shows the view list at once and moves focus to the Edit
            // button instead of Add.
            if (ParamCombo != null)
            {
                frmPurcMst_View_Click(null, null);
                bindingNavigator.Focus();
                bindingNavigator.Items["btnEdit"].Select();
            }

            using (DataTable tbl = new DataTable())
            {
                // Takes the row with the highest MillRcvdId for this Entry and Code; with no such
                // row both defaults keep their starting values ("Y" and 0).
                string sqlstmt = "select top 1 isnull(BookId,0) BookId,isnull(TdsOnNetAmt,'') TdsOnNetAmt From " + GlobalVars.gCurDatabase + ".dbo.MillRcvdMst where isnull(Entry,'') = " + BaseClass.v2c(Entry, "C") + " And isnull(Code,'') = " + BaseClass.v2c(Code, "C") + " order by isnull(MillRcvdMst.MillRcvdId,0) desc";
                BaseClass.FillTable(tbl, sqlstmt);
                if (tbl.Rows.Count > 0)
                {
                    LastTdsOnAmt = tbl.Rows[0]["TdsOnNetAmt"].Tostring().Trim();
                    nLastBookId = tbl.Rows[0]["BookId"].ToInt32();
                }
            }

            // This block runs only if the approval date is visible at this point, having been
            // hidden at the top of the handler; GlobalVars.IsApprove "Y" makes it editable.
            if (txtApprovalDt.Visible == true)
            {
                if (GlobalVars.IsApprove == "Y")
                {
                    txtApprovalDt.ReadOnly = false;
                }
                else
                {
                    txtApprovalDt.ReadOnly = true;
                }
            }
        }

        private void FillViewTable()
        {
            // The detail join keeps only SrNo 1, which supplies the item, finished item and RefNo
            // shown next to each master's totals. SerialDt uses SQL Server style 3, dd/mm/yy, and
            // rows are sorted by date, then serial number.
            string sqlstmt = " Select isnull(MillRcvdMst.SerialNo,0) SerialNo,isnull(MillRcvdMst.SerialChr,'') SerialChr, "
                         + " convert(varchar(10), MillRcvdMst.SerialDt,3) SerialDt,  "
                         + "isnull(MillSentMst.RefNo,'') RefNo, isnull(MillRcvdMst.GpNo,'') GpNo,"
                         + " isnull(AccMst.AccName,'') AccName,  "
                         + "isnull(ItemMst.ItemName,'') ItemName,isnull(FItemMst.ItemName,'') FinItem, "
                         + "isnull(millRcvdMst.NetAmt,0) NetAmt,  "
                         + "isnull(millRcvdMst.PaybleAmt,0) PaybleAmt,"
                         + " isnull(MillRcvdMst.MillRcvdId,0) MillRcvdId "
                         + " From " + GlobalVars.gCurDatabase + ".dbo.MillRcvdMst "
                         + " Left Join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccID = MillRcvdMst.AccID "
                         + " left join " + GlobalVars.gCurDatabase + ".dbo.MillRcvdDet on MillRcvdDet.MillRcvdId = MillRcvdMst.MillRcvdId "
                         + "                                              And isnull(MillRcvdDet.SrNo,0) = 1 "
                         + "left join " + GlobalVars.gCurDatabase + ".dbo.MillSentMst on MillSentMst.MillSentId = MillRcvdDet.MillSentId "
                         + "Left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst on ItemMst.ItemId = MillRcvdDet.ItemId "
                         + "Left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst FItemMst on FItemMst.ItemId = MillRcvdDet.FItemId "
                         + " where isnull(MillRcvdMst.Entry,'') = " + BaseClass.v2c(Entry, "C") + " And isnull(MillRcvdMst.Code,'') in (" + BaseClass.v2c(Code, "C") + ")"
                         + " Order By MillRcvdMst.SerialDt, isnull(MillRcvdMst.SerialNo,0) ";

            BaseClass.FillTable(TblMillRcvdMst, sqlstmt);

            // After the sort, the last row is the latest-dated record; with no rows nSearchId
            // keeps its previous value.
            int lastIndex = TblMillRcvdMst.Rows.Count - 1;
            if (lastIndex > -1)
            {
                nSearchId = TblMillRcvdMst.Rows[lastIndex]["MillRcvdId"].ToInt32();
            }
        }

        protected async Task FilterMillRcvdMst()
        {
            // With nSearchId 0 the last view row is taken; a negative value skips both lookups and
            // leads to the empty graph below.
            if (nSearchId == 0)
            {
                int lastIndex = TblMillRcvdMst.Rows.Count - 1;
                if (lastIndex > -1)
                {
                    nSearchId = TblMillRcvdMst.Rows[lastIndex]["MillRcvdId"].ToInt32();
                }
            }
            if (nSearchId > 0)
            {
                MillRcvdmst = await MillRcvdmstService.Details(nSearchId);
            }

            // Covers both a failed lookup (null) and a request for a new record. Example: the
            // insert handler sets -1, so no service call is made and a graph of one master, one
            // detail, one sub-detail and one Tp-detail is built.
            if (MillRcvdmst == null || nSearchId < 1)
            {
                MillRcvdmst = new Transaction.Models.MillRcvdMst.MillRcvdMst();

                MillRcvddet = new Transaction.Models.MillRcvdMst.MillRcvdDet();
                MillRcvdSubdet = new Transaction.Models.MillRcvdMst.MillRcvdSubDet();
                MillRcvdTpdet = new Transaction.Models.MillRcvdMst.MillRcvdTpDet();

                MillRcvdSubdet.MillRcvdTpDet.Add(MillRcvdTpdet);
                MillRcvddet.MillRcvdSubDet.Add(MillRcvdSubdet);
                MillRcvdmst.MillRcvdDet.Add(MillRcvddet);
            }

            bindingSource.Position = -1;
            bindingSourceDet.Position = -1;
            bindingSourceSubDet.Position = -1;
            bindingSourceSubTpDet.Position = -1;

            // The chain is rebuilt in the same order as on load, so the grid and the nested
            // sources follow the new model object.
            bindingSource.DataSource = MillRcvdmst;

            bindingSourceDet.DataSource = bindingSource;
            bindingSourceDet.DataMember = "MillRcvdDet";

            // Removing before adding keeps exactly one AddingNew handler, however often this
            // method runs.
            bindingSourceDet.AddingNew -= new AddingNewEventHandler(bindingSourceDet_AddingNew);
            bindingSourceDet.AddingNew += new AddingNewEventHandler(bindingSourceDet_AddingNew);
            if (bindingSourceDet.Count == 0)
            {
                bindingSourceDet.AddNew();
            }

            grdPurc.DataSource = bindingSourceDet;

            bindingSourceSubDet.DataSource = bindingSourceDet;
            bindingSourceSubDet.DataMember = "MillRcvdSubDet";
            if (bindingSourceSubDet.Count == 0)
            {
                bindingSourceSubDet.AddNew();
            }

            bindingSourceSubTpDet.DataSource = bindingSourceSubDet;
            bindingSourceSubTpDet.DataMember = "MillRcvdTpDet";

            bindingNavigator.BindingSource = bindingSource;
        }

        private async void frmPurcChlnMst_InsertAfter_Click(object sender, CancelEventArgs e)
        {
            // Does nothing while the Save or Cancel button is checked.
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }

            nSearchId = -1;
            await FilterMillRcvdMst();

            if (LastTdsOnAmt == "")
            {
                LastTdsOnAmt = "Y";
            }

            // The master is read back from bindingSource because FilterMillRcvdMst has just
            // replaced it.
            Transaction.Models.MillRcvdMst.MillRcvdMst currentMst = (Transaction.Models.MillRcvdMst.MillRcvdMst)bindingSource.Current;

            currentMst.TdsOnNetAmt = LastTdsOnAmt;
            txtTdsOnNetAmt.Text = LastTdsOnAmt;

            TextAddress.Enabled = false;
            grdPurc.ReadOnly = false;
            cboStatus.SelectedIndex = 0;

            txtTGAmt.Enabled = txtNetAmt.Enabled = txtPaybleAmt.Enabled = false;
            ColMillRcvdDetId.Visible = ColMillSentId.Visible = false;

            currentMst.Status = cboStatus.Text.Trim();
            // A book list with a single entry is selected automatically, but nLastBookId then
            // overrides it. Example: with one book of id 2 and nLastBookId 5, both the combo and
            // BookID end at 5.
            if (cboBookID.Items.Count == 1)
            {
                cboBookID.SelectedIndex = 0;
                currentMst.BookID = cboBookID.SelectedValue.ToInt32();
            }

            if (nLastBookId > 0)
            {
                cboBookID.SelectedValue = nLastBookId;
                currentMst.BookID = nLastBookId;
            }

            CallFooterTotal();
            cboBookID.Focus();
        }

        private void frmPurcChlnMst_EditAfter_Click(object sender, CancelEventArgs e)
        {
            // Edit mode gets the same field states as insert: an editable grid, disabled total
            // boxes and hidden id columns, with no change to the loaded values.
            TextAddress.Enabled = false;
            grdPurc.ReadOnly = false;

            txtTGAmt.Enabled = txtNetAmt.Enabled = txtPaybleAmt.Enabled = false;
            ColMillRcvdDetId.Visible = ColMillSentId.Visible = false;

            txtSerialNo.Focus();
        }

        private void cboFromOrder_Validating(object sender, CancelEventArgs e)
        {
        }
    }
}
