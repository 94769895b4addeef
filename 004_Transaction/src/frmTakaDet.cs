/*
 * Lets the user enter the finished meter and weight of each taka for one mill receipt detail, and
 * shows the shortage against the grey values sent. The caller passes in three binding sources and
 * keeps sharing them with this form. grdTakaDet shows the sub-detail list. The detail source's
 * current item receives the totals. The TP source feeds a second grid that pops up over the first.
 * On load, if the sub-detail list holds nothing real, FillGrid adds one item per sent row that has
 * no receipt yet. Each typed finish value recomputes that row's shortage, and UpdateValues then
 * recomputes the footer totals. Pressing Insert opens the TP grid, and pressing Escape there folds
 * its rows back into the current taka row.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Transaction
{
    public class frmTakaDet : Liabrary.BaseForm
    {
        /// <summary>
        /// Sent-lot id that FillGrid uses to pick which MillSentDet rows to load.
        /// </summary>
        private int nMillSentId;
        private int nMillRcvdDetId;
        private System.ComponentModel.IContainer components;
        private Liabrary.ZalverioDataGridView grdTakaDet;
        private Liabrary.ZalverioTextBox textFPcs;
        private Liabrary.ZalverioTextBox textMtr;
        private Liabrary.ZalverioTextBox textWt;
        private Liabrary.ZalverioTextBox textFWt;
        private Liabrary.ZalverioTextBox textFMtr;
        private Liabrary.ZalverioTextBox textFShMtr;
        private Liabrary.ZalverioTextBox textFShPer;
        private Liabrary.ZalverioTextBox textPcs;
        private Liabrary.ZalverioLabel zalverioLabel21;
        private Liabrary.ZalverioLabel zalverioLabel1;
        private Liabrary.ZalverioLabel zalverioLabel2;
        private Liabrary.ZalverioDataGridView grdTpDetail;
        private Liabrary.ZalverioTextBoxColumn ColgMtr;
        private Liabrary.ZalverioTextBoxColumn ColFinishMtr;
        private Liabrary.ZalverioTextBoxColumn ColgWt;
        private Liabrary.ZalverioTextBoxColumn ColFinishWt;
        private Liabrary.ZalverioTextBoxColumn ColMillRcvdSubDetId;
        private Liabrary.ZalverioTextBoxColumn ColSrNo;
        private Liabrary.ZalverioTextBoxColumn ColTakaNo;
        private Liabrary.ZalverioTextBoxColumn ColTakaChr;
        private Liabrary.ZalverioTextBoxColumn ColMtr;
        private Liabrary.ZalverioTextBoxColumn ColWt;
        private Liabrary.ZalverioTextBoxColumn ColfMtr;
        private Liabrary.ZalverioTextBoxColumn ColfWt;
        private Liabrary.ZalverioTextBoxColumn ColfShMtr;
        private Liabrary.ZalverioTextBoxColumn ColfShPer;
        private Liabrary.ZalverioTextBoxColumn ColfShWtPer;
        private Liabrary.ZalverioTextBoxColumn ColFShWt;
        private Liabrary.ZalverioTextBoxColumn ColRemarks;
        private Liabrary.ZalverioTextBoxColumn ColMillSentDetId;
        /// <summary>
        /// These instances are replaced in the constructor by the caller's sources, so items added
        /// or edited here change the caller's lists directly.
        /// </summary>
        BindingSource SubDetSource = new BindingSource();
        BindingSource DetSource = new BindingSource();
        BindingSource TpDetSource = new BindingSource();

        public frmTakaDet(BindingSource SUBDETSOURCE, System.Drawing.Point location, int MILLSENTID, int MILLRCVDDETID, BindingSource DETSOURCE, BindingSource TPDETSOURCE)
        {
            // Must run first, because the grids and columns used below are created there.
            InitializeComponent();
            SubDetSource = SUBDETSOURCE;
            DetSource = DETSOURCE;
            TpDetSource = TPDETSOURCE;
            nMillSentId = MILLSENTID;
            nMillRcvdDetId = MILLRCVDDETID;
            // With auto-generation off, only the designer columns appear. Mtr and Wt have no
            // DataPropertyName, so DisplayUnBindFields fills them by hand.
            grdTakaDet.AutoGenerateColumns = false;
            grdTpDetail.AutoGenerateColumns = false;
            // Stays hidden until Insert is pressed on a finish cell with a sent-row id.
            grdTpDetail.Visible = false;
            grdTakaDet.AllowUserToAddRows = false;
            grdTakaDet.AllowUserToDeleteRows = false;
            grdTakaDet.DataSource = SUBDETSOURCE;
            grdTpDetail.DataSource = TpDetSource;
            ColMillSentDetId.Visible = false;
            ColMillRcvdSubDetId.Visible = false;
            // Manual start position lets the caller place the form at the given screen point.
            StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            Location = location;
        }

        private void frmTakaDet_Load(object sender, EventArgs e)
        {
            // Loads from the database when the list is empty, or when its only row is a
            // placeholder whose Sr No is 0. Otherwise the items the caller already holds are shown
            // as they are.
            if (SubDetSource.Count == 0 || (grdTakaDet.Rows.Count == 1 && Liabrary.Extension.ToInt32(grdTakaDet.Rows[0].Cells[ColSrNo.Name].Value) == 0))
                FillGrid();
            if (grdTakaDet.Rows.Count > 0)
            {
                grdTakaDet.Focus();
                grdTakaDet.CurrentCell = grdTakaDet[ColfMtr.Name, 0];
            }
            // Runs even with no rows and writes the zero totals into DetSource.Current. That
            // source must therefore have a current MillRcvdDet, or the cast and assignment fail.
            UpdateValues();
        }

        private void FillGrid()
        {
            grdTakaDet.AllowUserToAddRows = false;
            // AddNew on a BindingSource throws when AllowNew is false, so it is switched on for
            // the load and off again afterwards. This keeps the user from adding rows.
            SubDetSource.AllowNew = true;

            DataTable tblLocation = new DataTable();
            // Returns the sent rows of nMillSentId that no MillRcvdSubDet row refers to yet, in Sr
            // No order. Missing values come back as 0 or an empty string through isnull.
            string sSql = " Select isnull(MillSentDet.srno,0) SrNo, isnull(TakaDet.TakaNo,0) TakaNo," +
                " isnull(TakaDet.TakaChr,'') TakaChr," +
                " isnull(MillSentDet.SMtr,0) Mtr, isnull(MillSentDet.SWt,0) Wt, " +
                " isnull(MillRcvdSubDet.FMtr,0) FMtr, isnull(MillRcvdSubDet.FWt,0) FWt," +
                " isnull(MillRcvdSubDet.fShMtr,0) fShMtr, isnull(MillRcvdSubDet.fShPer,0) fShPer, isnull(MillSentDet.MillSentDetId,0) MillSentDetId " +
                " From " + Liabrary.GlobalVars.gCurDatabase + ".dbo.MillSentDet " +
                " Left Join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.TakaDet on TakaDet.TakaDetId = MillSentDet.TakaDetId " +
                " Left Join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.MillRcvdSubDet on MillRcvdSubDet.MillSentDetId = MillSentDet.MillSentDetId " +
                " where isnull(MillSentDet.MillSentId,0) = " + nMillSentId.ToString() +
                " And isnull( MillRcvdSubDet.MillSentDetId,0) = 0 order by isnull(MillSentDet.SrNo,0)";
            Liabrary.BaseClass.FillTable(tblLocation, sSql);

            foreach (DataRow dtRow in tblLocation.Rows)
            {
                // AddNew makes the new item Current, so the assignments below fill that item. The
                // source must hold MillRcvdSubDet objects for the casts to work.
                SubDetSource.AddNew();
                ((Models.MillRcvdMst.MillRcvdSubDet)SubDetSource.Current).SrNo = Liabrary.Extension.ToInt32(dtRow["SrNo"]);
                ((Models.MillRcvdMst.MillRcvdSubDet)SubDetSource.Current).fMtr = Liabrary.Extension.ToDouble(dtRow["FMtr"]);
                ((Models.MillRcvdMst.MillRcvdSubDet)SubDetSource.Current).fWt = Liabrary.Extension.ToDouble(dtRow["FWt"]);
                ((Models.MillRcvdMst.MillRcvdSubDet)SubDetSource.Current).fShMtr = Liabrary.Extension.ToDouble(dtRow["fShMtr"]);
                ((Models.MillRcvdMst.MillRcvdSubDet)SubDetSource.Current).fShPer = Liabrary.Extension.ToDouble(dtRow["fShPer"]);
                ((Models.MillRcvdMst.MillRcvdSubDet)SubDetSource.Current).MillSentDetId = Liabrary.Extension.ToInt32(dtRow["MillSentDetId"]);
            }
            grdTakaDet.AllowUserToAddRows = false;
            SubDetSource.AllowNew = false;
        }

        private void grdTakaDet_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Character 27 is Escape, which closes the form. Changes stay in the shared sources.
            if (e.KeyChar == 27)
            {
                this.Close();
            }
        }

        /// <summary>
        /// Moves SubDetSource.Position onto each new row so that Current matches the row being
        /// filled. For example, RowIndex 3 with RowCount 2 visits rows 3 and 4. The position is
        /// left on the last added row.
        /// </summary>
        private void grdTakaDet_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            for (int rIndex = e.RowIndex; rIndex <= e.RowIndex + (e.RowCount - 1); rIndex++)
            {
                SubDetSource.Position = rIndex;
                if (SubDetSource.Position > -1 && (Models.MillRcvdMst.MillRcvdSubDet)SubDetSource.Current != null)
                {
                    DisplayUnBindFields(rIndex);
                }
            }
        }

        /// <summary>
        /// Reads the grey meter and weight from MillSentDet for the current item's MillSentDetId
        /// and writes them into the unbound cells of row nIndex. It does nothing when the id is 0
        /// or less, or when no row is found. The caller must have set Position to nIndex first.
        /// </summary>
        void DisplayUnBindFields(int nIndex)
        {
            if (Liabrary.Extension.ToInt32(((Models.MillRcvdMst.MillRcvdSubDet)SubDetSource.Current).MillSentDetId) > 0)
            {
                using (DataTable tblLocation = new DataTable())
                {
                    string sSql = "Select isnull(MillSentDet.SMtr,0) SMtr,isnull(MillSentDet.SWt,0) SWt from " +
                        Liabrary.GlobalVars.gCurDatabase + ".dbo.MillSentDet Where isnull(MillSentDet.MillSentDetId,0) = " + Liabrary.Extension.ToInt32(((Models.MillRcvdMst.MillRcvdSubDet)SubDetSource.Current).MillSentDetId).ToString();
                    Liabrary.BaseClass.FillTable(tblLocation, sSql);
                    if (tblLocation.Rows.Count > 0)
                    {
                        grdTakaDet[ColMtr.Name, nIndex].Value = Liabrary.Extension.ToDouble(tblLocation.Rows[0]["SMtr"]);
                        grdTakaDet[ColWt.Name, nIndex].Value = Liabrary.Extension.ToDouble(tblLocation.Rows[0]["SWt"]);
                    }
                }
            }
        }

        private void grdTakaDet_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            // Only acts on a cell the user actually edited. Values set from code are handled in
            // grdTpDetail_KeyPress.
            if (grdTakaDet.IsCurrentCellInEditMode)
            {
                if (Liabrary.Extension.ToDouble(grdTakaDet.CurrentRow.Cells[ColfMtr.Name].Value) > 0 && Liabrary.Extension.ToDouble(grdTakaDet.CurrentRow.Cells[ColMtr.Name].Value) > 0)
                {
                    // For example, grey 100 and finish 95 give round(100 - 9500/100, 2) = 5 %
                    // short and 100 - 95 = 5 meters short. If either value is 0 or less, both
                    // shortage cells are set to 0.
                    double dFShper = Math.Round(100 - (Liabrary.Extension.ToDouble(grdTakaDet.CurrentRow.Cells[ColfMtr.Name].Value) * 100 / Liabrary.Extension.ToDouble(grdTakaDet.CurrentRow.Cells[ColMtr.Name].Value)), 2);
                    grdTakaDet.CurrentRow.Cells[ColfShPer.Name].Value = dFShper;
                    grdTakaDet.CurrentRow.Cells[ColfShMtr.Name].Value = Math.Round((Liabrary.Extension.ToDouble(grdTakaDet.CurrentRow.Cells[ColMtr.Name].Value) - Liabrary.Extension.ToDouble(grdTakaDet.CurrentRow.Cells[ColfMtr.Name].Value)), 2);
                }
                else
                {
                    grdTakaDet.CurrentRow.Cells[ColfShPer.Name].Value = 0d;
                    grdTakaDet.CurrentRow.Cells[ColfShMtr.Name].Value = 0d;
                }

                // The weight shortage uses the same formula on grey and finish weight. For
                // example, 12.5 and 11.875 give 5 % and 0.625.
                if (Liabrary.Extension.ToDouble(grdTakaDet.CurrentRow.Cells[ColfWt.Name].Value) > 0 && Liabrary.Extension.ToDouble(grdTakaDet.CurrentRow.Cells[ColWt.Name].Value) > 0)
                {
                    double dFShper = Math.Round(100 - (Liabrary.Extension.ToDouble(grdTakaDet.CurrentRow.Cells[ColfWt.Name].Value) * 100 / Liabrary.Extension.ToDouble(grdTakaDet.CurrentRow.Cells[ColWt.Name].Value)), 2);
                    grdTakaDet.CurrentRow.Cells[ColfShWtPer.Name].Value = dFShper;
                    grdTakaDet.CurrentRow.Cells[ColFShWt.Name].Value = Math.Round((Liabrary.Extension.ToDouble(grdTakaDet.CurrentRow.Cells[ColWt.Name].Value) - Liabrary.Extension.ToDouble(grdTakaDet.CurrentRow.Cells[ColfWt.Name].Value)), 2);
                }
                else
                {
                    grdTakaDet.CurrentRow.Cells[ColfShWtPer.Name].Value = 0d;
                    grdTakaDet.CurrentRow.Cells[ColFShWt.Name].Value = 0d;
                }
                UpdateValues();
            }

        }

        private void UpdateValues()
        {
            // Grey meters are summed only over rows with a finish meter above 0, so takas not yet
            // entered add nothing. Grey weight is summed over every row.
            double dMtr = grdTakaDet.Rows.Cast<DataGridViewRow>().Where(p => Liabrary.Extension.ToDouble(p.Cells[ColfMtr.Name].Value) > 0).Sum(p => Liabrary.Extension.ToDouble(p.Cells[ColMtr.Name].Value));
            double dFmtr = grdTakaDet.Rows.Cast<DataGridViewRow>().Sum(p => Liabrary.Extension.ToDouble(p.Cells[ColfMtr.Name].Value));
            double dWt = grdTakaDet.Rows.Cast<DataGridViewRow>().Sum(p => Liabrary.Extension.ToDouble(p.Cells[ColWt.Name].Value));
            double dfWt = grdTakaDet.Rows.Cast<DataGridViewRow>().Sum(p => Liabrary.Extension.ToDouble(p.Cells[ColfWt.Name].Value));

            // Both piece counts count rows with a finish meter above 0, so they always match. For
            // example, finish meters 95, 0 and 98 give 2 pieces.
            double dPcs = grdTakaDet.Rows.Cast<DataGridViewRow>().Where(p => Liabrary.Extension.ToDouble(p.Cells[ColfMtr.Name].Value) > 0).Count();
            double dFPcs = grdTakaDet.Rows.Cast<DataGridViewRow>().Where(p => Liabrary.Extension.ToDouble(p.Cells[ColfMtr.Name].Value) > 0).Count();

            double dFShMtr = dMtr - dFmtr;
            // The check avoids dividing by zero when no row has a finish meter. For example, grey
            // 200 and finish 193 give 100 - 96.5 = 3.5 % and 7 meters short.
            double dFShPer = dMtr > 0 ? Math.Round(100 - ((dFmtr * 100) / dMtr), 2) : 0;

            textFMtr.Text = Liabrary.Extension.ToDouble(dFmtr).ToString("0.00");
            textFWt.Text = Liabrary.Extension.ToDouble(dfWt).ToString("0.00");
            textMtr.Text = Liabrary.Extension.ToDouble(dMtr).ToString("0.00");
            textWt.Text = Liabrary.Extension.ToDouble(dWt).ToString("0.00");
            textPcs.Text = Liabrary.Extension.ToDouble(dPcs).ToString("0.00");
            textFPcs.Text = Liabrary.Extension.ToDouble(dFPcs).ToString("0.00");

            ((Models.MillRcvdMst.MillRcvdDet)DetSource.Current).Pcs = Liabrary.Extension.ToInt32(dPcs);
            ((Models.MillRcvdMst.MillRcvdDet)DetSource.Current).Mtr = Liabrary.Extension.ToDouble(dMtr);
            ((Models.MillRcvdMst.MillRcvdDet)DetSource.Current).Wt = Liabrary.Extension.ToDouble(dWt);
            ((Models.MillRcvdMst.MillRcvdDet)DetSource.Current).FPcs = Liabrary.Extension.ToInt32(dFPcs);
            ((Models.MillRcvdMst.MillRcvdDet)DetSource.Current).FMtr = Liabrary.Extension.ToDouble(dFmtr);
            ((Models.MillRcvdMst.MillRcvdDet)DetSource.Current).FWt = Liabrary.Extension.ToDouble(dfWt);

            // The meter shortage is not rounded, but the "0.00" format rounds it for display.
            textFShMtr.Text = Liabrary.Extension.ToDouble(dFShMtr).ToString("0.00");
            textFShPer.Text = Liabrary.Extension.ToDouble(dFShPer).ToString("0.00");
        }

        /// <summary>
        /// Any cell other than finish meter or finish weight sends a Tab, so the cursor jumps over
        /// read-only and computed columns.
        /// </summary>
        private void grdTakaDet_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (grdTakaDet.CurrentCell.OwningColumn.Name != ColfMtr.Name && grdTakaDet.CurrentCell.OwningColumn.Name != ColfWt.Name)
                System.Windows.Forms.SendKeys.Send("{Tab}");
        }

        private void grdTakaDet_KeyDown(object sender, KeyEventArgs e)
        {
            // Insert opens the TP grid only from a finish cell of a row linked to a sent row. It
            // shows the grid at its designer position and puts the cursor in the first grey-meter
            // cell.
            if (e.KeyCode == Keys.Insert)
            {
                if (grdTakaDet.CurrentRow != null)
                {
                    if (grdTakaDet.CurrentCell.OwningColumn.Name == ColfMtr.Name || grdTakaDet.CurrentCell.OwningColumn.Name == ColfWt.Name)
                    {
                        if (Liabrary.Extension.ToInt32(grdTakaDet.CurrentRow.Cells[ColMillSentDetId.Name].Value) > 0)
                        {
                            grdTakaDet.PointToScreen(grdTakaDet.GetCellDisplayRectangle(grdTakaDet.CurrentCell.ColumnIndex, grdTakaDet.CurrentRow.Index, false).Location);
                            grdTpDetail.BringToFront();
                            grdTpDetail.Visible = true;
                            grdTpDetail.Focus();
                            if (grdTpDetail.Rows.Count > 0)
                            {
                                grdTpDetail.CurrentCell = grdTpDetail[ColgMtr.Name, 0];
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Escape in the TP grid turns its rows into the current taka's values and hides the grid.
        /// </summary>
        private void grdTpDetail_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == 27)
            {
                double dMtr = 0;
                double dWt = 0;
                string sRemarks = "";
                foreach (DataGridViewRow dtGRow in grdTpDetail.Rows)
                {
                    // Only rows with a finish meter above 0 appear in the remarks, as
                    // "grey-finish" pairs. For example, 50/48 and 52/50 give
                    // "50.00-48.00,52.00-50.00".
                    if (Liabrary.Extension.ToDouble(dtGRow.Cells[ColFinishMtr.Name].Value) > 0)
                    {
                        sRemarks = sRemarks + Liabrary.Extension.ToDouble(dtGRow.Cells[ColgMtr.Name].Value).ToString("0.00") + "-" + Liabrary.Extension.ToDouble(dtGRow.Cells[ColFinishMtr.Name].Value).ToString("0.00") + ",";
                    }
                    // The meter and weight are summed over all TP rows. A row with 0 adds nothing.
                    dMtr = dMtr + Liabrary.Extension.ToDouble(dtGRow.Cells[ColFinishMtr.Name].Value);
                    dWt = dWt + Liabrary.Extension.ToDouble(dtGRow.Cells[ColFinishWt.Name].Value);
                }
                if (sRemarks.Trim() != "")
                {
                    // Drops the trailing comma left by the loop. It is skipped when no row
                    // qualified and the text is empty.
                    sRemarks = sRemarks.Substring(0, sRemarks.Length - 1);
                }
                // Sets the grid cells and the bound item together, so both show the new values
                // before EndEdit commits the row.
                grdTakaDet.CurrentRow.Cells[ColRemarks.Name].Value = sRemarks;
                grdTakaDet.CurrentRow.Cells[ColfMtr.Name].Value = dMtr;
                grdTakaDet.CurrentRow.Cells[ColfWt.Name].Value = dWt;

                ((Models.MillRcvdMst.MillRcvdSubDet)SubDetSource.Current).Remarks = sRemarks;
                ((Models.MillRcvdMst.MillRcvdSubDet)SubDetSource.Current).fMtr = dMtr;
                ((Models.MillRcvdMst.MillRcvdSubDet)SubDetSource.Current).fWt = dWt;

                grdTakaDet.EndEdit();
                grdTpDetail.Visible = false;
                grdTakaDet.Focus();
                // The values above were set from code, so grdTakaDet_CellValidated does not
                // recalculate them. The meter and weight shortages are therefore worked out here in
                // the same way before the totals are refreshed.
                if (Liabrary.Extension.ToDouble(grdTakaDet.CurrentRow.Cells[ColfMtr.Name].Value) > 0 && Liabrary.Extension.ToDouble(grdTakaDet.CurrentRow.Cells[ColMtr.Name].Value) > 0)
                {
                    double dFShper = Math.Round(100 - (Liabrary.Extension.ToDouble(grdTakaDet.CurrentRow.Cells[ColfMtr.Name].Value) * 100 / Liabrary.Extension.ToDouble(grdTakaDet.CurrentRow.Cells[ColMtr.Name].Value)), 2);
                    grdTakaDet.CurrentRow.Cells[ColfShPer.Name].Value = dFShper;
                    grdTakaDet.CurrentRow.Cells[ColfShMtr.Name].Value = Math.Round((Liabrary.Extension.ToDouble(grdTakaDet.CurrentRow.Cells[ColMtr.Name].Value) - Liabrary.Extension.ToDouble(grdTakaDet.CurrentRow.Cells[ColfMtr.Name].Value)), 2);
                }
                else
                {
                    grdTakaDet.CurrentRow.Cells[ColfShPer.Name].Value = 0d;
                    grdTakaDet.CurrentRow.Cells[ColfShMtr.Name].Value = 0d;
                }
                if (Liabrary.Extension.ToDouble(grdTakaDet.CurrentRow.Cells[ColfWt.Name].Value) > 0 && Liabrary.Extension.ToDouble(grdTakaDet.CurrentRow.Cells[ColWt.Name].Value) > 0)
                {
                    double dFShWtper = Math.Round(100 - (Liabrary.Extension.ToDouble(grdTakaDet.CurrentRow.Cells[ColfWt.Name].Value) * 100 / Liabrary.Extension.ToDouble(grdTakaDet.CurrentRow.Cells[ColWt.Name].Value)), 2);
                    grdTakaDet.CurrentRow.Cells[ColfShWtPer.Name].Value = dFShWtper;
                    grdTakaDet.CurrentRow.Cells[ColFShWt.Name].Value = Math.Round((Liabrary.Extension.ToDouble(grdTakaDet.CurrentRow.Cells[ColWt.Name].Value) - Liabrary.Extension.ToDouble(grdTakaDet.CurrentRow.Cells[ColfWt.Name].Value)), 2);
                }
                else
                {
                    grdTakaDet.CurrentRow.Cells[ColfShWtPer.Name].Value = 0d;
                    grdTakaDet.CurrentRow.Cells[ColFShWt.Name].Value = 0d;
                }
                // Refreshes the footer and DetSource.Current after the recalculated row.
                UpdateValues();
            }
        }

        /// <summary>
        /// For an edited TP cell, stamps the current TP item with the current taka's MillSentDetId
        /// and with the TakaDetId looked up from MillSentDet. TakaDetId is left unchanged if no row
        /// is found. TpDetSource must have a current MillRcvdTpDet.
        /// </summary>
        private void grdTpDetail_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            if (grdTpDetail.IsCurrentCellInEditMode)
            {
                ((Models.MillRcvdMst.MillRcvdTpDet)TpDetSource.Current).MillSentDetId = Liabrary.Extension.ToInt32(((Models.MillRcvdMst.MillRcvdSubDet)SubDetSource.Current).MillSentDetId);
                using (DataTable tblLocation = new DataTable())
                {
                    string sSql = "Select isnull(MillSentDet.TakaDetId,0) TakaDetId from " +
                        Liabrary.GlobalVars.gCurDatabase + ".dbo.MillSentDet Where isnull(MillSentDet.MillSentDetId,0) = " + Liabrary.Extension.ToInt32(((Models.MillRcvdMst.MillRcvdSubDet)SubDetSource.Current).MillSentDetId).ToString();
                    Liabrary.BaseClass.FillTable(tblLocation, sSql);
                    if (tblLocation.Rows.Count > 0)
                    {
                        ((Models.MillRcvdMst.MillRcvdTpDet)TpDetSource.Current).TakaDetId = Liabrary.Extension.ToInt32(tblLocation.Rows[0]["TakaDetId"]);
                    }
                }
            }
        }

        /// <summary>
        /// Sets the first row's finish-meter cell as the focus again once the form is visible, in
        /// case the focus set during Load did not take.
        /// </summary>
        private void frmTakaDet_Shown(object sender, EventArgs e)
        {
            if (grdTakaDet.Rows.Count > 0)
            {
                grdTakaDet.Focus();
                grdTakaDet.CurrentCell = grdTakaDet.Rows[0].Cells[ColfMtr.Name];
            }
        }

        /// <summary>
        /// Disposes the designer container and the components registered in it.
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
        /// Designer layout. Taka No, Chr, grey meter and grey weight have no DataPropertyName, so
        /// they are unbound. The finish, shortage and remark columns bind to the sub-detail item's
        /// properties. This method also attaches the grid, key and form event handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTakaDet));
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle10 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle11 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle12 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle13 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle14 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle15 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle16 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle17 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle18 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle19 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle20 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle21 = new DataGridViewCellStyle();
            this.grdTakaDet = new Liabrary.ZalverioDataGridView(this.components);
            this.textFPcs = new Liabrary.ZalverioTextBox(this.components);
            this.textMtr = new Liabrary.ZalverioTextBox(this.components);
            this.textWt = new Liabrary.ZalverioTextBox(this.components);
            this.textFWt = new Liabrary.ZalverioTextBox(this.components);
            this.textFMtr = new Liabrary.ZalverioTextBox(this.components);
            this.textFShMtr = new Liabrary.ZalverioTextBox(this.components);
            this.textFShPer = new Liabrary.ZalverioTextBox(this.components);
            this.textPcs = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel21 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel1 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel2 = new Liabrary.ZalverioLabel(this.components);
            this.grdTpDetail = new Liabrary.ZalverioDataGridView(this.components);
            this.ColgMtr = new Liabrary.ZalverioTextBoxColumn();
            this.ColFinishMtr = new Liabrary.ZalverioTextBoxColumn();
            this.ColgWt = new Liabrary.ZalverioTextBoxColumn();
            this.ColFinishWt = new Liabrary.ZalverioTextBoxColumn();
            this.ColMillRcvdSubDetId = new Liabrary.ZalverioTextBoxColumn();
            this.ColSrNo = new Liabrary.ZalverioTextBoxColumn();
            this.ColTakaNo = new Liabrary.ZalverioTextBoxColumn();
            this.ColTakaChr = new Liabrary.ZalverioTextBoxColumn();
            this.ColMtr = new Liabrary.ZalverioTextBoxColumn();
            this.ColWt = new Liabrary.ZalverioTextBoxColumn();
            this.ColfMtr = new Liabrary.ZalverioTextBoxColumn();
            this.ColfWt = new Liabrary.ZalverioTextBoxColumn();
            this.ColfShMtr = new Liabrary.ZalverioTextBoxColumn();
            this.ColfShPer = new Liabrary.ZalverioTextBoxColumn();
            this.ColfShWtPer = new Liabrary.ZalverioTextBoxColumn();
            this.ColFShWt = new Liabrary.ZalverioTextBoxColumn();
            this.ColRemarks = new Liabrary.ZalverioTextBoxColumn();
            this.ColMillSentDetId = new Liabrary.ZalverioTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.grdTakaDet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdTpDetail)).BeginInit();
            this.SuspendLayout();
            // 
            // grdTakaDet
            // 
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Gainsboro;
            this.grdTakaDet.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.grdTakaDet.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.grdTakaDet.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.LightSkyBlue;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
            this.grdTakaDet.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.grdTakaDet.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdTakaDet.Columns.AddRange(new DataGridViewColumn[] {
            this.ColSrNo,
            this.ColTakaNo,
            this.ColTakaChr,
            this.ColMtr,
            this.ColWt,
            this.ColfMtr,
            this.ColfWt,
            this.ColfShMtr,
            this.ColfShPer,
            this.ColfShWtPer,
            this.ColFShWt,
            this.ColRemarks,
            this.ColMillSentDetId});
            this.grdTakaDet.ColumnToSkip = -1;
            this.grdTakaDet.EnableHeadersVisualStyles = false;
            this.grdTakaDet.Fields_TO_Display = ((System.Collections.Generic.List<string>)(resources.GetObject("grdTakaDet.Fields_TO_Display")));
            this.grdTakaDet.Fields_TO_SubDisplay = ((System.Collections.Generic.List<string>)(resources.GetObject("grdTakaDet.Fields_TO_SubDisplay")));
            this.grdTakaDet.Fields_TO_Update = ((System.Collections.Generic.List<string>)(resources.GetObject("grdTakaDet.Fields_TO_Update")));
            this.grdTakaDet.FooterTotal = true;
            this.grdTakaDet.GridColor = System.Drawing.Color.Blue;
            this.grdTakaDet.Location = new System.Drawing.Point(18, 16);
            this.grdTakaDet.Margin = new Padding(4);
            this.grdTakaDet.Method_For_List = "";
            this.grdTakaDet.Method_For_SubList = "";
            this.grdTakaDet.Name = "grdTakaDet";
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
            this.grdTakaDet.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.grdTakaDet.RowHeadersVisible = false;
            this.grdTakaDet.RowHeadersWidth = 20;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdTakaDet.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.grdTakaDet.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdTakaDet.SelectionList_Width = 0;
            this.grdTakaDet.Size = new System.Drawing.Size(797, 322);
            this.grdTakaDet.SubParameters = ((System.Collections.Generic.List<object>)(resources.GetObject("grdTakaDet.SubParameters")));
            this.grdTakaDet.TabIndex = 11;
            this.grdTakaDet.TabOnEnterKey = true;
            this.grdTakaDet.CellEnter += new DataGridViewCellEventHandler(this.grdTakaDet_CellEnter);
            this.grdTakaDet.CellValidated += new DataGridViewCellEventHandler(this.grdTakaDet_CellValidated);
            this.grdTakaDet.RowsAdded += new DataGridViewRowsAddedEventHandler(this.grdTakaDet_RowsAdded);
            this.grdTakaDet.KeyDown += new KeyEventHandler(this.grdTakaDet_KeyDown);
            this.grdTakaDet.KeyPress += new KeyPressEventHandler(this.grdTakaDet_KeyPress);
            // 
            // textFPcs
            // 
            this.textFPcs.Anchor = AnchorStyles.Top;
            this.textFPcs.BackColor = System.Drawing.Color.White;
            this.textFPcs.Charactercasing = CharacterCasing.Upper;
            this.textFPcs.CharacterCasing = CharacterCasing.Upper;
            this.textFPcs.DataType = Liabrary.enumDataType.Numeric;
            this.textFPcs.DisplayFormat = "N2";
            this.textFPcs.Enabled = false;
            this.textFPcs.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textFPcs.Location = new System.Drawing.Point(226, 345);
            this.textFPcs.Margin = new Padding(4);
            this.textFPcs.MaxLength = 6;
            this.textFPcs.Name = "textFPcs";
            this.textFPcs.ReadOnly = true;
            this.textFPcs.Size = new System.Drawing.Size(68, 27);
            this.textFPcs.TabIndex = 34;
            this.textFPcs.TextAlign = HorizontalAlignment.Right;
            this.textFPcs.ToolTip = "";
            // 
            // textMtr
            // 
            this.textMtr.Anchor = AnchorStyles.Top;
            this.textMtr.BackColor = System.Drawing.Color.White;
            this.textMtr.Charactercasing = CharacterCasing.Upper;
            this.textMtr.CharacterCasing = CharacterCasing.Upper;
            this.textMtr.DataType = Liabrary.enumDataType.Numeric;
            this.textMtr.DisplayFormat = "N2";
            this.textMtr.Enabled = false;
            this.textMtr.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textMtr.Location = new System.Drawing.Point(298, 345);
            this.textMtr.Margin = new Padding(4);
            this.textMtr.MaxLength = 6;
            this.textMtr.Name = "textMtr";
            this.textMtr.ReadOnly = true;
            this.textMtr.Size = new System.Drawing.Size(90, 27);
            this.textMtr.TabIndex = 35;
            this.textMtr.TextAlign = HorizontalAlignment.Right;
            this.textMtr.ToolTip = "";
            // 
            // textWt
            // 
            this.textWt.Anchor = AnchorStyles.Top;
            this.textWt.BackColor = System.Drawing.Color.White;
            this.textWt.Charactercasing = CharacterCasing.Upper;
            this.textWt.CharacterCasing = CharacterCasing.Upper;
            this.textWt.DataType = Liabrary.enumDataType.Numeric;
            this.textWt.DisplayFormat = "N2";
            this.textWt.Enabled = false;
            this.textWt.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textWt.Location = new System.Drawing.Point(391, 345);
            this.textWt.Margin = new Padding(4);
            this.textWt.MaxLength = 6;
            this.textWt.Name = "textWt";
            this.textWt.ReadOnly = true;
            this.textWt.Size = new System.Drawing.Size(79, 27);
            this.textWt.TabIndex = 36;
            this.textWt.TextAlign = HorizontalAlignment.Right;
            this.textWt.ToolTip = "";
            // 
            // textFWt
            // 
            this.textFWt.Anchor = AnchorStyles.Top;
            this.textFWt.BackColor = System.Drawing.Color.White;
            this.textFWt.Charactercasing = CharacterCasing.Upper;
            this.textFWt.CharacterCasing = CharacterCasing.Upper;
            this.textFWt.DataType = Liabrary.enumDataType.Numeric;
            this.textFWt.DisplayFormat = "N2";
            this.textFWt.Enabled = false;
            this.textFWt.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textFWt.Location = new System.Drawing.Point(575, 345);
            this.textFWt.Margin = new Padding(4);
            this.textFWt.MaxLength = 6;
            this.textFWt.Name = "textFWt";
            this.textFWt.ReadOnly = true;
            this.textFWt.Size = new System.Drawing.Size(81, 27);
            this.textFWt.TabIndex = 38;
            this.textFWt.TextAlign = HorizontalAlignment.Right;
            this.textFWt.ToolTip = "";
            // 
            // textFMtr
            // 
            this.textFMtr.Anchor = AnchorStyles.Top;
            this.textFMtr.BackColor = System.Drawing.Color.White;
            this.textFMtr.Charactercasing = CharacterCasing.Upper;
            this.textFMtr.CharacterCasing = CharacterCasing.Upper;
            this.textFMtr.DataType = Liabrary.enumDataType.Numeric;
            this.textFMtr.DisplayFormat = "N2";
            this.textFMtr.Enabled = false;
            this.textFMtr.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textFMtr.Location = new System.Drawing.Point(473, 345);
            this.textFMtr.Margin = new Padding(4);
            this.textFMtr.MaxLength = 6;
            this.textFMtr.Name = "textFMtr";
            this.textFMtr.ReadOnly = true;
            this.textFMtr.Size = new System.Drawing.Size(99, 27);
            this.textFMtr.TabIndex = 37;
            this.textFMtr.TextAlign = HorizontalAlignment.Right;
            this.textFMtr.ToolTip = "";
            // 
            // textFShMtr
            // 
            this.textFShMtr.Anchor = AnchorStyles.Top;
            this.textFShMtr.BackColor = System.Drawing.Color.White;
            this.textFShMtr.Charactercasing = CharacterCasing.Upper;
            this.textFShMtr.CharacterCasing = CharacterCasing.Upper;
            this.textFShMtr.DataType = Liabrary.enumDataType.Numeric;
            this.textFShMtr.DisplayFormat = "N2";
            this.textFShMtr.Enabled = false;
            this.textFShMtr.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textFShMtr.Location = new System.Drawing.Point(658, 345);
            this.textFShMtr.Margin = new Padding(4);
            this.textFShMtr.MaxLength = 6;
            this.textFShMtr.Name = "textFShMtr";
            this.textFShMtr.ReadOnly = true;
            this.textFShMtr.Size = new System.Drawing.Size(76, 27);
            this.textFShMtr.TabIndex = 39;
            this.textFShMtr.TextAlign = HorizontalAlignment.Right;
            this.textFShMtr.ToolTip = "";
            // 
            // textFShPer
            // 
            this.textFShPer.Anchor = AnchorStyles.Top;
            this.textFShPer.BackColor = System.Drawing.Color.White;
            this.textFShPer.Charactercasing = CharacterCasing.Upper;
            this.textFShPer.CharacterCasing = CharacterCasing.Upper;
            this.textFShPer.DataType = Liabrary.enumDataType.Numeric;
            this.textFShPer.DisplayFormat = "N2";
            this.textFShPer.Enabled = false;
            this.textFShPer.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textFShPer.Location = new System.Drawing.Point(737, 345);
            this.textFShPer.Margin = new Padding(4);
            this.textFShPer.MaxLength = 6;
            this.textFShPer.Name = "textFShPer";
            this.textFShPer.ReadOnly = true;
            this.textFShPer.Size = new System.Drawing.Size(63, 27);
            this.textFShPer.TabIndex = 40;
            this.textFShPer.TextAlign = HorizontalAlignment.Right;
            this.textFShPer.ToolTip = "";
            // 
            // textPcs
            // 
            this.textPcs.Anchor = AnchorStyles.Top;
            this.textPcs.BackColor = System.Drawing.Color.White;
            this.textPcs.Charactercasing = CharacterCasing.Upper;
            this.textPcs.CharacterCasing = CharacterCasing.Upper;
            this.textPcs.DataType = Liabrary.enumDataType.Numeric;
            this.textPcs.DisplayFormat = "N2";
            this.textPcs.Enabled = false;
            this.textPcs.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textPcs.Location = new System.Drawing.Point(81, 345);
            this.textPcs.Margin = new Padding(4);
            this.textPcs.MaxLength = 6;
            this.textPcs.Name = "textPcs";
            this.textPcs.ReadOnly = true;
            this.textPcs.Size = new System.Drawing.Size(68, 27);
            this.textPcs.TabIndex = 41;
            this.textPcs.TextAlign = HorizontalAlignment.Right;
            this.textPcs.ToolTip = "";
            // 
            // zalverioLabel21
            // 
            this.zalverioLabel21.AutoSize = true;
            this.zalverioLabel21.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel21.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel21.Location = new System.Drawing.Point(14, 349);
            this.zalverioLabel21.Margin = new Padding(4, 0, 4, 0);
            this.zalverioLabel21.Name = "zalverioLabel21";
            this.zalverioLabel21.Size = new System.Drawing.Size(45, 20);
            this.zalverioLabel21.TabIndex = 53;
            this.zalverioLabel21.Text = "Pcs:";
            // 
            // zalverioLabel1
            // 
            this.zalverioLabel1.AutoSize = true;
            this.zalverioLabel1.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel1.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel1.Location = new System.Drawing.Point(152, 349);
            this.zalverioLabel1.Margin = new Padding(4, 0, 4, 0);
            this.zalverioLabel1.Name = "zalverioLabel1";
            this.zalverioLabel1.Size = new System.Drawing.Size(55, 20);
            this.zalverioLabel1.TabIndex = 54;
            this.zalverioLabel1.Text = "FPcs:";
            // 
            // zalverioLabel2
            // 
            this.zalverioLabel2.AutoSize = true;
            this.zalverioLabel2.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel2.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel2.ForeColor = System.Drawing.Color.Red;
            this.zalverioLabel2.Location = new System.Drawing.Point(15, 391);
            this.zalverioLabel2.Margin = new Padding(4, 0, 4, 0);
            this.zalverioLabel2.Name = "zalverioLabel2";
            this.zalverioLabel2.Size = new System.Drawing.Size(417, 20);
            this.zalverioLabel2.TabIndex = 55;
            this.zalverioLabel2.Text = "*Press INSERT Key to Add TP Taka on Grid";
            // 
            // grdTpDetail
            // 
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.Gainsboro;
            this.grdTpDetail.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
            this.grdTpDetail.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.grdTpDetail.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.grdTpDetail.BorderStyle = BorderStyle.Fixed3D;
            this.grdTpDetail.CellBorderStyle = DataGridViewCellBorderStyle.Raised;
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.LightSkyBlue;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = DataGridViewTriState.True;
            this.grdTpDetail.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.grdTpDetail.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdTpDetail.Columns.AddRange(new DataGridViewColumn[] {
            this.ColgMtr,
            this.ColFinishMtr,
            this.ColgWt,
            this.ColFinishWt,
            this.ColMillRcvdSubDetId});
            this.grdTpDetail.ColumnToSkip = -1;
            this.grdTpDetail.EnableHeadersVisualStyles = false;
            this.grdTpDetail.Fields_TO_Display = ((System.Collections.Generic.List<string>)(resources.GetObject("grdTpDetail.Fields_TO_Display")));
            this.grdTpDetail.Fields_TO_SubDisplay = ((System.Collections.Generic.List<string>)(resources.GetObject("grdTpDetail.Fields_TO_SubDisplay")));
            this.grdTpDetail.Fields_TO_Update = ((System.Collections.Generic.List<string>)(resources.GetObject("grdTpDetail.Fields_TO_Update")));
            this.grdTpDetail.FooterTotal = true;
            this.grdTpDetail.GridColor = System.Drawing.Color.Blue;
            this.grdTpDetail.Location = new System.Drawing.Point(447, 93);
            this.grdTpDetail.Margin = new Padding(4);
            this.grdTpDetail.Method_For_List = "";
            this.grdTpDetail.Method_For_SubList = "";
            this.grdTpDetail.Name = "grdTpDetail";
            dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = DataGridViewTriState.True;
            this.grdTpDetail.RowHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.grdTpDetail.RowHeadersVisible = false;
            this.grdTpDetail.RowHeadersWidth = 20;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdTpDetail.RowsDefaultCellStyle = dataGridViewCellStyle8;
            this.grdTpDetail.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdTpDetail.SelectionList_Width = 0;
            this.grdTpDetail.Size = new System.Drawing.Size(345, 139);
            this.grdTpDetail.SubParameters = ((System.Collections.Generic.List<object>)(resources.GetObject("grdTpDetail.SubParameters")));
            this.grdTpDetail.TabIndex = 56;
            this.grdTpDetail.TabOnEnterKey = true;
            this.grdTpDetail.CellValidated += new DataGridViewCellEventHandler(this.grdTpDetail_CellValidated);
            this.grdTpDetail.KeyPress += new KeyPressEventHandler(this.grdTpDetail_KeyPress);
            // 
            // ColgMtr
            // 
            this.ColgMtr.DataPropertyName = "gMtr";
            this.ColgMtr.DataType = Liabrary.enumDataType.Numeric;
            dataGridViewCellStyle9.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Format = "N2";
            this.ColgMtr.DefaultCellStyle = dataGridViewCellStyle9;
            this.ColgMtr.HeaderText = "Grey Meter";
            this.ColgMtr.MaxInputLength = 10;
            this.ColgMtr.MinimumWidth = 6;
            this.ColgMtr.Name = "ColgMtr";
            this.ColgMtr.SumThisColumn = true;
            this.ColgMtr.TabStop = true;
            this.ColgMtr.Width = 65;
            // 
            // ColFinishMtr
            // 
            this.ColFinishMtr.DataPropertyName = "fMtr";
            this.ColFinishMtr.DataType = Liabrary.enumDataType.Numeric;
            dataGridViewCellStyle10.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.Format = "N2";
            this.ColFinishMtr.DefaultCellStyle = dataGridViewCellStyle10;
            this.ColFinishMtr.HeaderText = "Finish Meter";
            this.ColFinishMtr.MaxInputLength = 10;
            this.ColFinishMtr.MinimumWidth = 6;
            this.ColFinishMtr.Name = "ColFinishMtr";
            this.ColFinishMtr.SumThisColumn = false;
            this.ColFinishMtr.TabStop = true;
            this.ColFinishMtr.Width = 70;
            // 
            // ColgWt
            // 
            this.ColgWt.DataPropertyName = "gWt";
            this.ColgWt.DataType = Liabrary.enumDataType.Numeric;
            dataGridViewCellStyle11.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.Format = "N3";
            this.ColgWt.DefaultCellStyle = dataGridViewCellStyle11;
            this.ColgWt.HeaderText = "Grey Weight";
            this.ColgWt.MaxInputLength = 8;
            this.ColgWt.MinimumWidth = 6;
            this.ColgWt.Name = "ColgWt";
            this.ColgWt.Resizable = DataGridViewTriState.True;
            this.ColgWt.SumThisColumn = true;
            this.ColgWt.TabStop = true;
            this.ColgWt.Width = 65;
            // 
            // ColFinishWt
            // 
            this.ColFinishWt.DataPropertyName = "fWt";
            this.ColFinishWt.DataType = Liabrary.enumDataType.Numeric;
            dataGridViewCellStyle12.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle12.Format = "N3";
            this.ColFinishWt.DefaultCellStyle = dataGridViewCellStyle12;
            this.ColFinishWt.HeaderText = "Finish Wt";
            this.ColFinishWt.MaxInputLength = 10;
            this.ColFinishWt.MinimumWidth = 6;
            this.ColFinishWt.Name = "ColFinishWt";
            this.ColFinishWt.SumThisColumn = false;
            this.ColFinishWt.TabStop = true;
            this.ColFinishWt.Width = 65;
            // 
            // ColMillRcvdSubDetId
            // 
            this.ColMillRcvdSubDetId.DataPropertyName = "MillRcvdSubDetId";
            this.ColMillRcvdSubDetId.DataType = Liabrary.enumDataType.Numeric;
            this.ColMillRcvdSubDetId.HeaderText = "MillRcvdSubDetId";
            this.ColMillRcvdSubDetId.MinimumWidth = 6;
            this.ColMillRcvdSubDetId.Name = "ColMillRcvdSubDetId";
            this.ColMillRcvdSubDetId.SumThisColumn = false;
            this.ColMillRcvdSubDetId.TabStop = true;
            this.ColMillRcvdSubDetId.Visible = false;
            this.ColMillRcvdSubDetId.Width = 125;
            // 
            // ColSrNo
            // 
            this.ColSrNo.DataPropertyName = "SrNo";
            this.ColSrNo.DataType = Liabrary.enumDataType.Numeric;
            dataGridViewCellStyle13.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            dataGridViewCellStyle13.Format = "N0";
            dataGridViewCellStyle13.NullValue = null;
            this.ColSrNo.DefaultCellStyle = dataGridViewCellStyle13;
            this.ColSrNo.HeaderText = "Sr No";
            this.ColSrNo.MinimumWidth = 6;
            this.ColSrNo.Name = "ColSrNo";
            this.ColSrNo.ReadOnly = true;
            this.ColSrNo.SumThisColumn = false;
            this.ColSrNo.TabStop = true;
            this.ColSrNo.Width = 30;
            // 
            // ColTakaNo
            // 
            this.ColTakaNo.DataType = Liabrary.enumDataType.Numeric;
            dataGridViewCellStyle14.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle14.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            dataGridViewCellStyle14.Format = "N0";
            this.ColTakaNo.DefaultCellStyle = dataGridViewCellStyle14;
            this.ColTakaNo.HeaderText = "Taka No";
            this.ColTakaNo.MaxInputLength = 5;
            this.ColTakaNo.MinimumWidth = 6;
            this.ColTakaNo.Name = "ColTakaNo";
            this.ColTakaNo.ReadOnly = true;
            this.ColTakaNo.Resizable = DataGridViewTriState.True;
            this.ColTakaNo.SumThisColumn = false;
            this.ColTakaNo.TabStop = true;
            this.ColTakaNo.Width = 50;
            // 
            // ColTakaChr
            // 
            this.ColTakaChr.DataType = Liabrary.enumDataType.Normal;
            dataGridViewCellStyle15.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle15.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.ColTakaChr.DefaultCellStyle = dataGridViewCellStyle15;
            this.ColTakaChr.HeaderText = "Chr";
            this.ColTakaChr.MaxInputLength = 2;
            this.ColTakaChr.MinimumWidth = 6;
            this.ColTakaChr.Name = "ColTakaChr";
            this.ColTakaChr.ReadOnly = true;
            this.ColTakaChr.SumThisColumn = false;
            this.ColTakaChr.TabStop = true;
            this.ColTakaChr.Width = 50;
            // 
            // ColMtr
            // 
            this.ColMtr.DataType = Liabrary.enumDataType.Numeric;
            dataGridViewCellStyle16.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle16.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            dataGridViewCellStyle16.Format = "N2";
            dataGridViewCellStyle16.NullValue = "0";
            this.ColMtr.DefaultCellStyle = dataGridViewCellStyle16;
            this.ColMtr.HeaderText = "Grey Meter";
            this.ColMtr.MaxInputLength = 10;
            this.ColMtr.MinimumWidth = 6;
            this.ColMtr.Name = "ColMtr";
            this.ColMtr.ReadOnly = true;
            this.ColMtr.SumThisColumn = true;
            this.ColMtr.TabStop = true;
            this.ColMtr.Width = 65;
            // 
            // ColWt
            // 
            this.ColWt.DataType = Liabrary.enumDataType.Numeric;
            dataGridViewCellStyle17.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle17.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            dataGridViewCellStyle17.Format = "N3";
            dataGridViewCellStyle17.NullValue = "0";
            this.ColWt.DefaultCellStyle = dataGridViewCellStyle17;
            this.ColWt.HeaderText = "Grey Weight";
            this.ColWt.MaxInputLength = 8;
            this.ColWt.MinimumWidth = 6;
            this.ColWt.Name = "ColWt";
            this.ColWt.ReadOnly = true;
            this.ColWt.Resizable = DataGridViewTriState.True;
            this.ColWt.SumThisColumn = true;
            this.ColWt.TabStop = true;
            this.ColWt.Width = 65;
            // 
            // ColfMtr
            // 
            this.ColfMtr.DataPropertyName = "fMtr";
            this.ColfMtr.DataType = Liabrary.enumDataType.Numeric;
            dataGridViewCellStyle18.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle18.Format = "N2";
            this.ColfMtr.DefaultCellStyle = dataGridViewCellStyle18;
            this.ColfMtr.HeaderText = "Finish Meter";
            this.ColfMtr.MaxInputLength = 10;
            this.ColfMtr.MinimumWidth = 6;
            this.ColfMtr.Name = "ColfMtr";
            this.ColfMtr.SumThisColumn = false;
            this.ColfMtr.TabStop = true;
            this.ColfMtr.Width = 65;
            // 
            // ColfWt
            // 
            this.ColfWt.DataPropertyName = "fWt";
            this.ColfWt.DataType = Liabrary.enumDataType.Numeric;
            dataGridViewCellStyle19.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle19.Format = "N3";
            this.ColfWt.DefaultCellStyle = dataGridViewCellStyle19;
            this.ColfWt.HeaderText = "Finish Wt";
            this.ColfWt.MaxInputLength = 10;
            this.ColfWt.MinimumWidth = 6;
            this.ColfWt.Name = "ColfWt";
            this.ColfWt.SumThisColumn = false;
            this.ColfWt.TabStop = true;
            this.ColfWt.Width = 65;
            // 
            // ColfShMtr
            // 
            this.ColfShMtr.DataPropertyName = "fShMtr";
            this.ColfShMtr.DataType = Liabrary.enumDataType.Numeric;
            dataGridViewCellStyle20.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle20.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            dataGridViewCellStyle20.Format = "N2";
            dataGridViewCellStyle20.NullValue = null;
            this.ColfShMtr.DefaultCellStyle = dataGridViewCellStyle20;
            this.ColfShMtr.HeaderText = "Short Mtr";
            this.ColfShMtr.MaxInputLength = 7;
            this.ColfShMtr.MinimumWidth = 6;
            this.ColfShMtr.Name = "ColfShMtr";
            this.ColfShMtr.ReadOnly = true;
            this.ColfShMtr.SumThisColumn = false;
            this.ColfShMtr.TabStop = true;
            this.ColfShMtr.Width = 60;
            // 
            // ColfShPer
            // 
            this.ColfShPer.DataPropertyName = "fShPer";
            this.ColfShPer.DataType = Liabrary.enumDataType.Numeric;
            dataGridViewCellStyle21.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle21.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            dataGridViewCellStyle21.Format = "N2";
            this.ColfShPer.DefaultCellStyle = dataGridViewCellStyle21;
            this.ColfShPer.HeaderText = "Short %";
            this.ColfShPer.MaxInputLength = 7;
            this.ColfShPer.MinimumWidth = 6;
            this.ColfShPer.Name = "ColfShPer";
            this.ColfShPer.ReadOnly = true;
            this.ColfShPer.SumThisColumn = false;
            this.ColfShPer.TabStop = true;
            this.ColfShPer.Width = 60;
            // 
            // ColfShWtPer
            // 
            this.ColfShWtPer.DataPropertyName = "fShWtPer";
            this.ColfShWtPer.DataType = Liabrary.enumDataType.Normal;
            this.ColfShWtPer.HeaderText = "fShWt %";
            this.ColfShWtPer.MinimumWidth = 6;
            this.ColfShWtPer.Name = "ColfShWtPer";
            this.ColfShWtPer.SumThisColumn = false;
            this.ColfShWtPer.TabStop = true;
            this.ColfShWtPer.Width = 125;
            // 
            // ColFShWt
            // 
            this.ColFShWt.DataPropertyName = "fShWt";
            this.ColFShWt.DataType = Liabrary.enumDataType.Normal;
            this.ColFShWt.HeaderText = "ShWt";
            this.ColFShWt.MinimumWidth = 6;
            this.ColFShWt.Name = "ColFShWt";
            this.ColFShWt.SumThisColumn = false;
            this.ColFShWt.TabStop = true;
            this.ColFShWt.Width = 125;
            // 
            // ColRemarks
            // 
            this.ColRemarks.DataPropertyName = "Remarks";
            this.ColRemarks.DataType = Liabrary.enumDataType.Normal;
            this.ColRemarks.HeaderText = "Tp.Detail";
            this.ColRemarks.MinimumWidth = 6;
            this.ColRemarks.Name = "ColRemarks";
            this.ColRemarks.ReadOnly = true;
            this.ColRemarks.SumThisColumn = false;
            this.ColRemarks.TabStop = true;
            this.ColRemarks.Width = 125;
            // 
            // ColMillSentDetId
            // 
            this.ColMillSentDetId.DataPropertyName = "MillSentDetId";
            this.ColMillSentDetId.DataType = Liabrary.enumDataType.Numeric;
            this.ColMillSentDetId.HeaderText = "MillSentDetId";
            this.ColMillSentDetId.MinimumWidth = 6;
            this.ColMillSentDetId.Name = "ColMillSentDetId";
            this.ColMillSentDetId.SumThisColumn = false;
            this.ColMillSentDetId.TabStop = true;
            this.ColMillSentDetId.Visible = false;
            this.ColMillSentDetId.Width = 125;
            // 
            // frmTakaDet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 17F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(833, 420);
            this.Controls.Add(this.grdTpDetail);
            this.Controls.Add(this.zalverioLabel2);
            this.Controls.Add(this.zalverioLabel1);
            this.Controls.Add(this.zalverioLabel21);
            this.Controls.Add(this.textPcs);
            this.Controls.Add(this.textFShPer);
            this.Controls.Add(this.textFShMtr);
            this.Controls.Add(this.textFWt);
            this.Controls.Add(this.textFMtr);
            this.Controls.Add(this.textWt);
            this.Controls.Add(this.textMtr);
            this.Controls.Add(this.textFPcs);
            this.Controls.Add(this.grdTakaDet);
            this.Margin = new Padding(6, 4, 6, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmTakaDet";
            this.Text = "Mill Receive Taka Detail";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.frmTakaDet_Load);
            this.Shown += new System.EventHandler(this.frmTakaDet_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.grdTakaDet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdTpDetail)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
