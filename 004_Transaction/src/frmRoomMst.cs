/*
 * Maintains room records, or banquet records when the navigation parameter is BNQT, on top of the
 * frmNavigation toolbar events. FillViewTable builds TblRoomMst, the list of rooms that exist in
 * both the company and the current database, numbered by RecordNo. FilterRoomMst loads one room
 * through RoomMstService into bindingSource; the View, Insert and Delete handlers move between
 * rooms by setting nSearchId or nRecordNo first and then calling it. On save, SaveBefore remembers
 * the entered values so the next insert can prefill them. SaveAfter stores the room through the
 * service and copies its fields into both databases with SQL. When the form is opened from a
 * caller's combo, it starts a new room named after that combo's text, refreshes the combo after
 * saving and closes.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Liabrary;
using Transaction.Models.Services;
using Transaction.Models.RoomMst;
using System.Threading.Tasks;

namespace Transaction
{
    public partial class frmRoomMst : frmNavigation
    {
        /// <summary>
        /// Room data service; SaveAfter, FilterRoomMst and the delete handler all go through this
        /// one instance.
        /// </summary>
        protected RoomMstService                       RoommstService = new RoomMstService();
        /// <summary>
        /// Navigation list with RoomName, RoomId and RecordNo columns; FillViewTable refills it
        /// after every save and delete, so RecordNo always follows the current name order.
        /// </summary>
        protected DataTable                            TblRoomMst     = new DataTable();
        /// <summary>
        /// Entity bound to bindingSource; FilterRoomMst replaces it on every move, and SaveAfter
        /// writes this same object through the service.
        /// </summary>
        protected Models.RoomMst.RoomMst               Roommst        = new Models.RoomMst.RoomMst();

        /// <summary>
        /// RoomId to show next: 0 makes FilterRoomMst pick the last list row, and a negative value
        /// (set on insert) makes it bind a blank room.
        /// </summary>
        protected int  nSearchId { get; set; }
        /// <summary>
        /// Upper-cased navigation parameter; every list query filters on it, SaveBefore stamps it
        /// on the entity, and "BNQT" switches the captions to banquet wording.
        /// </summary>
        private string Entry = "";
        /// <summary>
        /// Caller controls: each constructor sets at most one of these three, and a set one makes
        /// the form start in insert mode and refresh that control after saving.
        /// </summary>
        private ZalverioCombo combo;
        private ZalverioMultiCombo MultiCombo;
        private ZalverioComboColumn gridcombo;
        /// <summary>
        /// Values captured by SaveBefore and copied into the next new room by InsertAfter, but only
        /// where they are above zero.
        /// </summary>
        private int nLastRoomTypeId;
        private int nLastNoOfBeds;
        /// <summary>
        /// Amounts are kept as whole numbers because SaveBefore reads them with ToInt32;
        /// InsertAfter shows them with two decimals.
        /// </summary>
        private int nLastAmount;
        private int nLastResevAmt;
        private int nLastExtraAmt;
        /// <summary>
        /// Only the discount is kept as a double, so a 2.5 percent discount carries over to the
        /// next insert unchanged.
        /// </summary>
        private double nLastDiscPerc;
        
        /// <summary>
        /// Every constructor sets the two base flags before InitializeComponent; this one opens the
        /// form with no caller control.
        /// </summary>
        public frmRoomMst()
        {
            lEntityCore = lIsMaster = true;
            InitializeComponent();
        }

        /// <summary>
        /// Opened from a ZalverioCombo; its text becomes the new room name and the combo is
        /// refilled after saving.
        /// </summary>
        public frmRoomMst(ZalverioCombo COMBO)
        {
            lEntityCore = lIsMaster = true;
            InitializeComponent();
            combo = COMBO;            
        }

        /// <summary>
        /// Opened from a ZalverioMultiCombo; handled like the plain combo, but UnitOfWork.FillCombo
        /// receives it in the fourth argument.
        /// </summary>
        public frmRoomMst(ZalverioMultiCombo MULTICOMBO)
        {
            lEntityCore = lIsMaster = true;
            InitializeComponent();
            MultiCombo = MULTICOMBO;            
        }

        /// <summary>
        /// Opened from a grid combo column; its Tag supplies the new room name and receives the new
        /// RoomId after saving.
        /// </summary>
        public frmRoomMst(ZalverioComboColumn COMBO)
        {
            lEntityCore = lIsMaster = true;
            InitializeComponent();
            gridcombo = COMBO;
        }

        /// <summary>
        /// Entry must be read before FillViewTable, because the list query filters on it.
        /// FillViewTable leaves nSearchId on the last row, so the form opens showing the last room
        /// by name.
        /// </summary>
        private async void frmDenierMst_OnLoadNav(EventArgs e)
        {
            Entry = Param_NewInstance.Tostring().Trim().ToUpper();
            FillControlCenterArray();
            FillViewTable();
            await FilterRoomMst();

            // Starts a new record and writes the caller's text into both the bound entity and the
            // name combo, so validation sees the same name that will be saved.
            if (combo != null)
            {
                RaiseInsert_Click();
                ((Models.RoomMst.RoomMst)bindingSource.Current).RoomName = combo.Text;
                cboRoomName.Text = combo.Text;
                cboRoomName.Focus();
            }

            if (MultiCombo != null)
            {
                RaiseInsert_Click();
                ((Models.RoomMst.RoomMst)bindingSource.Current).RoomName = MultiCombo.Text;
                cboRoomName.Text = MultiCombo.Text;
                cboRoomName.Focus();
            }

            // The grid column supplies its Tag rather than text, and only the entity is set here;
            // frmScreen_Load fills the combo text.
            if(gridcombo != null)
            {
                RaiseInsert_Click();
                ((Models.RoomMst.RoomMst)bindingSource.Current).RoomName = gridcombo.Tag.ToString();
            }
            // Banquet mode relabels the captions and hides the bed count; the bound fields and the
            // SQL are unchanged.
            if (Entry =="BNQT")
            {
                this.Text = "Banquet Master";
                lblRoomNo.Text = "Banquet";
                lblRoomType.Text = "Type";
                lblNoOfBed.Visible    = txtNoOfBed.Visible = false;
                lblDiscPerc.Text = "Tax %";
                lblExtraBed.Text = "Extra Person Amt";

            }
        }

        /// <summary>
        /// For a caller-opened form, this copies the caller's name in upper case and sends a Tab so
        /// focus moves on from the name field.
        /// </summary>
        private void frmScreen_Load(object sender, EventArgs e)
        {
            if (gridcombo != null || combo != null || MultiCombo != null)
            {
                if (combo != null)
                {
                    cboRoomName.Text = combo.Text.Tostring().Trim().ToUpper();
                }
                else if (MultiCombo != null)
                {
                    cboRoomName.Text = MultiCombo.Text.Tostring().Trim().ToUpper();
                }
                else if (gridcombo != null)
                {
                    cboRoomName.Text = gridcombo.Tag.Tostring().Trim().ToUpper();
                }
                SendKeys.Send("{Tab}");
            }
            // BaseClass.SetFormFromXML is given the form name and the form itself.
            BaseClass.SetFormFromXML(Name, this);
            // Both GST combos start on value 1; SaveAfter falls back to the same value when a
            // combo is left blank.
            cboGstId.SelectedValue = 1;
            cboLGstId.SelectedValue = 1;
        }

        /// <summary>
        /// Lists only company-database rooms whose RoomId also exists in the current database and
        /// whose Entry matches. ROW_NUMBER uses the same name order as the ORDER BY, so RecordNo
        /// runs 1..n in row order. Example: rooms A(7), B(2), C(9) get RecordNo 1, 2 and 3, and
        /// nSearchId becomes 9.
        /// </summary>
        private void FillViewTable()
        {
            string cSql = "Select isnull(RoomMst.RoomName,'') RoomName,isnull(RoomMst.RoomId,0) RoomId, ROW_NUMBER() OVER (ORDER BY RoomMst.RoomName) RecordNo " +
                          "From " + GlobalVars.gComDatabase + ".dbo.RoomMst  " +
                          "where isnull(RoomMst.RoomId,0) In ( select isnull(RoomId,0) from " + GlobalVars.gCurDatabase + ".dbo.RoomMst) " +
                          "And isnull(Entry,'') = " + BaseClass.v2c(Entry, "C") + " "+
                          "Order By isnull(RoomMst.RoomName,'')";
            BaseClass.FillTable(TblRoomMst, cSql);
            // An empty list gives nIndex -1, so nSearchId is reset to 0 and FilterRoomMst binds a
            // blank room.
            int nIndex = TblRoomMst.Rows.Count - 1;
            if (nIndex > -1)
            {
                nSearchId = TblRoomMst.Rows[nIndex]["RoomId"].ToInt32();
            }
            else
            {
                nSearchId = 0;
            }
        }

        /// <summary>
        /// Resolves nSearchId into a bound entity. 0 falls back to the last list row, a positive id
        /// is loaded through the service, and a negative id (as on insert) skips both branches and
        /// gets a new empty room.
        /// </summary>
        protected async Task FilterRoomMst()
        {
            if (nSearchId == 0)
            {
                int nIndex = TblRoomMst.Rows.Count - 1;
                if (nIndex > -1)
                {
                    nSearchId = TblRoomMst.Rows[nIndex]["RoomId"].ToInt32();
                    // A list without a RecordNo column is skipped here, so nRecordNo keeps its old
                    // value.
                    if(TblRoomMst.Columns["RecordNo"]!=null)
                    {
                        nRecordNo = TblRoomMst.Rows[nIndex]["RecordNo"].ToInt32();
                    }
                }
            }
            if (nSearchId > 0)
            {
                // The service call is awaited before the combo or binding is touched, so the form
                // never binds a half-loaded room.
                Roommst   = await RoommstService.Details(nSearchId);
                // The row filter is used only to find this room's RecordNo, and it is cleared
                // right after, because the View handler filters the same DefaultView by RecordNo.
                TblRoomMst.DefaultView.RowFilter = "RoomId = " + nSearchId.ToString();
                if (TblRoomMst.DefaultView.Count > 0)
                {
                    nRecordNo = TblRoomMst.DefaultView[0]["RecordNo"].ToInt32();
                }
                TblRoomMst.DefaultView.RowFilter = null;
                // The name combo is set by hand; the null-conditional gives an empty name if the
                // service returned no room.
                cboRoomName.Text = (Roommst?.RoomName).Tostring().Trim();
            }
            // A null result from Details, or an id below 1, falls back to a fresh entity, so
            // bindingSource never binds null.
            if (Roommst == null || nSearchId < 1)
            {
                Roommst = new Models.RoomMst.RoomMst();
            }
            // Moving to -1 before swapping DataSource makes the binding treat the new entity as a
            // new position rather than an edit of the old one.
            bindingSource.Position = -1;
            bindingSource.DataSource = Roommst;
            bindingNavigator.BindingSource = bindingSource;
        }

        /// <summary>
        /// Runs after the toolbar save. The service writes the entity first, and then the same
        /// values are copied by SQL into the company and current RoomMst tables.
        /// </summary>
        private void frmDenierMst_SaveAfter_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The user id goes to CrtBy in Add mode and to MdfBy in Edit mode; other modes stamp
            // neither.
            if (Roommst != null && nAddEditMode == (int)AddEditMode.Add)
            {
                Roommst.CrtBy = GlobalVars.gnUserID;
            }
            else if (Roommst != null && nAddEditMode == (int)AddEditMode.Edit)
            {
                Roommst.MdfBy = GlobalVars.gnUserID;
            }
            // RoomId 0 marks a room that was never stored; after Create, nSearchId takes the
            // RoomId now held on the entity.
            if (Roommst.RoomId != 0)
            {
                RoommstService.Edit(Roommst);
            }
            else
            {
                RoommstService.Create(Roommst);
                nSearchId = Roommst.RoomId.ToInt32();
            }
            // The list is rebuilt before SetRecordNo so that a newly named room gets its RecordNo
            // from the new name order.
            FillViewTable();
            SetRecordNo(TblRoomMst, "RoomId", Roommst.RoomId.ToInt32());
            // Close does not return from this method, so the SQL copying below still runs for
            // caller-opened forms.
            if (combo != null)
            {
                UnitOfWork unitOfWork = new UnitOfWork();
                unitOfWork.FillCombo(combo, null, null, null, null);
                Close();
            }

            if(MultiCombo != null)
            {
                UnitOfWork unitOfWork = new UnitOfWork();
                unitOfWork.FillCombo(null, null, null, MultiCombo, null);
                Close();
            }

            if (gridcombo != null)
            {
                UnitOfWork unitOfWork = new UnitOfWork();
                unitOfWork.FillCombo(null, gridcombo, null, null, null);
                // The grid column's Tag changes from the typed name to the saved RoomId.
                gridcombo.Tag = ((Models.RoomMst.RoomMst)bindingSource.Current).RoomId.ToInt32();
                Close();
            }

            // bindingSource.Current is the Roommst object bound in FilterRoomMst, so these reads
            // see the values just stored.
            int      trnRoomId      = ((Models.RoomMst.RoomMst)bindingSource.Current).RoomId.ToInt32();
            string   trnRoomName    = ((Models.RoomMst.RoomMst)bindingSource.Current).RoomName.Tostring().Trim();
            int      trnRoomTypeId  = ((Models.RoomMst.RoomMst)bindingSource.Current).RoomTypeId.ToInt32();
            int      trnGstId       = 0;
            // A GST id is taken from the entity only when the combo has a selected value;
            // otherwise the block below forces it to 1.
            if (cboGstId.SelectedValue.Tostring() != "")
            {
                trnGstId   = ((Models.RoomMst.RoomMst)bindingSource.Current).GstId.ToInt32();
            }
            
            int     trnLGstId       = 0;
            if (cboLGstId.SelectedValue.Tostring() != "")
            {
                trnLGstId = ((Models.RoomMst.RoomMst)bindingSource.Current).LGstId.ToInt32();
            }
        
           // Example: a blank GST combo is set to 1, the entity's GstId becomes 1, and 1 is
           // written to both tables.
           if (cboGstId.SelectedValue.Tostring() == "")
            {
                cboGstId.SelectedValue = 1;
                ((Models.RoomMst.RoomMst)bindingSource.Current).GstId = cboGstId.SelectedValue.ToInt32();
                trnGstId = ((Models.RoomMst.RoomMst)bindingSource.Current).GstId.ToInt32();
            }

            if (cboLGstId.SelectedValue.Tostring() == "")
            {
                cboLGstId.SelectedValue = 1;
                ((Models.RoomMst.RoomMst)bindingSource.Current).LGstId = cboLGstId.SelectedValue.ToInt32();
                trnLGstId = ((Models.RoomMst.RoomMst)bindingSource.Current).LGstId.ToInt32();
            }

            double   trnLimitAmount  = ((Models.RoomMst.RoomMst)bindingSource.Current).LimitAmount.ToDouble();
            int      trnNoOfBed = ((Models.RoomMst.RoomMst)bindingSource.Current).NoOfBed.ToInt32();
            double   trnExtraBedAmt = ((Models.RoomMst.RoomMst)bindingSource.Current).ExtraBedAmt.ToDouble();
            double   trnAmount       = ((Models.RoomMst.RoomMst)bindingSource.Current).Amount.ToDouble();
            double   trnResevAmt     = ((Models.RoomMst.RoomMst)bindingSource.Current).ResevAmt.ToDouble();
            double   trnDiscPerc     = ((Models.RoomMst.RoomMst)bindingSource.Current).DiscPerc.ToDouble();
            string   trnIsActive   = ((Models.RoomMst.RoomMst)bindingSource.Current).IsActive.Tostring().Trim();
            string   trnIsReserved = ((Models.RoomMst.RoomMst)bindingSource.Current).IsReserved.Tostring().Trim();
            string   trHsnCode = ((Models.RoomMst.RoomMst)bindingSource.Current).HsnCode.Tostring().Trim();
            
            // Despite its name, this table holds only the RoomId lookup against the current
            // database's RoomMst.
            using (DataTable tblGstMst = new DataTable())
            {
                string cSql = "Select isnull(RoomId,0) RoomId from " + GlobalVars.gCurDatabase + ".dbo.RoomMst " +
                                    "Where isnull(RoomId,0) = " + trnRoomId.ToString();
                BaseClass.FillTable(tblGstMst, cSql);
                // If the current database already has this RoomId, both databases are updated; if
                // not, a row is inserted into the current database only.
                if (tblGstMst.Rows.Count > 0)
                {
                    trnRoomId = tblGstMst.Rows[0]["RoomId"].ToInt32();
                    // A new room is already stored by RoommstService.Create, so an Add updates it too (a blank GST to 1).
                    if (trnRoomId > 0)
                    {
                        // The company-database row is overwritten with every editable field; Entry
                        // is not among them, so it keeps its stored value.
                        BaseClass.ExecuteSQL(" Update " + GlobalVars.gComDatabase + ".dbo.RoomMst set "+
                                " RoomName = " + BaseClass.v2c(trnRoomName.Tostring().Trim(), "C") + " ,"+
                                " RoomTypeId = " + trnRoomTypeId.ToString() + " ,"+
                                " GstId = " + trnGstId.ToString() + " ,"+
                                " LGstId = " + trnLGstId.ToString() + " ,"+
                                " LimitAmount = " + trnLimitAmount.ToString() + " ,"+
                                " NoOfBed = " + trnNoOfBed.ToString() + " ,"+
                                " ExtraBedAmt = " + trnExtraBedAmt.ToString() + " ,"+
                                " Amount = " + trnAmount.ToString() + " ,"+
                                " ResevAmt = " + trnResevAmt.ToString() + " ,"+
                                " DiscPerc = " + trnDiscPerc.ToString() + " ,"+
                                " IsActive = " + BaseClass.v2c( trnIsActive.Tostring().Trim(), "C") + " ,"+
                                " IsReserved = " + BaseClass.v2c(trnIsReserved.Tostring().Trim(), "C") + " ,"+
                                " HsnCode = " + BaseClass.v2c(trHsnCode.Tostring().Trim(), "C") + 
                                                    " where isnull(RoomId,0) = " + trnRoomId.ToString());
                        // Same field list and values as the company update, so the two copies of
                        // the room match after a save.
                        BaseClass.ExecuteSQL(" Update " + GlobalVars.gCurDatabase + ".dbo.RoomMst set "+
                                " RoomName = " + BaseClass.v2c(trnRoomName.Tostring().Trim(), "C") + " ,"+
                                " RoomTypeId = " + trnRoomTypeId.ToString() + " ,"+
                                " GstId = " + trnGstId.ToString() + " ,"+
                                " LGstId = " + trnLGstId.ToString() + " ,"+
                                " LimitAmount = " + trnLimitAmount.ToString() + " ,"+
                                " NoOfBed = " + trnNoOfBed.ToString() + " ,"+
                                " ExtraBedAmt = " + trnExtraBedAmt.ToString() + " ,"+
                                " Amount = " + trnAmount.ToString() + " ,"+
                                " ResevAmt = " + trnResevAmt.ToString() + " ,"+
                                " DiscPerc = " + trnDiscPerc.ToString() + " ,"+
                                " IsActive = " + BaseClass.v2c( trnIsActive.Tostring().Trim(), "C") + " ,"+
                                " IsReserved = " + BaseClass.v2c(trnIsReserved.Tostring().Trim(), "C") + " ,"+
                                " HsnCode = " + BaseClass.v2c(trHsnCode.Tostring().Trim(), "C") + 
                                                    " where isnull(RoomId,0) = " + trnRoomId.ToString());
                   }
                }
                else
                {
                    // The insert writes Entry from this form, so the room appears in the list of
                    // its own master type.
                    BaseClass.ExecuteSQL("Insert into " + GlobalVars.gCurDatabase + ".dbo.RoomMst "+
                        "    ("+
                        "    Entry,RoomName,RoomTypeId,GstId,LGstId,LimitAmount,NoOfBed,ExtraBedAmt,Amount, "+
                        "    ResevAmt,DiscPerc,IsActive,IsReserved,HsnCode "+
                        "    ) "+
                        "    Values"+
                        "    ("+
                        "    " + BaseClass.v2c(Entry, "C") + "," +
                             BaseClass.v2c(trnRoomName.Tostring().Trim(), "C") + "," +
                                    trnRoomTypeId.ToString() + "," +
                                    trnGstId.ToString() + "," +
                                    trnLGstId.ToString() + "," +
                                    trnLimitAmount.ToString() + "," +
                                    trnNoOfBed.ToString() + "," +
                                    trnExtraBedAmt.ToString() + "," +
                                    trnAmount.ToString() + "," +
                                    trnResevAmt.ToString() + "," +
                                    trnDiscPerc.ToString() + "," +
                             BaseClass.v2c(trnIsActive.Tostring().Trim(), "C") + "," +
                             BaseClass.v2c(trnIsReserved.Tostring().Trim(), "C") + "," +
                             BaseClass.v2c(trHsnCode.Tostring().Trim(), "C") +
                        "    )");
                    }
                }
        }

        private void txtScreenName_KeyDown(object sender, KeyEventArgs e)
        {
            
        }

        /// <summary>
        /// Returns early when the navigator's Save or Cancel button is checked; the GST, name and
        /// delete handlers below use the same check.
        /// </summary>
        private async void frmScreen_InsertAfter_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            // -1 makes FilterRoomMst bind a new empty room before any defaults are placed on it.
            nSearchId = -1;
            await FilterRoomMst();

            DataTable tbl = new DataTable();
                // The name list offers rooms that exist in the company database with the same
                // Entry but not yet in the current database, so an existing room can be picked
                // instead of typed.
                string cSql = "select isnull(RoomMst.RoomName,'') RoomName,isnull(RoomMst.RoomId,0) RoomId from " + GlobalVars.gComDatabase + ".dbo.RoomMst " +
                              "where isnull(RoomMst.RoomId,0) not in ( select isnull(RoomMst.RoomId,0) From  " + GlobalVars.gCurDatabase + ".dbo.RoomMst) "+
                              "And isnull(Entry,'') = " + BaseClass.v2c(Entry,"C") ;

            BaseClass.FillTable(tbl, cSql);
            cboRoomName.DataSource = tbl;
            cboRoomName.DisplayMember = "RoomName";
            cboRoomName.ValueMember = "RoomName";
            // No name is preselected, so the user must choose or type one, and
            // cboScreenName_Validating checks it.
            cboRoomName.SelectedIndex = -1;
            cboRoomName.Focus();
            // Each remembered value is set on both the control and the entity, so it is saved even
            // if the control is never edited. Example: last Amount 1500 shows "1500.00" and sets
            // Amount to 1500.
            if (nLastRoomTypeId > 0)
            {
                cboRoomTypeId.SelectedValue = nLastRoomTypeId;
                ((Models.RoomMst.RoomMst)bindingSource.Current).RoomTypeId = nLastRoomTypeId;
            }
            if (nLastNoOfBeds > 0)
            {
                txtNoOfBed.Text = nLastNoOfBeds.Tostring();
                ((Models.RoomMst.RoomMst)bindingSource.Current).NoOfBed = nLastNoOfBeds;
            }
            if (nLastAmount > 0)
            {
                txtAmount.Text = nLastAmount.ToDouble().ToString("0.00");
                ((Models.RoomMst.RoomMst)bindingSource.Current).Amount = nLastAmount.ToDouble();
            }
            if (nLastResevAmt > 0)
            {
                txtResevAmt.Text = nLastResevAmt.ToDouble().ToString("0.00");
                ((Models.RoomMst.RoomMst)bindingSource.Current).ResevAmt = nLastResevAmt.ToDouble();
            }
            if (nLastExtraAmt > 0)
            {
                txtExtraBedAmt.Text = nLastExtraAmt.ToDouble().ToString("0.00");
                ((Models.RoomMst.RoomMst)bindingSource.Current).ExtraBedAmt = nLastExtraAmt.ToDouble();
            }
            if (nLastDiscPerc > 0)
            {
                txtDiscPerc.Text = nLastDiscPerc.ToDouble().ToString("0.00");
                ((Models.RoomMst.RoomMst)bindingSource.Current).DiscPerc = nLastDiscPerc.ToDouble();
            }
            // New rooms default to active.
            cboIsActive.Text = "Y";
            ((Models.RoomMst.RoomMst)bindingSource.Current).IsActive   = "Y";
            // The percentage boxes are filled from the GST combos, so they are disabled for entry.
            TextSGSTPer.Enabled = TextCGSTPer.Enabled = TextIGSTPer.Enabled = false;
            TextLSGstPer.Enabled = TextLCGstPer.Enabled = TextLIGstPer.Enabled = false;
        }

        /// <summary>
        /// The btnView Tag chooses the move: MASTER-0 to MASTER-3 step by RecordNo, any other text
        /// is used as a SQL condition, and an empty tag with a real sender opens a selection list.
        /// </summary>
        private async void frmScreen_View_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            string cSearchString = ((ToolStripButton)bindingNavigator.Items["btnView"]).Tag.Tostring().Trim();

            if (sender == null || cSearchString != "")
            {
                if (ParamCombo != null)
                {
                    // With a parameter combo set, the RoomId is read from its third item.
                    nSearchId = ((ComboBox)ParamCombo).Items[2].ToInt32();
                }
                else if (cSearchString.Trim().ToUpper() == "MASTER-0")
                {
                    nRecordNo = 1;
                    TblRoomMst.DefaultView.RowFilter = "RecordNo = " + nRecordNo.ToString();
                    if (TblRoomMst.DefaultView.Count > 0)
                    {
                        nSearchId = TblRoomMst.DefaultView[0]["RoomId"].ToInt32();
                    }
                    TblRoomMst.DefaultView.RowFilter = null;
                }
                else if (cSearchString.Trim().ToUpper() == "MASTER-1")
                {
                    // Example: from RecordNo 3 this moves to 2. From 1 it becomes 0, which is not
                    // below 0, so no row matches and nSearchId keeps its old value.
                    nRecordNo -= 1; if (nRecordNo < 0) { nRecordNo = 1; }

                    TblRoomMst.DefaultView.RowFilter = "RecordNo = " + nRecordNo.ToString();
                    if (TblRoomMst.DefaultView.Count > 0)
                    {
                        nSearchId = TblRoomMst.DefaultView[0]["RoomId"].ToInt32();
                    }
                    TblRoomMst.DefaultView.RowFilter = null;
                }
                else if (cSearchString.Trim().ToUpper() == "MASTER-2")
                {
                    // Next is clamped to the row count: RecordNo 3 of 3 becomes 4, which is set
                    // back to 3.
                    nRecordNo += 1; if (nRecordNo > TblRoomMst.Rows.Count) { nRecordNo = TblRoomMst.Rows.Count; }

                    TblRoomMst.DefaultView.RowFilter = "RecordNo = " + nRecordNo.ToString();
                    if (TblRoomMst.DefaultView.Count > 0)
                    {
                        nSearchId = TblRoomMst.DefaultView[0]["RoomId"].ToInt32();
                    }
                    TblRoomMst.DefaultView.RowFilter = null;
                }
                else if (cSearchString.Trim().ToUpper() == "MASTER-3")
                {
                    // Last sets nRecordNo to the row count, so the clamp that follows never
                    // changes it.
                    nRecordNo = TblRoomMst.Rows.Count; if (nRecordNo > TblRoomMst.Rows.Count) { nRecordNo = TblRoomMst.Rows.Count; }

                    TblRoomMst.DefaultView.RowFilter = "RecordNo = " + nRecordNo.ToString();
                    if (TblRoomMst.DefaultView.Count > 0)
                    {
                        nSearchId = TblRoomMst.DefaultView[0]["RoomId"].ToInt32();
                    }
                    TblRoomMst.DefaultView.RowFilter = null;
                }
                else
                {
                    using (DataTable tbl = new DataTable())
                    {
                        string cCondition = "";
                        // The tag text goes straight after "Where 1 = 1", so it must begin with
                        // its own connective such as And, and the first match in name order wins.
                        string cSql = "Select isnull(RoomMst.RoomId,0) RoomId "+
                                      "From " + GlobalVars.gCurDatabase + ".dbo.RoomMst "+
                                      "Where 1 = 1 " + cCondition + cSearchString + " "+
                                      "Order By isnull(RoomMst.RoomName,0)";
                        BaseClass.FillTable(tbl, cSql);
                        if (tbl.Rows.Count > 0)
                        {
                            nSearchId = tbl.Rows[0]["RoomId"].ToInt32();
                        }
                    }
                }
            }
            else
            {
                string cScreenFormName = "";
                string cScreenFormAssemblyName = this.Name;
                string cScreenFormCaption = "";
                string cObjName = ((ToolStripButton)sender).Name;
                char cMethodAccessType = '\0';
                
                // The selection list is given TblRoomMst, and the chosen row's RoomId and RecordNo
                // become the next position.
                frmSelectionList frmSelectionList = new frmSelectionList(cScreenFormName, cScreenFormAssemblyName,
                        cScreenFormCaption, cObjName, null, cMethodAccessType, default(System.Drawing.Point),
                        null, TblRoomMst, null, "", null, true);

                frmSelectionList.ShowDialog();
                if (frmSelectionList.Result != null && frmSelectionList.Result.Count > 0)
                {
                    nSearchId = frmSelectionList.Result[0]["RoomId"].ToInt32();
                    if(TblRoomMst.Columns["RecordNo"]!=null)
                    {
                        nRecordNo = frmSelectionList.Result[0]["RecordNo"].ToInt32();
                    }
                }
            }
            // Every branch ends here, so the chosen id is loaded and focus moves to the Edit
            // button.
            await FilterRoomMst();
            bindingNavigator.Focus();
            bindingNavigator.Items["btnEdit"].Select();
        }

        /// <summary>
        /// In edit mode the percentage boxes stay locked, as on insert, because they only mirror
        /// the chosen GST row.
        /// </summary>
        private void frmRoomMst_EditAfter_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            TextSGSTPer.Enabled = TextCGSTPer.Enabled = TextIGSTPer.Enabled = false;
            TextLSGstPer.Enabled = TextLCGstPer.Enabled = TextLIGstPer.Enabled = false;
        }

        /// <summary>
        /// Fills the three percentages from the selected row of the GST combo; the columns come
        /// from its SQLQuery. The boxes are cleared first, so a blank combo leaves them empty.
        /// Example: SGstPer 9 shows "9.00".
        /// </summary>
        private void cboGstId_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked ||
                ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            TextSGSTPer.Text = TextCGSTPer.Text = TextIGSTPer.Text = "";
            DataRowView drv = (DataRowView)((ComboBox)sender).SelectedItem;
            if (drv != null && ((ComboBox)sender).Text.Trim()!="")
            {
                TextSGSTPer.Text = drv["SGstPer"].ToDouble().ToString("0.00");
                TextCGSTPer.Text = drv["CGstPer"].ToDouble().ToString("0.00");
                TextIGSTPer.Text = drv["IGstPer"].ToDouble().ToString("0.00");
            }
        }

        /// <summary>
        /// The same fill as on Validated, so the boxes follow the GST combo while the user is still
        /// scrolling through it.
        /// </summary>
        private void cboGstId_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked ||
               ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            TextSGSTPer.Text = TextCGSTPer.Text = TextIGSTPer.Text = "";
            DataRowView drv = (DataRowView)((ComboBox)sender).SelectedItem;
            if (drv != null && ((ComboBox)sender).Text.Trim() != "")
            {
                TextSGSTPer.Text = drv["SGstPer"].ToDouble().ToString("0.00");
                TextCGSTPer.Text = drv["CGstPer"].ToDouble().ToString("0.00");
                TextIGSTPer.Text = drv["IGstPer"].ToDouble().ToString("0.00");
            }        
        }

        /// <summary>
        /// Enter in the last field moves focus to Save, so the user does not have to tab to the
        /// toolbar.
        /// </summary>
        private void TextRemarks_KeyDown(object sender, KeyEventArgs e)
        {
            if(e.KeyCode == Keys.Return)
            {
                bindingNavigator.Focus();
                bindingNavigator.Items["btnSave"].Select();
            }
        }

        /// <summary>
        /// The same fill as the first GST combo, but into the boxes for amounts below the limit.
        /// </summary>
        private void cboLGstId_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked ||
               ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            TextLSGstPer.Text = TextLCGstPer.Text = TextLIGstPer.Text = "";
            DataRowView drv = (DataRowView)((ComboBox)sender).SelectedItem;
            if (drv != null && ((ComboBox)sender).Text.Trim() != "")
            {
                TextLSGstPer.Text = drv["SGstPer"].ToDouble().ToString("0.00");
                TextLCGstPer.Text = drv["CGstPer"].ToDouble().ToString("0.00");
                TextLIGstPer.Text = drv["IGstPer"].ToDouble().ToString("0.00");
            }
        }

        /// <summary>
        /// Validated copy of the handler above, for the GST used below the limit amount.
        /// </summary>
        private void cboLGstId_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked ||
                ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            TextLSGstPer.Text = TextLCGstPer.Text = TextLIGstPer.Text = "";
            DataRowView drv = (DataRowView)((ComboBox)sender).SelectedItem;
            if (drv != null && ((ComboBox)sender).Text.Trim() != "")
            {
                TextLSGstPer.Text = drv["SGstPer"].ToDouble().ToString("0.00");
                TextLCGstPer.Text = drv["CGstPer"].ToDouble().ToString("0.00");
                TextLIGstPer.Text = drv["IGstPer"].ToDouble().ToString("0.00");
            }
        }

        /// <summary>
        /// The service delete runs on a worker thread; the list is rebuilt only after it finishes,
        /// so the deleted room drops out of navigation.
        /// </summary>
        private async void FrmRoomMst_DeleteAfter_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }

            await Task.Run(() =>
            {
                RoommstService.Delete(Roommst.RoomId.ToInt32());
            });
            FillViewTable();
        }

        /// <summary>
        /// The trimmed name is written to the entity only outside view mode and only when it is not
        /// blank.
        /// </summary>
        private void cboRoomName_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked ||((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            if (nAddEditMode != (int)AddEditMode.View && cboRoomName.Text.Tostring().Trim() != "")
            {
                ((Models.RoomMst.RoomMst)bindingSource.Current).RoomName = cboRoomName.Text.Tostring().Trim();
            }
        }

        /// <summary>
        /// Rejects a blank name, or a name already used by another room with the same Entry in the
        /// current database. On a duplicate, it shows a message, cancels the focus change and
        /// restores the entity's name.
        /// </summary>
        private void cboScreenName_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }

            if (nAddEditMode != (int)AddEditMode.View)
            {
                string Name = ((ZalverioMultiCombo)sender).Text.Trim().ToUpper();

                if (Name != "")
                {
                    using (DataTable cTable = new DataTable())
                    {
                    using (DataTable c1table = new DataTable())
                    {
                        // Excluding the current RoomId lets an edited room keep its own name.
                        string cSql = " Select isnull(RoomId,0) RoomId From " + GlobalVars.gCurDatabase + ".dbo.RoomMst Where isnull(RoomName,'') = " +
                            BaseClass.v2c(Name.Trim(), "C") + "" +
                            " And isnull(Entry,'') = " + BaseClass.v2c(Entry, "C") + " " +
                            " And isnull(RoomId,0) <> " + ((Models.RoomMst.RoomMst)bindingSource.Current).RoomId.ToInt32().ToString();
                        BaseClass.FillTable(cTable, cSql);

                        if (cTable.Rows.Count > 0)
                        {
                            System.Windows.Forms.MessageBox.Show("Type Name already exists", "Alert Message!");
                            e.Cancel = true;
                            cboRoomName.Text = ((Models.RoomMst.RoomMst)bindingSource.Current).RoomName.Tostring().ToUpper();
                            return;
                        }
                        // Only in Add mode, a same-named room in the company database (any Entry)
                        // can be linked to the current firm instead of created again.
                        if (nAddEditMode == (int)AddEditMode.Add)
                        {
                            cSql = " Select isnull(RoomId,0) RoomId From " + GlobalVars.gComDatabase + ".dbo.RoomMst Where isnull(RoomName,'') = " +
                                BaseClass.v2c(Name, "C") + "" ;
                            BaseClass.FillTable(c1table, cSql);
                            if (c1table.Rows.Count > 0)
                            {
                                // Save is hidden before the question is shown.
                                bindingNavigator.Items["btnSave"].Visible = false;
                                if (MessageBox.Show(this, "This Type found in other firm\n Want to Add this Room in current firm ?", "Alert Message!", MessageBoxButtons.YesNo) == DialogResult.Yes)
                                {
                                    nSearchId = c1table.Rows[0]["RoomId"].ToInt32();


                                    if (bindingSource.Current != null)
                                    {
                                        cboRoomName.Text = ((Models.RoomMst.RoomMst)bindingSource.Current).RoomName.Tostring().Trim();
                                    }

                                    // On Yes, the found RoomId is passed to
                                    // BaseClass.UpdateInCurrent for RoomMst. The form then returns
                                    // to view mode with Cancel focused, and the list is rebuilt.
                                    BaseClass.UpdateInCurrent("RoomMst", "RoomId", nSearchId);
                                    nAddEditMode = (int)AddEditMode.View;
                                    bindingNavigator.Focus();
                                    bindingNavigator.Items["btnCancel"].Select();

                                    FillViewTable();
                                }
                            }
                        }
                        ((Models.RoomMst.RoomMst)bindingSource.Current).RoomName = Name;
                    }
                    }
                }
                else
                {
                    MessageBox.Show("name cannot be blank", "Alert Message!");
                    e.Cancel = true;
                    return;
                }
            }
        }

        private void cboScreenName_KeyDown(object sender, KeyEventArgs e)
        {
        
        }

        /// <summary>
        /// Remembers the entered values for the next insert before the save runs, and stamps Entry
        /// on the entity so the service stores it.
        /// </summary>
        private void frmRoomMst_SaveBefore_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            nLastRoomTypeId = cboRoomTypeId.SelectedValue.ToInt32();
            nLastNoOfBeds = txtNoOfBed.Text.ToInt32();
            // ToInt32 on the text is used for the amount fields as well, which is why the nLast
            // amount fields are integers.
            nLastAmount = txtAmount.Text.ToInt32();
            nLastResevAmt = txtResevAmt.Text.ToInt32();
            nLastExtraAmt = txtExtraBedAmt.Text.ToInt32();
            nLastDiscPerc = txtDiscPerc.Text.ToDouble();
            ((Models.RoomMst.RoomMst)bindingSource.Current).Entry = Entry;
        }
    }
}
