/*
 * Recalculates a header record and its detail rows each time a cell in the grdPurc grid is
 * validated. grdPurc_CellValidated reads the linked sale's balance and received amount from
 * SaleMst. It then turns the edited percentage into an amount, or the amount into a percentage,
 * and recomputes the row's balance and status. Next it sets the row's GstAmt from sale-return data
 * and the txtCommOnBasic flag. After that it calls UpdateValues, which totals the grid into the
 * record at bindingSource.Current and refills the adjusted, commission, sub-agent commission and
 * difference boxes. txtCommPer.Tag carries a net sale figure from the handler to UpdateValues, so
 * the handler must set it before calling UpdateValues.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Liabrary;
using System.Data;
using Transaction.Models.AgPayRecMst;

namespace Transaction
{

    public partial class frmAgncPmtMst : Liabrary.frmNavigation
    {

        /// <summary>
        /// Derives the header's adjusted amount from the grid totals, stores it with the commission
        /// figures on bindingSource.Current, and shows the difference between the entered amount
        /// and the adjusted amount.
        /// </summary>
        private void UpdateValues()
        {
            // WAmt stays 0 unless grdPurc_CellValidated has stored a positive net sale figure in
            // txtCommPer.Tag; a negative Tag is ignored.
            double WAmt = 0;
            if (Extension.ToDouble(txtCommPer.Tag) > 0)
            { WAmt = Extension.ToDouble(txtCommPer.Tag); }

            double TAdjAmt = Extension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => Extension.ToDouble(p.Cells[ColAdjAmt.Name].Value)));

            double TGSTAmt = Extension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => Extension.ToDouble(p.Cells[ColGstAmt.Name].Value)));

            // Stays true only when every row that has a GST amount is fully settled by its
            // adjusted, discount and GR amounts.
            bool GstFalg = true;

            foreach (DataGridViewRow row in grdPurc.Rows)
            {

                if (Extension.ToDouble(row.Cells[ColGstAmt.Name].Value) > 0)
                {
                    double Balamt = Extension.ToDouble(row.Cells[ColBalAmt.Name].Value);
                    double AdjAmt = Extension.ToDouble(row.Cells[ColAdjAmt.Name].Value);
                    double DiscAmt = Extension.ToDouble(row.Cells[colDiscAmt.Name].Value);
                    double GRAmt = Extension.ToDouble(row.Cells[colGRAmt.Name].Value);

                    // A row with GST that still has an unsettled balance clears the flag, and the
                    // loop stops at the first such row.
                    if (Balamt - (AdjAmt + DiscAmt + GRAmt) > 0)
                    {
                        GstFalg = false;
                        break;
                    }

                }


            }

            ((Models.AgPayRecMst.AgPayRecMst)bindingSource.Current).TGstAmt = TGSTAmt;

            // When no row has an adjusted amount, the amount typed in txtAmt is used as the total
            // instead.
            if (TAdjAmt == 0)
            {
                TAdjAmt = Extension.ToDouble(txtAmt.Text);
            }

            // Taxable base. Example: a total adjusted amount of 1180 with a total GST of 180 gives
            // 1000.
            double SAdjAmt = Math.Round(TAdjAmt - TGSTAmt, 2);

            // With commission on basic set to "Y", the base becomes the GST-column total, which
            // grdPurc_CellValidated fills with net sale amounts in that mode.
            if (Extension.Tostring(txtCommOnBasic.Text).Trim().ToUpper() == "Y")
            {
                // The Tag figure replaces the total when it is larger, or when every GST row is
                // settled and the Tag is positive.
                if (WAmt > TGSTAmt || (GstFalg && Extension.ToDouble(txtCommPer.Tag) > 0))
                {
                    TGSTAmt = WAmt;
                }
                SAdjAmt = TGSTAmt;
            }


            ((Models.AgPayRecMst.AgPayRecMst)bindingSource.Current).AdjAmt = SAdjAmt;
            // The text box shows the stored value with two decimals, and the difference
            // calculation below reads this text back.
            txtAdjAmt.Text = Extension.ToDouble(((Models.AgPayRecMst.AgPayRecMst)bindingSource.Current).AdjAmt).ToString("0.00");

            // *** Comm Calc ****

            if (Extension.ToDouble(txtCommPer.Text) > 0)
            {
                // A positive percentage takes priority and drives the amount. Example: 2% of a
                // base of 1000 gives 20.00.
                txtCommAmt.Text = Math.Round(Extension.ToDouble(txtCommPer.Text) * SAdjAmt / 100, 4, MidpointRounding.AwayFromZero).ToString("0.00");
            }
            else if (Extension.ToDouble(txtCommAmt.Text) > 0 && SAdjAmt != 0)
            {
                // With no percentage, a positive amount drives the percentage instead. Example: 25
                // on a base of 1000 gives 2.50. A zero base skips this step to avoid dividing by
                // zero.
                txtCommPer.Text = Math.Round(((Extension.ToDouble(txtCommAmt.Text) * 100) / SAdjAmt), 4).ToString("0.00");

            }


            // *** Sub Agent Comm Calc ****
            if (Extension.ToDouble(txtSubAgentCommPer.Text) > 0)
            {
                // Same percentage-first rule as the agent commission, applied to the sub-agent
                // fields on the same base.
                txtSubAgentCommAmt.Text = Math.Round(Extension.ToDouble(txtSubAgentCommPer.Text) * SAdjAmt / 100, 4, MidpointRounding.AwayFromZero).ToString("0.00");
            }
            else if (Extension.ToDouble(txtSubAgentCommAmt.Text) > 0 && SAdjAmt != 0)
            {
                txtSubAgentCommPer.Text = Math.Round(((Extension.ToDouble(txtSubAgentCommAmt.Text) * 100) / SAdjAmt), 4).ToString("0.00");

            }

            ((Models.AgPayRecMst.AgPayRecMst)bindingSource.Current).CommPer = Extension.ToDouble(txtCommPer.Text);
            ((Models.AgPayRecMst.AgPayRecMst)bindingSource.Current).CommAmt = Extension.ToDouble(txtCommAmt.Text);

            ((Models.AgPayRecMst.AgPayRecMst)bindingSource.Current).SubAgentCommPer = Extension.ToDouble(txtSubAgentCommPer.Text);
            ((Models.AgPayRecMst.AgPayRecMst)bindingSource.Current).SubAgentCommAmt = Extension.ToDouble(txtSubAgentCommAmt.Text);


            // The difference is the entered amount minus the adjusted amount just written. It is
            // negative when the adjustments exceed the amount entered.
            double diffAmt = Math.Round(Extension.ToDouble(txtAmt.Text) - Extension.ToDouble(txtAdjAmt.Text), 4, MidpointRounding.AwayFromZero);
            textDiffAmt.Text = diffAmt.ToString("0.00");
        }

        /// <summary>
        /// Runs for a real cell edit, or when called with a null e; either way it ends by
        /// refreshing the header through UpdateValues.
        /// </summary>
        private void grdPurc_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            // No recalculation while the save or cancel button is checked, so the row is not
            // changed during those operations.
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            // Needs a current detail row and an editable mode, because every step below writes to
            // bindingSourceDet.Current.
            if (bindingSourceDet.Current == null || nAddEditMode == (int)AddEditMode.View)
            {
                return;
            }

            // Validation of a cell that was only focused, not edited, does nothing here.
            if (grdPurc.IsCurrentCellInEditMode || e == null)
            {
                double amount = 0;
                double recAmt = 0;
                double saleAmt = 0;
                using (DataTable dtb = new DataTable())
                {
                    // Reads the sale's total, its balance and its combined previous and current
                    // received amounts (rounded to 2 places). The sale is found by the SaleID of
                    // the current detail row.
                    string sSql = "Select isnull(TAmt,0) TAmt, isnull(BalAmt,0) BalAmt, Round( isnull(PrevRecAmt,0) + isnull(RecAmt,0),2) RecAmt from " + GlobalVars.gCurDatabase + ".dbo.SaleMst Where isnull(SaleId,0) = " + Extension.ToInt32(((Models.AgPayRecMst.AgPayRecDet)bindingSourceDet.Current).SaleID).ToString();

                    BaseClass.FillTable(dtb, sSql);

                    // With no matching sale, all three amounts stay 0. The 0 balance then forces
                    // every derived amount and percentage below to 0.
                    if (dtb.Rows.Count > 0)
                    {
                        amount = Extension.ToDouble(dtb.Rows[0]["BalAmt"]);
                        recAmt = Extension.ToDouble(dtb.Rows[0]["RecAmt"]);
                        saleAmt = Extension.ToDouble(dtb.Rows[0]["TAmt"]);
                    }
                }

                double discPer = Extension.ToDouble(grdPurc.CurrentRow.Cells[colDiscPer.Name].Value);
                double discAmt = Extension.ToDouble(grdPurc.CurrentRow.Cells[colDiscAmt.Name].Value);
                // Only the pair whose column was edited is recalculated. A percentage edit sets
                // the amount as balance × percent / 100, rounded to whole units away from zero.
                // Example: 2% of 12345 is 246.9, which becomes 247.
                if (grdPurc.CurrentCell.OwningColumn.Name == colDiscPer.Name)
                {
                    if (amount != 0 && discPer != 0)
                    {
                        ((Models.AgPayRecMst.AgPayRecDet)bindingSourceDet.Current).DiscAmt = Math.Round(amount * discPer / 100, 0, MidpointRounding.AwayFromZero);
                    }
                    else
                    {
                        ((Models.AgPayRecMst.AgPayRecDet)bindingSourceDet.Current).DiscAmt = 0;
                    }
                }
                else if (grdPurc.CurrentCell.OwningColumn.Name == colDiscAmt.Name)
                {

                    // An amount edit sets the percentage as amount × 100 / balance, rounded to 2
                    // places. Example: 247 of 12345 gives 2.00.
                    if (amount != 0 && discAmt != 0)
                    {
                        ((Models.AgPayRecMst.AgPayRecDet)bindingSourceDet.Current).DiscPer = Math.Round(discAmt * 100 / amount, 2);
                    }
                    else
                    {
                        ((Models.AgPayRecMst.AgPayRecDet)bindingSourceDet.Current).DiscPer = 0;
                    }

                }



                // Same percentage/amount pairing on the sale's balance, applied to the RD columns.
                double RDPer = Extension.ToDouble(grdPurc.CurrentRow.Cells[colRDPer.Name].Value);
                double RDAmt = Extension.ToDouble(grdPurc.CurrentRow.Cells[colRDAmt.Name].Value);
                if (grdPurc.CurrentCell.OwningColumn.Name == colRDPer.Name)
                {
                    if (amount != 0 && RDPer != 0)
                    {
                        ((Models.AgPayRecMst.AgPayRecDet)bindingSourceDet.Current).RDAmt = Math.Round(amount * RDPer / 100, 0, MidpointRounding.AwayFromZero);
                    }
                    else
                    {
                        ((Models.AgPayRecMst.AgPayRecDet)bindingSourceDet.Current).RDAmt = 0;
                    }
                }
                else if (grdPurc.CurrentCell.OwningColumn.Name == colRDAmt.Name)
                {

                    if (amount != 0 && RDAmt != 0)
                    {
                        ((Models.AgPayRecMst.AgPayRecDet)bindingSourceDet.Current).RDPer = Math.Round(RDAmt * 100 / amount, 2);
                    }
                    else
                    {
                        ((Models.AgPayRecMst.AgPayRecDet)bindingSourceDet.Current).RDPer = 0;
                    }

                }




                // Same pairing for the agent commission columns in the row; these are separate
                // from the header commission fields handled in UpdateValues.
                double CommPer = Extension.ToDouble(grdPurc.CurrentRow.Cells[ColAgentCommPer.Name].Value);
                double CommAmt = Extension.ToDouble(grdPurc.CurrentRow.Cells[ColAgentCommAmt.Name].Value);
                if (grdPurc.CurrentCell.OwningColumn.Name == ColAgentCommPer.Name)
                {
                    if (amount != 0 && CommPer != 0)
                    {
                        ((Models.AgPayRecMst.AgPayRecDet)bindingSourceDet.Current).AgentCommAmt = Math.Round(amount * CommPer / 100, 0, MidpointRounding.AwayFromZero);
                    }
                    else
                    {
                        ((Models.AgPayRecMst.AgPayRecDet)bindingSourceDet.Current).AgentCommAmt = 0;
                    }
                }
                else if (grdPurc.CurrentCell.OwningColumn.Name == ColAgentCommAmt.Name)
                {

                    if (amount != 0 && CommAmt != 0)
                    {
                        ((Models.AgPayRecMst.AgPayRecDet)bindingSourceDet.Current).AgentCommPer = Math.Round(CommAmt * 100 / amount, 2);
                    }
                    else
                    {
                        ((Models.AgPayRecMst.AgPayRecDet)bindingSourceDet.Current).AgentCommPer = 0;
                    }

                }

                // Same pairing for the Vatav columns.
                double VatavPer = Extension.ToDouble(grdPurc.CurrentRow.Cells[colVatavPer.Name].Value);
                double VatavAmt = Extension.ToDouble(grdPurc.CurrentRow.Cells[colVatavAmt.Name].Value);
                if (grdPurc.CurrentCell.OwningColumn.Name == colVatavPer.Name)
                {
                    if (amount != 0 && VatavPer != 0)
                    {
                        ((Models.AgPayRecMst.AgPayRecDet)bindingSourceDet.Current).VatavAmt = Math.Round(amount * VatavPer / 100, 0, MidpointRounding.AwayFromZero);
                    }
                    else
                    {
                        ((Models.AgPayRecMst.AgPayRecDet)bindingSourceDet.Current).VatavAmt = 0;
                    }
                }
                else if (grdPurc.CurrentCell.OwningColumn.Name == colVatavAmt.Name)
                {

                    if (amount != 0 && VatavAmt != 0)
                    {
                        ((Models.AgPayRecMst.AgPayRecDet)bindingSourceDet.Current).VatavPer = Math.Round(VatavAmt * 100 / amount, 2);
                    }
                    else
                    {
                        ((Models.AgPayRecMst.AgPayRecDet)bindingSourceDet.Current).VatavPer = 0;
                    }

                }

                // Same pairing for the interest columns. Interest is later added to the balance,
                // not subtracted.
                double interestPer = Extension.ToDouble(grdPurc.CurrentRow.Cells[ColIntPer.Name].Value);
                double interestAmt = Extension.ToDouble(grdPurc.CurrentRow.Cells[ColIntAmt.Name].Value);
                if (grdPurc.CurrentCell.OwningColumn.Name == ColIntPer.Name)
                {
                    if (amount != 0 && interestPer != 0)
                    {
                        ((Models.AgPayRecMst.AgPayRecDet)bindingSourceDet.Current).IntAmt = Math.Round(amount * interestPer / 100, 0, MidpointRounding.AwayFromZero);
                    }
                    else
                    {
                        ((Models.AgPayRecMst.AgPayRecDet)bindingSourceDet.Current).IntAmt = 0;
                    }
                }
                else if (grdPurc.CurrentCell.OwningColumn.Name == ColIntAmt.Name)
                {

                    if (amount != 0 && interestAmt != 0)
                    {
                        ((Models.AgPayRecMst.AgPayRecDet)bindingSourceDet.Current).IntPer = Math.Round(interestAmt * 100 / amount, 2);
                    }
                    else
                    {
                        ((Models.AgPayRecMst.AgPayRecDet)bindingSourceDet.Current).IntPer = 0;
                    }

                }


                // The deduction values are read again from the row's cells instead of reusing the
                // locals captured before the pair updates above.
                double AdjAmt = Extension.ToDouble(grdPurc.CurrentRow.Cells[ColAdjAmt.Name].Value);
                discAmt = Extension.ToDouble(grdPurc.CurrentRow.Cells[colDiscAmt.Name].Value);
                RDAmt = Extension.ToDouble(grdPurc.CurrentRow.Cells[colRDAmt.Name].Value);
                CommAmt = Extension.ToDouble(grdPurc.CurrentRow.Cells[ColAgentCommAmt.Name].Value);
                double BankCommAmt = Extension.ToDouble(grdPurc.CurrentRow.Cells[colClaimAmt.Name].Value);
                double tBankCommAmt = Extension.ToDouble(grdPurc.CurrentRow.Cells[colBankCommAmt.Name].Value);
                VatavAmt = Extension.ToDouble(grdPurc.CurrentRow.Cells[colVatavAmt.Name].Value);
                double GRAmt = Extension.ToDouble(grdPurc.CurrentRow.Cells[colGRAmt.Name].Value);
                interestAmt = Extension.ToDouble(grdPurc.CurrentRow.Cells[ColIntAmt.Name].Value);

                // Row balance is the sale balance plus interest, minus every deduction, rounded to
                // whole units. Example: 10000 + 100 − (9000 + 500) gives 600.
                double BalAmt = Math.Round(amount + interestAmt - (AdjAmt + discAmt + RDAmt + CommAmt + tBankCommAmt + BankCommAmt + VatavAmt + GRAmt), 0, MidpointRounding.AwayFromZero);

                string Status = "P";
                // A balance of zero or less marks the row "C"; otherwise it stays "P".
                if (BalAmt <= 0)
                {
                    Status = "C";

                    // An overpaid row shows a warning but is still marked "C" and kept. When Code
                    // is "RTRN" the warning is skipped.
                    if (BalAmt < 0 && Code != "RTRN")
                    {
                        System.Windows.Forms.MessageBox.Show("Total must be Less or equal to Balance Amount", "Contoso Software");
                    }

                }

                grdPurc.CurrentRow.Cells[ColStatus.Name].Value = Status;
                grdPurc.CurrentRow.Cells[ColBalAmt.Name].Value = BalAmt;

                //***** Comm Calc *****
                int SaleId = Extension.ToInt32(((AgPayRecDet)bindingSourceDet.Current).SaleID);
                string Status1 = "";
                double RetAmt = 0;
                double AdjPrevAmt = 0;
                using (DataTable dt = new DataTable())
                {
                    int SaleRetId = 0;
                    using (DataTable dt1 = new DataTable())
                    {
                        // Looks for a sale return that adjusts this sale. If one is found, saleAmt
                        // restarts from 0, so it can be rebuilt from every sale that return
                        // adjusts.
                        string sSql = "Select isnull(SaleRtnId,0) SaleRtnId from " + GlobalVars.gCurDatabase + ".dbo.SaleRtnAdjDet Where isnull(SaleId,0) = " + SaleId.ToString() + " And isnull(SaleRtnAdjDet.AdjAmt,0) > 0";
                        BaseClass.FillTable(dt1, sSql);
                        if (dt1.Rows.Count > 0)
                        {
                            saleAmt = 0;
                            SaleRetId = Extension.ToInt32(dt1.Rows[0]["SaleRtnId"]);
                        }
                    }

                    // Lists every sale adjusted by that return, with the return's total. This
                    // query runs even when SaleRetId is still 0.
                    string sSqlAdj = "Select isnull(SaleMst.Status,'') Status,isnull(SaleMst.TAmt,0) TAmt, isnull(SaleMst.RecAmt,0) RecAmt,isnull(SaleMst.PrevRecAmt,0) PrevRecAmt, isnull(SaleRtnMst.TAmt,0) RetTAmt " +
                        "From " + GlobalVars.gCurDatabase + ".dbo.SaleRtnAdjDet left join  " + GlobalVars.gCurDatabase + ".dbo.SaleMst on SaleMst.SaleId = SaleRtnAdjDet.SaleId " +
                        "left join " + GlobalVars.gCurDatabase + ".dbo.SaleRtnMst on SaleRtnMst.SaleRtnId = SaleRtnAdjDet.SaleRtnId" +
                        " Where isnull(SaleRtnAdjDet.SaleRtnId,0) = " + SaleRetId.ToString() + " And isnull(SaleRtnAdjDet.AdjAmt,0) > 0";

                    BaseClass.FillTable(dt, sSqlAdj);

                    // saleAmt adds up each listed sale's total. Status1 and RetAmt keep the values
                    // from the last row read.
                    foreach (DataRow dr in dt.Rows)
                    {
                        Status1 = Extension.Tostring(dr["Status"]).Trim().ToUpper();
                        RetAmt = Extension.ToDouble(dr["RetTAmt"]);
                        saleAmt = saleAmt + Extension.ToDouble(dr["TAmt"]);
                    }

                }

                if (Extension.ToInt32(((AgPayRecDet)bindingSourceDet.Current).SaleID) > 0)
                {
                    // Called for a positive SaleID before the linked Sale record is read on the
                    // next step.
                    AgPayRecmstService.Reference((AgPayRecDet)bindingSourceDet.Current);
                }

                // Falls back to the sale's PrevRtnTAmt when no total was found by either query.
                if (saleAmt == 0 && ((AgPayRecDet)bindingSourceDet.Current).Sale != null)
                {
                    saleAmt = Extension.ToDouble(((AgPayRecDet)bindingSourceDet.Current).Sale.PrevRtnTAmt);
                }


                if (Status1 == "")
                {
                    Status1 = "P";
                }

                // Net amount is the sale total minus the return total and the amount already
                // received, rounded to a whole number. Example: 50000 − (5000 + 20000) gives
                // 25000.
                saleAmt = Math.Round((saleAmt - (RetAmt + recAmt + AdjPrevAmt)));

                // Only when a return exists does the net figure go into txtCommPer.Tag for
                // UpdateValues. It is stored before the clamp below, so it can be negative, and
                // UpdateValues ignores it when it is not positive.
                if (RetAmt > 0)
                {
                    ((System.Windows.Forms.Control)txtCommPer).Tag = saleAmt;
                }

                // Below this point the net amount is never negative.
                if (saleAmt < 0)
                {
                    saleAmt = 0;
                }
                double GSTPer = Extension.ToDouble(((AgPayRecDet)bindingSourceDet.Current).GstPer);

                // In commission-on-basic mode, GstAmt holds a net amount, not a tax. It is the
                // full net amount when the row is settled, and otherwise the smaller of the
                // adjusted amount and the net amount.
                if (Extension.Tostring(txtCommOnBasic.Text).Trim().ToUpper() == "Y")
                {
                    if (Extension.ToDouble(grdPurc.CurrentRow.Cells[ColBalAmt.Name].Value) == 0)
                    {
                        grdPurc.CurrentRow.Cells[ColGstAmt.Name].Value = 0d;
                        ((Models.AgPayRecMst.AgPayRecDet)bindingSourceDet.Current).GstAmt = saleAmt;
                    }
                    else
                    {
                        double tt1 = Extension.ToDouble(grdPurc.CurrentRow.Cells[ColAdjAmt.Name].Value);
                        if (saleAmt < tt1)
                        {
                            tt1 = saleAmt;
                        }

                        grdPurc.CurrentRow.Cells[ColGstAmt.Name].Value = 0d;
                        ((Models.AgPayRecMst.AgPayRecDet)bindingSourceDet.Current).GstAmt = tt1;
                    }

                }
                else
                {
                    ((Models.AgPayRecMst.AgPayRecDet)bindingSourceDet.Current).GstAmt = 0;
                    // Otherwise GstAmt is the tax inside the adjusted amount.
                    grdPurc.CurrentRow.Cells[ColGstAmt.Name].Value = 0d;
                    AdjAmt = Extension.ToDouble(((AgPayRecDet)bindingSourceDet.Current).AdjAmt);
                    if (AdjAmt > 0)
                    {
                        // Inclusive-price factor. Example: 18% gives 1.18, so an adjusted amount
                        // of 1180 gives a base of 1000 and a tax of 180.
                        double dd = Math.Round((100 + GSTPer) / 100, 4);
                        saleAmt = Extension.ToDouble(Math.Round(AdjAmt / dd, 2));
                        double tComm = Math.Round(saleAmt * GSTPer / 100, 2);
                        ((Models.AgPayRecMst.AgPayRecDet)bindingSourceDet.Current).GstAmt = tComm;

                    }
                }

                // While the adjusted amount itself is being edited, the tax is worked out again
                // from the grid cells rather than from the model's AdjAmt and GstPer.
                if (grdPurc.CurrentCell.OwningColumn.Name == ColAdjAmt.Name && grdPurc.IsCurrentCellInEditMode)
                {
                    if (Extension.ToDouble(grdPurc.CurrentRow.Cells[ColAdjAmt.Name].Value) > 0 && Extension.Tostring(txtCommOnBasic.Text).Trim().ToUpper() != "Y")
                    {
                        double tComm = 0;
                        ((Models.AgPayRecMst.AgPayRecDet)bindingSourceDet.Current).GstAmt = 0;
                        // The tax starts at 0 and stays 0 when the row's GST percentage is not
                        // positive.
                        grdPurc.CurrentRow.Cells[ColGstAmt.Name].Value = 0d;
                        if (Extension.ToDouble(grdPurc.CurrentRow.Cells[ColGstPer.Name].Value) > 0)
                        {
                            // GSTPer is reused here to hold the inclusive factor, not the
                            // percentage.
                            GSTPer = Math.Round((100 + Extension.ToDouble(grdPurc.CurrentRow.Cells[ColGstPer.Name].Value)) / 100, 4);
                            saleAmt = Extension.ToDouble(Math.Round(Extension.ToDouble(grdPurc.CurrentRow.Cells[ColAdjAmt.Name].Value) / GSTPer, 2));
                            tComm = Math.Round(saleAmt * Extension.ToDouble(grdPurc.CurrentRow.Cells[ColGstPer.Name].Value) / 100, 2);
                            ((Models.AgPayRecMst.AgPayRecDet)bindingSourceDet.Current).GstAmt = tComm;
                        }
                    }
                }


                // The header totals are refreshed only after the row's balance, status and GstAmt
                // are final, so UpdateValues sums the updated grid.
                UpdateValues();
                CallFooterTotal();
            }

        }
    }
}
