/*
 * Builds a GSTR-3B Excel workbook from the report's transaction rows. The click handler gets the
 * rows from GetData and groups the rows of other states into a per-state table. It then sums many
 * column-and-filter pairs with DataTable.Compute and writes the totals into fixed cells of a copy
 * of the template workbook. Most totals net returns against the base type: one kind of return is
 * added, the other subtracted, and the result is rounded to two decimals. One extra row of
 * purchase tax comes from a SQL query that runs only for two product names. The copy is saved
 * through EPPlus and only then opened read-only in the shared Excel instance.
 */
#region Tables
using Liabrary;
using System;
using System.Data;
using System.Data.Common;
using System.IO;
using System.Windows.Forms;
#endregion

namespace Liabrary
{
    public partial class RepGstSummDet : RepOptions
    {
        /// <summary>
        /// Runs the whole export in one pass with no shared state besides the GlobalVars settings,
        /// the form's filter controls and the Excel instance. It returns early only when the
        /// template is missing. Every other path fills and shows the workbook.
        /// </summary>
        private void btnGtr3b_Click(object sender, EventArgs e)
        {
            // The template and the temporary copy both take their paths from this name. The copy
            // gets a "Tmp" prefix in the same ExcelFiles folder.
            string cFile = "GSTR3B.xlsm";
            // The grouping loop and every Compute call below read columns of this table by name.
            // These include StateName, NewGstNo, Type, EntryFor, Division, IsRcm, Amt, BasicAmt,
            // the tax and cess amounts, their SEZ and ZERO variants, CountryName and HsnCode. A
            // column that is absent makes the row access or the Compute call throw.
            DataTable Gstr1Dt = GetData();

            double N33 = 0.0;
            double O35 = 0.0;
            double P35 = 0.0;
            double Q35 = 0.0;
            double R35 = 0.0;
            double JB33 = 0.0;
            double JE33 = 0.0;
            double JH33 = 0.0;
            double JK33 = 0.0;
            double JM33 = 0.0;
            double BE33 = 0.0;
            double BG33 = 0.0;
            double BI33 = 0.0;
            double BK33 = 0.0;
            double BM33 = 0.0;
            double X33 = 0.0;
            double Y33 = 0.0;
            double AI33 = 0.0;
            double AK33 = 0.0;
            double AM33 = 0.0;
            double AO33 = 0.0;
            double AS33 = 0.0;
            double AU33 = 0.0;
            double AW33 = 0.0;
            double AY33 = 0.0;
            double BA33 = 0.0;
            double BC33 = 0.0;
            double W33 = 0.0;
            double JO33 = 0.0;
            double JP33 = 0.0;
            double JQ33 = 0.0;
            double JR33 = 0.0;
            double JT33 = 0.0;
            double JU33 = 0.0;
            double JV33 = 0.0;
            double JW33 = 0.0;
            double JX33 = 0.0;
            double JY33 = 0.0;
            double KA33 = 0.0;
            double KB33 = 0.0;
            double KC33 = 0.0;
            double KD33 = 0.0;
            double JZ33 = 0.0;
            double W34 = 0.0;
            double W35 = 0.0;

            #region Create Unregister Datatable
            // Per-state summary filled by the grouping loop below and later written from row 79 of
            // the sheet. It gets one row for each state that differs from the company's own state.
            // Columns ending in _P hold purchase amounts and the rest hold sale amounts.
            DataTable dtUnReg = new DataTable();
            dtUnReg.Columns.Add("StateName", typeof(String));
            dtUnReg.Columns.Add("TaxableValueURD", typeof(double));
            dtUnReg.Columns.Add("IGstAmtURD", typeof(double));
            dtUnReg.Columns.Add("TaxableValueRD", typeof(double));
            dtUnReg.Columns.Add("IGstAmtRD", typeof(double));
            dtUnReg.Columns.Add("TaxableValueUIN", typeof(double));
            dtUnReg.Columns.Add("IGstAmtUIN", typeof(double));
            dtUnReg.Columns.Add("TaxableValueURD_P", typeof(double));
            dtUnReg.Columns.Add("TaxableValueURD_P_Vat", typeof(double));
            dtUnReg.Columns.Add("IGstAmtURD_P", typeof(double));
            dtUnReg.Columns.Add("TaxableValueRD_P", typeof(double));
            dtUnReg.Columns.Add("TaxableValueRD_P_Vat", typeof(double));
            dtUnReg.Columns.Add("IGstAmtRD_P", typeof(double));
            dtUnReg.Columns.Add("TaxableValueUIN_P", typeof(double));
            dtUnReg.Columns.Add("IGstAmtUIN_P", typeof(double));
            // Sorting the view by state puts all rows of one state next to each other. The nested
            // loop below depends on that, because it treats one unbroken run of equal state names
            // as one state.
            Gstr1Dt.DefaultView.Sort = "StateName";
            #endregion
            #region Compose Unregister Datatable
            int I = 0;
            int J = Gstr1Dt.DefaultView.Count;
            while (I < J)
            {
                string cStateName = Extension.Tostring(Gstr1Dt.DefaultView[I]["StateName"]).Trim().ToUpper();
                // A row from the company's home state or with a blank state is skipped one row at
                // a time, so those rows never produce a row in dtUnReg. The comparison trims and
                // upper-cases both sides, so "gujarat " matches "GUJARAT".
                if (cStateName == Extension.Tostring(GlobalVars.gcCompState).Trim().ToUpper() || cStateName.Trim() == "")
                {
                    I++;
                    continue;
                }

                // These totals restart at zero for each state. Only some of them are copied into
                // the new row below.
                double Amt = 0.0, IGstAmt = 0.0, TaxableValueRD = 0.0, IGstAmtRD = 0.0, Amt_Un = 0.0, IGstAmt_Un = 0.0, Amt_P = 0.0, VatAmt_P = 0.0, IGstAmt_P = 0.0;
                double Amt_Un_P = 0.0, VatAmt_Un_P = 0.0, TaxableValueRD_P = 0.0;
                // Consumes the consecutive rows whose trimmed, upper-cased state name equals the
                // current one. The I < J check stops the loop at the end of the view before the
                // row is read.
                while (I < J && cStateName == Extension.Tostring(Gstr1Dt.DefaultView[I]["StateName"]).Trim().ToUpper())
                {
                    string cGstNo = Extension.Tostring(Gstr1Dt.DefaultView[I]["NewGstNo"]).Trim().ToUpper();
                    string cEntryFor = Extension.Tostring(Gstr1Dt.DefaultView[I]["Type"]).Trim().ToUpper();
                    string cDivision = Extension.Tostring(Gstr1Dt.DefaultView[I]["Division"]).Trim().ToUpper();
                    // Three branches set each row's bucket. A row with a GST number outside
                    // division COMP adds to the registered totals, a row without one adds to the
                    // unregistered (_Un) totals, and a COMP row adds to the same totals as the
                    // first branch. Only the types SALE and PURCHASE are handled, so return rows
                    // do not change these per-state figures.
                    if (cGstNo != "" && cDivision != "COMP")
                    {
                        if (cEntryFor == "SALE")
                        {
                            Amt += Extension.ToDouble(Gstr1Dt.DefaultView[I]["Amt"]);
                            IGstAmt += Extension.ToDouble(Gstr1Dt.DefaultView[I]["IGstAmt"]);
                        }
                        else if (cEntryFor == "PURCHASE")
                        {
                            // A registered purchase row is split on its cess. If CessAmt is
                            // positive the row adds its IGstAmt to IGstAmt_P, otherwise its Amt
                            // adds to Amt_P.
                            if (Extension.ToDouble(Gstr1Dt.DefaultView[I]["CessAmt"]) > 0)
                                IGstAmt_P += Extension.ToDouble(Gstr1Dt.DefaultView[I]["IGstAmt"]);
                            else
                                Amt_P += Extension.ToDouble(Gstr1Dt.DefaultView[I]["Amt"]);
                        }
                    }
                    else if (cGstNo == "" && cDivision != "COMP")
                    {
                        if (cEntryFor == "SALE")
                        {
                            Amt_Un += Extension.ToDouble(Gstr1Dt.DefaultView[I]["Amt"]);
                            IGstAmt_Un += Extension.ToDouble(Gstr1Dt.DefaultView[I]["IGstAmt"]);
                        }
                        else if (cEntryFor == "PURCHASE")
                        {
                            // A purchase with no GST number adds its Amt to VatAmt_Un_P when
                            // CessAmt is positive and to Amt_Un_P otherwise. VatAmt_Un_P becomes
                            // the TaxableValueURD_P_Vat column.
                            if (Extension.ToDouble(Gstr1Dt.DefaultView[I]["CessAmt"]) > 0)
                                VatAmt_Un_P += Extension.ToDouble(Gstr1Dt.DefaultView[I]["Amt"]);
                            else
                                Amt_Un_P += Extension.ToDouble(Gstr1Dt.DefaultView[I]["Amt"]);
                        }
                    }
                    else if (cDivision == "COMP")
                    {

                        // Rows of division COMP are totalled like registered rows, whether or not
                        // they carry a GST number. The one difference is on the purchase side: a
                        // positive cess adds the row's Amt, not its IGstAmt, to IGstAmt_P.
                        if (cEntryFor == "SALE")
                        {
                            Amt += Extension.ToDouble(Gstr1Dt.DefaultView[I]["Amt"]);
                            IGstAmt += Extension.ToDouble(Gstr1Dt.DefaultView[I]["IGstAmt"]);
                        }
                        else if (cEntryFor == "PURCHASE")
                        {
                            if (Extension.ToDouble(Gstr1Dt.DefaultView[I]["CessAmt"]) > 0)
                                IGstAmt_P += Extension.ToDouble(Gstr1Dt.DefaultView[I]["Amt"]);
                            else
                                Amt_P += Extension.ToDouble(Gstr1Dt.DefaultView[I]["Amt"]);
                        }


                    }
                    I++;
                }

                // Example: a state has registered sales of 1000 (IGST 180) and one sale without a
                // GST number of 500 (IGST 90). Its row then holds TaxableValueUIN 1000, IGstAmtUIN
                // 180, TaxableValueURD 500 and IGstAmtURD 90.
                DataRow NewRow = dtUnReg.NewRow();
                NewRow["StateName"] = cStateName;
                NewRow["TaxableValueURD"] = Amt_Un;
                NewRow["IGstAmtURD"] = IGstAmt_Un;
                NewRow["TaxableValueRD"] = TaxableValueRD;
                NewRow["IGstAmtRD"] = IGstAmtRD;
                NewRow["TaxableValueUIN"] = Amt;
                NewRow["IGstAmtUIN"] = IGstAmt;
                NewRow["TaxableValueURD_P"] = Amt_Un_P;
                NewRow["TaxableValueURD_P_Vat"] = VatAmt_Un_P;
                NewRow["TaxableValueRD_P"] = TaxableValueRD_P;
                NewRow["TaxableValueRD_P_Vat"] = VatAmt_P;
                NewRow["TaxableValueUIN_P"] = Amt_P;
                dtUnReg.Rows.Add(NewRow);
            }
            #endregion

            // Clears any row filter on the default view. The Compute calls below sum over the
            // table's rows themselves, with their own filter expressions.
            Gstr1Dt.DefaultView.RowFilter = null;

            // Taxable value of taxed sales is sales with nonzero SGST+IGST, plus PRTN rows marked
            // EntryFor SALE, minus SRTN rows not marked PURCHASE. Example: 10000 + 500 - 1200 =
            // 9300. The SRTN part here requires tax greater than zero, while the other two parts
            // require tax not equal to zero.
            N33 = Extension.ToDouble(Gstr1Dt.Compute("sum(BasicAmt)", "Type = 'SALE' And (SGstAmt + IGstAmt) <> 0"));
            double nTemp = Extension.ToDouble(Gstr1Dt.Compute("sum(BasicAmt)", "Type = 'SRTN' and EntryFor <> 'PURCHASE' And (SGstAmt + IGstAmt) > 0"));
            double nTemp2 = Extension.ToDouble(Gstr1Dt.Compute("sum(BasicAmt)", "Type = 'PRTN' and EntryFor = 'SALE' And (SGstAmt + IGstAmt) <> 0"));
            N33 = Math.Round((N33 + nTemp2) - nTemp, 2);

            // The SGST, CGST and IGST totals (O35, P35, Q35) exclude reverse-charge rows from the
            // SALE part only. Their SRTN and PRTN parts have no IsRcm condition.
            O35 = Extension.ToDouble(Gstr1Dt.Compute("sum(SGstAmt)", "Type = 'SALE' And (SGstAmt + IGstAmt) <> 0 And IsRcm <> 'Y'"));
            nTemp = Extension.ToDouble(Gstr1Dt.Compute("sum(SGstAmt)", "Type = 'SRTN' and EntryFor <> 'PURCHASE' And (SGstAmt + IGstAmt) <> 0"));
            nTemp2 = Extension.ToDouble(Gstr1Dt.Compute("sum(SGstAmt)", "Type = 'PRTN' and EntryFor = 'SALE' And (SGstAmt + IGstAmt) <> 0"));
            O35 = Math.Round((O35 + nTemp2) - nTemp, 2);

            P35 = Extension.ToDouble(Gstr1Dt.Compute("sum(CGstAmt)", "Type = 'SALE' And (SGstAmt + IGstAmt) <> 0 And IsRcm <> 'Y'"));
            nTemp = Extension.ToDouble(Gstr1Dt.Compute("sum(CGstAmt)", "Type = 'SRTN' and EntryFor <> 'PURCHASE' And (SGstAmt + IGstAmt) <> 0"));
            nTemp2 = Extension.ToDouble(Gstr1Dt.Compute("sum(CGstAmt)", "Type = 'PRTN' and EntryFor = 'SALE' And (SGstAmt + IGstAmt) <> 0"));
            P35 = Math.Round((P35 + nTemp2) - nTemp, 2);

            Q35 = Extension.ToDouble(Gstr1Dt.Compute("sum(IGstAmt)", "Type = 'SALE' And (SGstAmt + IGstAmt) <> 0 And IsRcm <> 'Y'"));
            nTemp = Extension.ToDouble(Gstr1Dt.Compute("sum(IGstAmt)", "Type = 'SRTN'  and EntryFor <> 'PURCHASE' And (SGstAmt + IGstAmt) <> 0"));
            nTemp2 = Extension.ToDouble(Gstr1Dt.Compute("sum(IGstAmt)", "Type = 'PRTN'  and EntryFor = 'SALE' And (SGstAmt + IGstAmt) <> 0"));
            Q35 = Math.Round((Q35 + nTemp2) - nTemp, 2);

            // Cess on taxed sales follows the same netting. Like N33, it has no IsRcm condition.
            R35 = Extension.ToDouble(Gstr1Dt.Compute("sum(CessAmt)", "Type = 'SALE' And (SGstAmt + IGstAmt) <> 0"));
            nTemp = Extension.ToDouble(Gstr1Dt.Compute("sum(CessAmt)", "Type = 'SRTN'  and EntryFor <> 'PURCHASE' And (SGstAmt + IGstAmt) <> 0"));
            nTemp2 = Extension.ToDouble(Gstr1Dt.Compute("sum(CessAmt)", "Type = 'PRTN'  and EntryFor = 'SALE' And (SGstAmt + IGstAmt) <> 0"));
            R35 = Math.Round((R35 + nTemp2) - nTemp, 2);

            // W33 is the taxable value of every sale whose CessAmt is nonzero, whatever its GST,
            // netted the same way. It is written to row 15.
            W33 = Extension.ToDouble(Gstr1Dt.Compute("sum(BasicAmt)", "Type = 'SALE' and CessAmt <> 0"));
            nTemp = Extension.ToDouble(Gstr1Dt.Compute("sum(BasicAmt)", "Type = 'SRTN'  and EntryFor <> 'PURCHASE' and CessAmt <> 0"));
            nTemp2 = Extension.ToDouble(Gstr1Dt.Compute("sum(BasicAmt)", "Type = 'PRTN'  and EntryFor = 'SALE' and CessAmt <> 0"));
            W33 = Math.Round((W33 + nTemp2) - nTemp, 2);

            // The SEZ totals use the same sale and return netting, with no tax-amount condition,
            // because each row carries its own SEZ columns.
            X33 = Extension.ToDouble(Gstr1Dt.Compute("sum(AmtSEZ)", "Type = 'SALE'"));
            nTemp = Extension.ToDouble(Gstr1Dt.Compute("sum(AmtSEZ)", "Type = 'SRTN'  and EntryFor <> 'PURCHASE'"));
            nTemp2 = Extension.ToDouble(Gstr1Dt.Compute("sum(AmtSEZ)", "Type = 'PRTN'  and EntryFor = 'SALE'"));
            X33 = Math.Round((X33 + nTemp2) - nTemp, 2);

            Y33 = Extension.ToDouble(Gstr1Dt.Compute("sum(SGstAmtSEZ)", "Type = 'SALE'"));
            nTemp = Extension.ToDouble(Gstr1Dt.Compute("sum(SGstAmtSEZ)", "Type = 'SRTN'  and EntryFor <> 'PURCHASE'"));
            nTemp2 = Extension.ToDouble(Gstr1Dt.Compute("sum(SGstAmtSEZ)", "Type = 'PRTN'  and EntryFor = 'SALE'"));
            Y33 = Math.Round((Y33 + nTemp2) - nTemp, 2);

            AI33 = Extension.ToDouble(Gstr1Dt.Compute("sum(CGstAmtSEZ)", "Type = 'SALE'"));
            nTemp = Extension.ToDouble(Gstr1Dt.Compute("sum(CGstAmtSEZ)", "Type = 'SRTN'  and EntryFor <> 'PURCHASE'"));
            nTemp2 = Extension.ToDouble(Gstr1Dt.Compute("sum(CGstAmtSEZ)", "Type = 'PRTN'  and EntryFor = 'SALE'"));
            AI33 = Math.Round((AI33 + nTemp2) - nTemp, 2);

            AK33 = Extension.ToDouble(Gstr1Dt.Compute("sum(IGstAmtSEZ)", "Type = 'SALE'"));
            nTemp = Extension.ToDouble(Gstr1Dt.Compute("sum(IGstAmtSEZ)", "Type = 'SRTN'  and EntryFor <> 'PURCHASE'"));
            nTemp2 = Extension.ToDouble(Gstr1Dt.Compute("sum(IGstAmtSEZ)", "Type = 'PRTN'  and EntryFor = 'SALE'"));
            AK33 = Math.Round((AK33 + nTemp2) - nTemp, 2);

            AM33 = Extension.ToDouble(Gstr1Dt.Compute("sum(CessAmtSEZ)", "Type = 'SALE'"));
            nTemp = Extension.ToDouble(Gstr1Dt.Compute("sum(CessAmtSEZ)", "Type = 'SRTN'  and EntryFor <> 'PURCHASE'"));
            nTemp2 = Extension.ToDouble(Gstr1Dt.Compute("sum(CessAmtSEZ)", "Type = 'PRTN'  and EntryFor = 'SALE'"));
            AM33 = Math.Round((AM33 + nTemp2) - nTemp, 2);

            // AO33 is the taxable value of sales whose SGST+IGST is exactly zero. This is the
            // complement of the N33 filter for SALE rows.
            AO33 = Extension.ToDouble(Gstr1Dt.Compute("sum(BasicAmt)", "Type = 'SALE' And (SGstAmt + IGstAmt) = 0"));
            nTemp = Extension.ToDouble(Gstr1Dt.Compute("sum(BasicAmt)", "Type = 'SRTN'  and EntryFor <> 'PURCHASE' And (SGstAmt + IGstAmt) = 0"));
            nTemp2 = Extension.ToDouble(Gstr1Dt.Compute("sum(BasicAmt)", "Type = 'PRTN'  and EntryFor = 'SALE' And (SGstAmt + IGstAmt) = 0"));
            AO33 = Math.Round((AO33 + nTemp2) - nTemp, 2);

            // AS33 and AU33 split zero-tax purchases by an exact match of statename against
            // '24-GUJARAT'. Both take the same return totals, since the PRTN and SRTN filters here
            // carry no state condition. Purchase netting runs the other way from sales: SRTN rows
            // marked PURCHASE are added and PRTN rows not marked SALE are subtracted.
            AS33 = Extension.ToDouble(Gstr1Dt.Compute("sum(BasicAmt)", "Type = 'PURCHASE' And (SGstAmt + IGstAmt) = 0 and statename <> '24-GUJARAT'"));
            nTemp = Extension.ToDouble(Gstr1Dt.Compute("sum(BasicAmt)", "Type = 'PRTN'  and EntryFor <> 'SALE' And (SGstAmt + IGstAmt) = 0"));
            nTemp2 = Extension.ToDouble(Gstr1Dt.Compute("sum(BasicAmt)", "Type = 'SRTN'  and EntryFor = 'PURCHASE' And (SGstAmt + IGstAmt) = 0"));
            AS33 = Math.Round((AS33 + nTemp2) - nTemp, 2);

            AU33 = Extension.ToDouble(Gstr1Dt.Compute("sum(BasicAmt)", "Type = 'PURCHASE' And (SGstAmt + IGstAmt) = 0 and statename = '24-GUJARAT'"));
            nTemp = Extension.ToDouble(Gstr1Dt.Compute("sum(BasicAmt)", "Type = 'PRTN'  and EntryFor <> 'SALE' And (SGstAmt + IGstAmt) = 0"));
            nTemp2 = Extension.ToDouble(Gstr1Dt.Compute("sum(BasicAmt)", "Type = 'SRTN'  and EntryFor = 'PURCHASE' And (SGstAmt + IGstAmt) = 0"));
            AU33 = Math.Round((AU33 + nTemp2) - nTemp, 2);

            // The ZERO tax columns are netted like the SEZ ones. They cover every sale row, with
            // no tax-amount condition.
            AW33 = Extension.ToDouble(Gstr1Dt.Compute("sum(SGstAmtZERO)", "Type = 'SALE'"));
            nTemp = Extension.ToDouble(Gstr1Dt.Compute("sum(SGstAmtZERO)", "Type = 'SRTN'  and EntryFor <> 'PURCHASE'"));
            nTemp2 = Extension.ToDouble(Gstr1Dt.Compute("sum(SGstAmtZERO)", "Type = 'PRTN'  and EntryFor = 'SALE'"));
            AW33 = Math.Round((AW33 + nTemp2) - nTemp, 2);

            AY33 = Extension.ToDouble(Gstr1Dt.Compute("sum(CGstAmtZERO)", "Type = 'SALE'"));
            nTemp = Extension.ToDouble(Gstr1Dt.Compute("sum(CGstAmtZERO)", "Type = 'SRTN'  and EntryFor <> 'PURCHASE'"));
            nTemp2 = Extension.ToDouble(Gstr1Dt.Compute("sum(CGstAmtZERO)", "Type = 'PRTN'  and EntryFor = 'SALE'"));
            AY33 = Math.Round((AY33 + nTemp2) - nTemp, 2);

            BA33 = Extension.ToDouble(Gstr1Dt.Compute("sum(IGstAmtZERO)", "Type = 'SALE'"));
            nTemp = Extension.ToDouble(Gstr1Dt.Compute("sum(IGstAmtZERO)", "Type = 'SRTN'  and EntryFor <> 'PURCHASE'"));
            nTemp2 = Extension.ToDouble(Gstr1Dt.Compute("sum(IGstAmtZERO)", "Type = 'PRTN'  and EntryFor = 'SALE'"));
            BA33 = Math.Round((BA33 + nTemp2) - nTemp, 2);

            BC33 = Extension.ToDouble(Gstr1Dt.Compute("sum(CessAmtZERO)", "Type = 'SALE'"));
            nTemp = Extension.ToDouble(Gstr1Dt.Compute("sum(CessAmtZERO)", "Type = 'SRTN'  and EntryFor <> 'PURCHASE'"));
            nTemp2 = Extension.ToDouble(Gstr1Dt.Compute("sum(CessAmtZERO)", "Type = 'PRTN'  and EntryFor = 'SALE'"));
            BC33 = Math.Round((BC33 + nTemp2) - nTemp, 2);

            // Reverse-charge purchases are purchases plus SRTN rows marked PURCHASE, minus PRTN
            // rows not marked SALE. Example: 8000 + 300 - 1000 = 7300. The same pattern follows
            // for SGST, CGST, IGST and cess.
            BE33 = Extension.ToDouble(Gstr1Dt.Compute("sum(BasicAmt)", "Type = 'PURCHASE' AND IsRcm = 'Y'"));
            nTemp = Extension.ToDouble(Gstr1Dt.Compute("sum(BasicAmt)", "Type = 'PRTN'  and EntryFor <> 'SALE' AND IsRcm = 'Y'"));
            // nTemp1 plays the part nTemp2 played in the sales blocks and holds the added return
            // total.
            double nTemp1 = Extension.ToDouble(Gstr1Dt.Compute("sum(BasicAmt)", "Type = 'SRTN'  and EntryFor = 'PURCHASE' AND IsRcm = 'Y'"));
            BE33 = Math.Round((BE33 + nTemp1) - nTemp, 2);

            BG33 = Extension.ToDouble(Gstr1Dt.Compute("sum(SGstAmt)", "Type = 'PURCHASE' AND IsRcm = 'Y'"));
            nTemp = Extension.ToDouble(Gstr1Dt.Compute("sum(SGstAmt)", "Type = 'PRTN'  and EntryFor <> 'SALE' AND IsRcm = 'Y'"));
            nTemp1 = Extension.ToDouble(Gstr1Dt.Compute("sum(SGstAmt)", "Type = 'SRTN'  and EntryFor = 'PURCHASE' AND IsRcm = 'Y'"));
            BG33 = Math.Round((BG33 + nTemp1) - nTemp, 2);

            BI33 = Extension.ToDouble(Gstr1Dt.Compute("sum(CGstAmt)", "Type = 'PURCHASE' AND IsRcm = 'Y'"));
            nTemp = Extension.ToDouble(Gstr1Dt.Compute("sum(CGstAmt)", "Type = 'PRTN'  and EntryFor <> 'SALE' AND IsRcm = 'Y'"));
            nTemp1 = Extension.ToDouble(Gstr1Dt.Compute("sum(CGstAmt)", "Type = 'SRTN'  and EntryFor = 'PURCHASE' AND IsRcm = 'Y'"));
            BI33 = Math.Round((BI33 + nTemp1) - nTemp, 2);

            BK33 = Extension.ToDouble(Gstr1Dt.Compute("sum(IGstAmt)", "Type = 'PURCHASE' AND IsRcm = 'Y'"));
            nTemp = Extension.ToDouble(Gstr1Dt.Compute("sum(IGstAmt)", "Type = 'PRTN'  and EntryFor <> 'SALE' AND IsRcm = 'Y'"));
            nTemp1 = Extension.ToDouble(Gstr1Dt.Compute("sum(IGstAmt)", "Type = 'SRTN'  and EntryFor = 'PURCHASE' AND IsRcm = 'Y'"));
            BK33 = Math.Round((BK33 + nTemp1) - nTemp, 2);

            BM33 = Extension.ToDouble(Gstr1Dt.Compute("sum(CessAmt)", "Type = 'PURCHASE' AND IsRcm = 'Y'"));
            nTemp = Extension.ToDouble(Gstr1Dt.Compute("sum(CessAmt)", "Type = 'PRTN'  and EntryFor <> 'SALE' AND IsRcm = 'Y'"));
            nTemp1 = Extension.ToDouble(Gstr1Dt.Compute("sum(CessAmt)", "Type = 'SRTN'  and EntryFor = 'PURCHASE' AND IsRcm = 'Y'"));
            BM33 = Math.Round((BM33 + nTemp1) - nTemp, 2);

            // The same purchase netting runs for rows where IsRcm is not 'Y'. These totals fill
            // row 26.
            JB33 = Extension.ToDouble(Gstr1Dt.Compute("sum(BasicAmt)", "Type = 'PURCHASE' AND IsRcm <> 'Y'"));
            nTemp = Extension.ToDouble(Gstr1Dt.Compute("sum(BasicAmt)", "Type = 'PRTN'  and EntryFor <> 'SALE' AND IsRcm <> 'Y'"));
            nTemp1 = Extension.ToDouble(Gstr1Dt.Compute("sum(BasicAmt)", "Type = 'SRTN'  and EntryFor = 'PURCHASE' AND IsRcm <> 'Y'"));
            JB33 = Math.Round((JB33 + nTemp1) - nTemp, 2);

            JE33 = Extension.ToDouble(Gstr1Dt.Compute("sum(SGstAmt)", "Type = 'PURCHASE' AND IsRcm <> 'Y'"));
            nTemp = Extension.ToDouble(Gstr1Dt.Compute("sum(SGstAmt)", "Type = 'PRTN'  and EntryFor <> 'SALE' AND IsRcm <> 'Y'"));
            nTemp1 = Extension.ToDouble(Gstr1Dt.Compute("sum(SGstAmt)", "Type = 'SRTN'  and EntryFor = 'PURCHASE' AND IsRcm <> 'Y'"));
            JE33 = Math.Round((JE33 + nTemp1) - nTemp, 2);

            JH33 = Extension.ToDouble(Gstr1Dt.Compute("sum(CGstAmt)", "Type = 'PURCHASE' AND IsRcm <> 'Y'"));
            nTemp = Extension.ToDouble(Gstr1Dt.Compute("sum(CGstAmt)", "Type = 'PRTN'  and EntryFor <> 'SALE' AND IsRcm <> 'Y'"));
            nTemp1 = Extension.ToDouble(Gstr1Dt.Compute("sum(CGstAmt)", "Type = 'SRTN'  and EntryFor = 'PURCHASE' AND IsRcm <> 'Y'"));
            JH33 = Math.Round((JH33 + nTemp1) - nTemp, 2);

            JK33 = Extension.ToDouble(Gstr1Dt.Compute("sum(IGstAmt)", "Type = 'PURCHASE' AND IsRcm <> 'Y'"));
            nTemp = Extension.ToDouble(Gstr1Dt.Compute("sum(IGstAmt)", "Type = 'PRTN'  and EntryFor <> 'SALE' AND IsRcm <> 'Y'"));
            nTemp1 = Extension.ToDouble(Gstr1Dt.Compute("sum(IGstAmt)", "Type = 'SRTN'  and EntryFor = 'PURCHASE' AND IsRcm <> 'Y'"));
            JK33 = Math.Round((JK33 + nTemp1) - nTemp, 2);
            JM33 = Extension.ToDouble(Gstr1Dt.Compute("sum(CessAmt)", "Type = 'PURCHASE' AND IsRcm <> 'Y'"));
            nTemp = Extension.ToDouble(Gstr1Dt.Compute("sum(CessAmt)", "Type = 'PRTN'  and EntryFor <> 'SALE' AND IsRcm <> 'Y'"));
            nTemp1 = Extension.ToDouble(Gstr1Dt.Compute("sum(CessAmt)", "Type = 'SRTN'  and EntryFor = 'PURCHASE' AND IsRcm <> 'Y'"));
            JM33 = Math.Round((JM33 + nTemp1) - nTemp, 2);

            // These are reverse-charge purchases from a country that is neither INDIA nor empty.
            // Unlike the totals above, no returns are netted against them.
            JO33 = Extension.ToDouble(Gstr1Dt.Compute("sum(BasicAmt)", "Type = 'PURCHASE' AND IsRcm = 'Y' and CountryName <> 'INDIA' and CountryName <> ''"));
            JP33 = Extension.ToDouble(Gstr1Dt.Compute("sum(SGstAmt)", "Type = 'PURCHASE' AND IsRcm = 'Y'  and CountryName <> 'INDIA' and CountryName <> ''"));
            JQ33 = Extension.ToDouble(Gstr1Dt.Compute("sum(CGstAmt)", "Type = 'PURCHASE' AND IsRcm = 'Y' and CountryName <> 'INDIA' and CountryName <> ''"));
            JR33 = Extension.ToDouble(Gstr1Dt.Compute("sum(IGstAmt)", "Type = 'PURCHASE' AND IsRcm = 'Y' and CountryName <> 'INDIA' and CountryName <> ''"));
            JT33 = Extension.ToDouble(Gstr1Dt.Compute("sum(CessAmt)", "Type = 'PURCHASE' AND IsRcm = 'Y' and CountryName <> 'INDIA' and CountryName <> ''"));

            // LIKE '%99%' matches an HSN code with "99" anywhere in it. So "998314" and "849900"
            // both match. These foreign purchase totals are also not netted against returns.
            JU33 = Extension.ToDouble(Gstr1Dt.Compute("sum(BasicAmt)", "Type = 'PURCHASE' and CountryName <> 'INDIA'  and CountryName <> '' And HsnCode like '%99%'"));
            JV33 = Extension.ToDouble(Gstr1Dt.Compute("sum(SGstAmt)", "Type = 'PURCHASE'  and CountryName <> 'INDIA'  and CountryName <> '' And HsnCode like '%99%'"));
            JW33 = Extension.ToDouble(Gstr1Dt.Compute("sum(CGstAmt)", "Type = 'PURCHASE'  and CountryName <> 'INDIA'  and CountryName <> '' And HsnCode like '%99%'"));
            JX33 = Extension.ToDouble(Gstr1Dt.Compute("sum(IGstAmt)", "Type = 'PURCHASE'  and CountryName <> 'INDIA'  and CountryName <> '' And HsnCode like '%99%'"));
            JY33 = Extension.ToDouble(Gstr1Dt.Compute("sum(CessAmt)", "Type = 'PURCHASE'  and CountryName <> 'INDIA'  and CountryName <> '' And HsnCode like '%99%'"));
            // The NOT LIKE set is the complement of the one above among foreign purchases. Its
            // totals go to row 22, and those of the '%99%' set go to row 23.
            KA33 = Extension.ToDouble(Gstr1Dt.Compute("sum(BasicAmt)", "Type = 'PURCHASE' and CountryName <> 'INDIA'  and CountryName <> '' And HsnCode Not like '%99%'"));
            KB33 = Extension.ToDouble(Gstr1Dt.Compute("sum(SGstAmt)", "Type = 'PURCHASE'  and CountryName <> 'INDIA'  and CountryName <> '' And HsnCode Not like '%99%'"));
            KC33 = Extension.ToDouble(Gstr1Dt.Compute("sum(CGstAmt)", "Type = 'PURCHASE'  and CountryName <> 'INDIA'  and CountryName <> '' And HsnCode Not like '%99%'"));
            KD33 = Extension.ToDouble(Gstr1Dt.Compute("sum(IGstAmt)", "Type = 'PURCHASE'  and CountryName <> 'INDIA'  and CountryName <> '' And HsnCode Not like '%99%'"));
            JZ33 = Extension.ToDouble(Gstr1Dt.Compute("sum(CessAmt)", "Type = 'PURCHASE'  and CountryName <> 'INDIA'  and CountryName <> '' And HsnCode Not like '%99%'"));

            W34 = W35 = Extension.ToDouble(dtUnReg.Compute("sum(TaxableValueURD_P)", string.Empty));
            // An empty filter makes Compute sum the column over every state row in dtUnReg. These
            // two totals fill row 40.
            double TaxableValueRD_P_Vat = Extension.ToDouble(dtUnReg.Compute("sum(TaxableValueRD_P_Vat)", string.Empty));
            double TaxableValueURD_P_Vat = Extension.ToDouble(dtUnReg.Compute("sum(TaxableValueURD_P_Vat)", string.Empty));

            #region RCM Itc
            Microsoft.Office.Interop.Excel.Workbook excelWorkBook;

            OfficeOpenXml.ExcelWorksheet excelWorkSheet = default(OfficeOpenXml.ExcelWorksheet);
            OfficeOpenXml.ExcelPackage excelPackage = default(OfficeOpenXml.ExcelPackage);

            // The template is checked before any file is written. If it is missing the user is
            // told, and the handler returns without touching the temporary copy.
            string excelpth = GlobalVars.ApplicationPath + "\\ExcelFiles\\" + cFile;
            if ((!File.Exists(excelpth)))
            {
                MessageBox.Show("File : " + excelpth + " not found", "Alert Message!");
                return;
            }
            string tmpexcelpth = GlobalVars.ApplicationPath + "\\ExcelFiles\\" + "Tmp" + cFile;
            // File.Copy without the overwrite flag throws if the target exists, so a copy left by
            // an earlier run is deleted first.
            if (File.Exists(tmpexcelpth))
                File.Delete(tmpexcelpth);
            // This check always passes here, because a missing template has already returned
            // above.
            if (File.Exists(excelpth))
                File.Copy(excelpth, tmpexcelpth);

            FileInfo f = new FileInfo(tmpexcelpth);
            // EPPlus edits only the temporary copy, so the template stays unchanged between runs.
            excelPackage = new OfficeOpenXml.ExcelPackage(f);
            // The sheet is looked up by its exact name, so the template must contain a sheet
            // called GSTR-3B.
            excelWorkSheet = excelPackage.Workbook.Worksheets["GSTR-3B"];

            // Rows 5 and 6 are the header. Columns 3 and 7 hold the GSTIN, the company name, the
            // year range and the month.
            int nRow = 5;

            excelWorkSheet.Cells[nRow, 3].Value = Extension.Tostring(GlobalVars.gcCompNewGstNo).Trim();
            // The year range is the financial year's start year and end year joined by a hyphen.
            string cTemp = Extension.Tostring(GlobalVars.FyStartDate.Year) + "-" +
               Extension.Tostring(GlobalVars.FyEndDate.Year);
            excelWorkSheet.Cells[nRow, 7].Value = cTemp;

            nRow = nRow + 1;
            excelWorkSheet.Cells[nRow, 3].Value = Extension.Tostring(GlobalVars.gcCompName).Trim().ToUpper();
            // "MMMM" gives the full month name of TDate in the current culture.
            excelWorkSheet.Cells[nRow, 7].Value = Extension.ToDateTime(TDate).ToString("MMMM");

            //  Sec 3.1 (a)
            nRow = 11;
            // The tax columns of the outward rows are laid out as column 3 taxable value, column 4
            // IGST, column 5 CGST, column 6 SGST and column 7 cess.
            excelWorkSheet.Cells[nRow, 3].Value = Extension.ToDouble(N33);
            excelWorkSheet.Cells[nRow, 4].Value = Extension.ToDouble(Q35);
            excelWorkSheet.Cells[nRow, 5].Value = Extension.ToDouble(P35);
            excelWorkSheet.Cells[nRow, 6].Value = Extension.ToDouble(O35);
            excelWorkSheet.Cells[nRow, 7].Value = Extension.ToDouble(R35);

            //  Sec 3.1 (b)
            nRow = 12;
            // Only the SEZ taxable value, IGST and cess are written. Columns 5 and 6 of this row
            // keep the template's content.
            excelWorkSheet.Cells[nRow, 3].Value = Extension.ToDouble(X33);
            excelWorkSheet.Cells[nRow, 4].Value = Extension.ToDouble(AK33);
            excelWorkSheet.Cells[nRow, 7].Value = Extension.ToDouble(AM33);
            //  Sec 3.1 (c)
            nRow = 13;
            excelWorkSheet.Cells[nRow, 3].Value = Extension.ToDouble(AO33);
            //  Sec 3.1 (d)
            nRow = 14;
            // Row 14 takes the reverse-charge purchase totals in the same column layout as row 11.
            excelWorkSheet.Cells[nRow, 3].Value = Extension.ToDouble(BE33);
            excelWorkSheet.Cells[nRow, 4].Value = Extension.ToDouble(BK33);
            excelWorkSheet.Cells[nRow, 5].Value = Extension.ToDouble(BI33);
            excelWorkSheet.Cells[nRow, 6].Value = Extension.ToDouble(BG33);
            excelWorkSheet.Cells[nRow, 7].Value = Extension.ToDouble(BM33);
            //  Sec  (e)
            nRow = 15;
            excelWorkSheet.Cells[nRow, 3].Value = Extension.ToDouble(W33);

            nRow = 22;
            // Rows 22 to 26 use a layout shifted one column left: column 3 IGST, column 4 CGST,
            // column 5 SGST and column 6 cess. Row 22 takes foreign purchases whose HSN code lacks
            // "99".
            excelWorkSheet.Cells[nRow, 3].Value = Extension.ToDouble(KD33);
            excelWorkSheet.Cells[nRow, 6].Value = Extension.ToDouble(JZ33);

            nRow = 23;
            excelWorkSheet.Cells[nRow, 3].Value = Extension.ToDouble(JX33);
            excelWorkSheet.Cells[nRow, 6].Value = Extension.ToDouble(JY33);

            nRow = 24;
            // Row 24 repeats the reverse-charge tax totals already written to row 14, in the
            // shifted column layout.
            excelWorkSheet.Cells[nRow, 3].Value = Extension.ToDouble(BK33);
            excelWorkSheet.Cells[nRow, 4].Value = Extension.ToDouble(BI33);
            excelWorkSheet.Cells[nRow, 5].Value = Extension.ToDouble(BG33);
            excelWorkSheet.Cells[nRow, 6].Value = Extension.ToDouble(BM33);

            nRow = 26;
            // Row 26 takes the non-reverse-charge purchase tax totals.
            excelWorkSheet.Cells[nRow, 3].Value = Extension.ToDouble(JK33);
            excelWorkSheet.Cells[nRow, 4].Value = Extension.ToDouble(JH33);
            excelWorkSheet.Cells[nRow, 5].Value = Extension.ToDouble(JE33);
            excelWorkSheet.Cells[nRow, 6].Value = Extension.ToDouble(JM33);

            #region Purchase Return
            nRow = 28;
            double nSGstAmt = 0.0;
            double nCGstAmt = 0.0;
            double nIGstAmt = 0.0;
            double nCessAmt = 0.0;
            // Starting with "where 1 = 1" lets each optional filter below be appended with a plain
            // " And". This holds whichever of them apply.
            string cOneAry = " where 1 = 1";
            // These member fields are refreshed from the form's combo boxes on every run. An empty
            // string means no filter on that field.
            AccIds = GetIds(cboAccId);
            if (AccIds != "")
                cOneAry += " And isnull(PurcMst.AccId,0) In (" + AccIds + ")";
            BranchIds = GetIds(cboBranchId);
            if (BranchIds != "")
                cOneAry += " And isnull(PurcMst.BranchId,0) In (" + BranchIds + ")";
            BookIds = GetIds(cboBookId);
            if (BookIds != "")
                cOneAry += " And isnull(PurcMst.BookId,0) In (" + BookIds + ")";
            if (Extension.Tostring(cboTaxType.Text).Trim() != "")
                cOneAry += " And isnull(PurcMst.TaxType,'') = " + BaseClass.v2c(Extension.Tostring(cboTaxType.Text), "C");
            // BETWEEN includes both ends, so purchases with Gst3BDt on FDate or TDate are counted.
            cOneAry += " And convert(date,PurcMst.Gst3BDt,106) between " + BaseClass.v2c(Extension.Tostring(FDate), "D") + " And "
                     + BaseClass.v2c(Extension.Tostring(TDate), "D");

            string cProductName = Extension.Tostring(Application.ProductName).Trim().ToUpper();
            // Only the product names LOOMS and STRONG run the query. For any other product the
            // four amounts stay zero, and zeros are still written to row 28.
            if (cProductName == "LOOMS" || cProductName == "STRONG")
            {
                using (DataTable dt = new DataTable())
                {

                    // The query sums tax on reverse-charge purchase lines whose item appears in a
                    // recipe for a finished item flagged TaxFree = 1. VatAmt is added into the
                    // cess figure and rounded to two decimals.
                    string cStr = "Select isnull(sum(PurcDet.SGstAmt),0) SGstAmt,isnull(sum(PurcDet.CGstAmt),0) CGstAmt, " +
                    "isnull(sum(PurcDet.IGstAmt),0) IGstAmt, round(isnull(sum(PurcDet.VatAmt),0) + isnull(sum(PurcDet.CessAmt),0),2) CessAmt from " + GlobalVars.gCurDatabase + ".dbo.PurcDet" +
                    " left join " + GlobalVars.gCurDatabase + ".dbo.PurcMst on PurcMst.PurcId = PurcDet.PurcId" +
                    " left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst RawItemMst on RawItemMst.ItemId = PurcDet.ItemId" +
                    " left join " + GlobalVars.gCurDatabase + ".dbo.RecipeDet on RecipeDet.ItemId = RawItemMst.ItemId" +
                    " left join " + GlobalVars.gCurDatabase + ".dbo.RecipeMst on RecipeMst.RecipeId = RecipeDet.RecipeId" +
                    " left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst FinItemMst on FinItemMst.ItemId = RecipeMst.ItemId" +
                     cOneAry + " And isnull(PurcMst.IsRcm,'') = 'Y' And isnull(RecipeDet.ItemId,0) > 0 And isnull(FinItemMst.TaxFree,0) = 1";
                    // An aggregate with no GROUP BY returns one row even when no line matches, and
                    // isnull turns the empty sums into 0.
                    BaseClass.FillTable(dt, cStr);
                    if (dt.Rows.Count > 0)
                    {
                        nSGstAmt = Extension.ToDouble(dt.Rows[0]["SGstAmt"]);
                        nCGstAmt = Extension.ToDouble(dt.Rows[0]["CGstAmt"]);
                        nIGstAmt = Extension.ToDouble(dt.Rows[0]["IGstAmt"]);
                        nCessAmt = Extension.ToDouble(dt.Rows[0]["CessAmt"]);
                    }
                }
            }
            // Row 28 uses the shifted column layout of rows 22 to 26.
            excelWorkSheet.Cells[nRow, 3].Value = Extension.ToDouble(nIGstAmt);
            excelWorkSheet.Cells[nRow, 4].Value = Extension.ToDouble(nCGstAmt);
            excelWorkSheet.Cells[nRow, 5].Value = Extension.ToDouble(nSGstAmt);
            excelWorkSheet.Cells[nRow, 6].Value = Extension.ToDouble(nCessAmt);
            #endregion Purchase Return

            nRow = 39;
            // Row 39 takes zero-tax purchases: column 4 gets the total for states other than
            // '24-GUJARAT' and column 5 the total for that state.
            excelWorkSheet.Cells[nRow, 4].Value = Extension.ToDouble(AS33);
            excelWorkSheet.Cells[nRow, 5].Value = Extension.ToDouble(AU33);

            nRow = 40;
            // Row 40 takes the cess-flagged purchase amounts from the per-state table. Column 4
            // gets the registered rows' total and column 5 the total for rows without a GST
            // number.
            excelWorkSheet.Cells[nRow, 4].Value = Extension.ToDouble(TaxableValueRD_P_Vat);
            excelWorkSheet.Cells[nRow, 5].Value = Extension.ToDouble(TaxableValueURD_P_Vat);
            #endregion RCM Itc

            #region Un Register Values
            // State rows are written from row 79 down, one per dtUnReg row. They appear in
            // insertion order, which is alphabetical because the source view was sorted by state.
            nRow = 79;
            J = dtUnReg.DefaultView.Count;
            I = 0;
            while (I < J)
            {
                excelWorkSheet.Cells[nRow, 2].Value = Extension.Tostring(dtUnReg.DefaultView[I]["StateName"]).Trim();
                excelWorkSheet.Cells[nRow, 3].Value = Extension.ToDouble(dtUnReg.DefaultView[I]["TaxableValueURD"]);
                excelWorkSheet.Cells[nRow, 4].Value = Extension.ToDouble(dtUnReg.DefaultView[I]["IGstAmtURD"]);
                excelWorkSheet.Cells[nRow, 5].Value = Extension.ToDouble(dtUnReg.DefaultView[I]["TaxableValueRD"]);
                excelWorkSheet.Cells[nRow, 6].Value = Extension.ToDouble(dtUnReg.DefaultView[I]["IGstAmtRD"]);
                excelWorkSheet.Cells[nRow, 7].Value = Extension.ToDouble(dtUnReg.DefaultView[I]["TaxableValueUIN"]);
                excelWorkSheet.Cells[nRow, 8].Value = Extension.ToDouble(dtUnReg.DefaultView[I]["IGstAmtUIN"]);
                nRow = nRow + 1;
                I++;
            }
            #endregion Un Register Values

            // Save must come before Open, or Excel would show the template's old values instead of
            // the filled ones.
            excelPackage.Save();
            // The third argument opens the filled copy read-only in the shared Excel instance.
            excelWorkBook = GlobalVars.ExcelApp.Workbooks.Open(tmpexcelpth, 0, true, 5, "", "", true, Microsoft.Office.Interop.Excel.XlPlatform.xlWindows, "\t", false, false, 0, true, 1, 0);
            // Interop sheet indexes start at 1, so this activates the workbook's third sheet.
            excelWorkBook.Worksheets[3].Activate();
            // The workbook is left open for the user. The handler does not close it or release the
            // interop objects.
            GlobalVars.ExcelApp.Visible = true;
        }
    }
}
