/*
 * Imports bank or cash payment and receipt vouchers from a CSV file into BankMst records and
 * matching journal entries. The clicked button's name picks the mode, and the mode picks the
 * dialog title, the account groups and which side of the journal each account takes. After the
 * user confirms and picks a file, rows are read in Voucher then VoucherChr order. Each row is
 * resolved to book, party and cheque-bank ids. Rows that match an existing BankMst voucher are
 * skipped, and the rest are saved through the form's Bankmst and BankmstService members before
 * being written to the journal.
 */
using Liabrary;
using Liabrary.Models.BankMst;
using Liabrary.Models.Services;
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;

namespace Transaction
{
    public partial class frmImportTransaction : BaseForm
    {
        /// <summary>
        /// Shared handler for the four import buttons, so the sender's name rather than the event
        /// decides what is imported.
        /// </summary>
        private void btnBankPayment_Click(object sender, EventArgs e)
        {
            string Entry = "BANK";
            string Mode = "";

            // The name is trimmed and upper-cased before comparing, so casing in the designer does
            // not matter; a sender matching none of the four leaves Mode empty, which sends every
            // row down the cash and sale branches below.
            if (Extension.Tostring(((Button)sender).Name).ToUpper().Trim() == "BTNBANKPAYMENT")
            {
                Mode = "BVP";
            }
            else if (Extension.Tostring(((Button)sender).Name).ToUpper().Trim() == "BTNBANKRECEIPT")
            {
                Mode = "BVR";
            }
            else if (Extension.Tostring(((Button)sender).Name).ToUpper().Trim() == "BTNCASHPAYMENT")
            {
                Mode = "CVP";
            }
            else if (Extension.Tostring(((Button)sender).Name).ToUpper().Trim() == "BTNCASHRECEIPT")
            {
                Mode = "CVR";
            }

            string TempMode = Mode;
            string TempEntry = Entry;
            string TempTitle = "";


            if (Mode == "CVP")
            {
                TempTitle = "Cash Payment";
            }
            else if (Mode == "CVR")
            {
                TempTitle = "Cash Receive";
            }
            else if (Mode == "BVP")
            {
                TempTitle = "Bank Payment";
            }
            else if (Mode == "BVR")
            {
                TempTitle = "Bank Receive";
            }

            // Lists the CSV column names that the loop reads by name, so the user can check the
            // file layout before importing.
            string Msg = "BookName AccName VoucherChr Voucher Date SlipNo" +
                       "\nChqBankName  ChqNo ChqDate ChqName ClrDate " +
                       "\nAmount Remarks";

            // Button2 (No) is the default, so pressing Enter cancels the import.
            if (MessageBox.Show(this, "Are you sure to Import " + TempTitle + " ? \n" + Msg, "Contoso Systems : Import Alert", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                string filepath = "";
                OpenFileDialog openFileDialog1 = new OpenFileDialog
                {
                    InitialDirectory = Path.Combine(Application.StartupPath, "Download")
                };
                // Cancelling the file dialog leaves the handler with nothing imported and no
                // message.
                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    filepath = openFileDialog1.FileName;
                }
                else
                {
                    return;
                }

                // If the chosen path does not exist, the loop and the success message are both
                // skipped.
                if (File.Exists(filepath))
                {
                    DataTable Dsdata;
                    // Read Data From CSV
                    Dsdata = BaseClass.GetDataTableFromCsv(filepath, true);

                    // The loop walks DefaultView rather than Rows, so records are created in
                    // Voucher, VoucherChr order; loopTo is taken once before the loop.
                    Dsdata.DefaultView.Sort = "Voucher,VoucherChr";
                    for (int i = 0, loopTo = Dsdata.DefaultView.Count; i < loopTo; i++)
                    {
                    string BookName = Extension.Tostring(Dsdata.DefaultView[i]["BookName"]).Trim().ToUpper();
                    string AccName = Extension.Tostring(Dsdata.DefaultView[i]["AccName"]).Trim().ToUpper();
                    string ChqBankName = Extension.Tostring(Dsdata.DefaultView[i]["ChqBankName"]).Trim().ToUpper();
                    int Voucher = Extension.ToInt32(Dsdata.DefaultView[i]["Voucher"]);
                    string VoucherChr = Extension.Tostring(Dsdata.DefaultView[i]["VoucherChr"]).Trim();
                    DateTime DTDt = Extension.ToDateTime(Dsdata.DefaultView[i]["Date"]);
                    int SlipNo = Extension.ToInt32(Dsdata.DefaultView[i]["SlipNo"]);
                    int ChqNo = Extension.ToInt32(Dsdata.DefaultView[i]["ChqNo"]);
                    DateTime ChqDate = Extension.ToDateTime(Dsdata.DefaultView[i]["ChqDate"]);
                    string ChqName = Extension.Tostring(Dsdata.DefaultView[i]["ChqName"]).Trim().ToUpper();
                    DateTime ClrDate = Extension.ToDateTime(Dsdata.DefaultView[i]["ClrDate"]);

                    int TempAccId = 0;
                    int TempBookId = 0;
                    // Bank modes file the book under the BANK group and cash modes under CASH,
                    // using the ids AddNewAccount returns.
                    if (Mode == "BVP" | Mode == "BVR")
                    {
                        TempBookId = BaseClass.AddNewAccount(BookName, "BANK", "BANK BALANCES", "");
                    }
                    else
                    {
                        TempBookId = BaseClass.AddNewAccount(BookName, "CASH", "CASH BALANCE IN HAND", "");
                    }

                    // Payments put the party under PURCHASE / SUNDRY CREDITORS FOR GOODS and
                    // receipts under SALE / SUNDRY DEBTORS.
                    if (Mode == "CVP" | Mode == "BVP")
                    {
                        TempAccId = BaseClass.AddNewAccount(AccName, "PURCHASE", "SUNDRY CREDITORS FOR GOODS", "");
                    }
                    else
                    {
                        TempAccId = BaseClass.AddNewAccount(AccName, "SALE", "SUNDRY DEBTORS", "");
                    }

                    // Looks up the cheque bank by name in ChqBankMst; a result of 0 or less later
                    // leaves ChqBankId unset and drops the bank text from the narration.
                    int TempChqBankId = Convert.ToInt32(GetAccId(ChqBankName, "ChqBankName", "ChqBankMst", "ChqBankId", "", "", 0, 0, 0));

                    double Amount = Extension.ToDouble(Dsdata.DefaultView[i]["Amount"]);
                    // Every imported record is stored with AdjBill "N".
                    string ClrBalance = "N";
                    string Remarks = Extension.Tostring(Dsdata.DefaultView[i]["Remarks"]).Trim().ToUpper();


                    {
                        using (DataTable Dt = new DataTable())
                        {
                            // Builds a duplicate check on Entry, Mode, Voucher, VoucherChr and
                            // BookId; string values go through v2c while the numbers are
                            // concatenated directly.
                            string sql = "Select isnull(BankId,0) BankId From " + GlobalVars.gCurDatabase + ".dbo.BankMst";
                            sql += " Where isnull(Entry,'') = " + BaseClass.v2c(Entry, "C") + "";
                            sql += " And isnull(Mode,'') = " + BaseClass.v2c(Mode, "C") + "";
                            sql += " And isnull(Voucher,0) = " + Voucher + "";
                            sql += " And isnull(VoucherChr,'') = " + BaseClass.v2c(VoucherChr, "C") + "";
                            sql += " And isnull(BookId,0) = " + TempBookId + "";
                            // Because Voucher and BookId must also be above zero, a CSV row with
                            // Voucher 0 never finds a match and is inserted every time it is
                            // imported.
                            sql += " And isnull(BookId,0) > 0 And isnull(Voucher,0) > 0";

                            BaseClass.FillTable(Dt, sql);
                            // An existing match skips the row silently, so re-importing the same
                            // file adds only vouchers not yet present.
                            if (Dt.Rows.Count == 0)
                            {
                                Bankmst = new BankMst
                                {
                                    Entry = Entry,
                                    Mode = Mode,
                                    Voucher = Voucher,
                                    VoucherChr = VoucherChr
                                };
                                // A missing or zero slip number falls back to the voucher number,
                                // e.g. Voucher 12 gives SlipNo 12.
                                if (SlipNo == 0)
                                    SlipNo = Voucher;

                                Bankmst.SlipNo = SlipNo;

                                // Dates in year 1911 or earlier are not assigned, so the record
                                // keeps whatever default its Date property has.
                                if (Extension.ToDateTime(DTDt).Year > 1911)
                                {
                                    Bankmst.Date = Extension.ToDateTime(DTDt);
                                }

                                Bankmst.BookId = TempBookId;

                                // Zero ids are left unassigned on the record, the same as the zero
                                // cheque-bank case below.
                                if (TempAccId > 0)
                                    Bankmst.AccId = TempAccId;

                                if (TempChqBankId > 0)
                                    Bankmst.ChqBankId = TempChqBankId;

                                Bankmst.ChqNo = ChqNo;
                                Bankmst.ChqName = ChqName;
                                if (Extension.ToDateTime(ChqDate).Year > 1911)
                                {
                                    Bankmst.ChqDate = ChqDate;
                                }

                                if (Extension.ToDateTime(ClrDate).Year > 1911)
                                {
                                    Bankmst.ClrDate = ClrDate;
                                }
                                Bankmst.Amount = Amount;
                                Bankmst.Remarks = Remarks;
                                Bankmst.AdjBill = ClrBalance;
                                // The journal lookup id is read from Bankmst right after Create,
                                // so the journal is keyed on whatever BankId the object holds at
                                // that point.
                                BankmstService.Create(Bankmst);

                                // Start of adding in journal
                                int mLookupId = Extension.ToInt32(Bankmst.BankId);
                                // Cheque number text is prefix-dash-voucher, e.g. VoucherChr "A"
                                // and Voucher 12 give "A-12", and an empty prefix gives "12".
                                string mChequeNo = VoucherChr;
                                mChequeNo += mChequeNo != "" ? "-" : "";
                                mChequeNo += Extension.Tostring(Extension.ToInt32(Voucher)).Trim();

                                int mAccId = 0;
                                int mAccId1 = 0;

                                // Deciding Dr Cr
                                if (TempMode == "CVP" || TempMode == "BVP")
                                {
                                    // For payments the party account goes in mAccId and the book
                                    // in mAccId1, and receipts swap them; an empty Mode leaves
                                    // both at 0.
                                    mAccId = Extension.ToInt32(TempAccId);
                                    mAccId1 = Extension.ToInt32(TempBookId);
                                }
                                else if (TempMode == "CVR" || TempMode == "BVR")
                                {
                                    mAccId = Extension.ToInt32(TempBookId);
                                    mAccId1 = Extension.ToInt32(TempAccId);
                                }

                                // Voucher text puts the number first, e.g. "12-A", the reverse of
                                // mChequeNo's "A-12".
                                string TempVno = Extension.Tostring(Extension.ToInt32(Voucher)).Trim();
                                if (VoucherChr != "")
                                {
                                    TempVno = TempVno + "-" + VoucherChr;
                                }

                                string ExtraNarr = "";
                                if (TempChqBankId > 0)
                                    ExtraNarr = " Bank:" + ChqBankName;

                                string TempExtraInfo = "V.No:" + TempVno + ExtraNarr;

                                // mChequeNo always holds at least the voucher digits, so " B.No:"
                                // is always appended, e.g. "V.No:12-A B.No:A-12".
                                if (mChequeNo != "")
                                    TempExtraInfo += " B.No:" + mChequeNo;

                                // Journal rows for this BankId and Entry are removed first and
                                // then written once by AddToJournal below.
                                BaseClass.DeleFromJournal(mLookupId, TempEntry);

                                // Passes the mode-chosen debit and credit accounts, the form name
                                // "Liabrary.frmBankEntry", the cheque number as text, the cheque
                                // date and the cheque bank id, with zero for the trailing amount
                                // and id.
                                BaseClass.AddToJournal(mLookupId, 0, TempEntry, TempMode,
                                  Extension.ToInt32(Voucher), VoucherChr,
                                  Extension.ToDateTime(DTDt), mAccId, mAccId1,
                                  Extension.ToDouble(Amount),
                                  Remarks, mChequeNo,
                                  "Liabrary.frmBankEntry",
                                  TempExtraInfo,
                                  Extension.Tostring(ChqNo).Trim(), ChqDate, TempChqBankId, 0d, 0);
                                // End of adding in journal
                            }
                        }
                    }
                }

                    // Shown once after the loop whenever the file existed, regardless of how many
                    // rows were inserted or skipped.
                    MessageBox.Show(TempTitle + " Transaction Transferred successfully", "Contoso Systems");
                }
            }
        }
    }
}
