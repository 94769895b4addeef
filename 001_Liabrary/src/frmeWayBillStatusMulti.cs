/*
 * On load it picks the return or sale master table from the document code. It then queries that
 * book's documents in the number range, joins them to their accounts, and binds the result to the
 * grid. Generate Excel writes that same table, and the button is disabled when the query returns
 * no rows.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Windows.Forms;
using OfficeOpenXml;

namespace Liabrary
{
    /// <summary>
    /// The Excel route of e-way bills: lists the documents of one book and number range (sales, or purchase returns for the
    /// return codes) with party, GST number, amounts and any e-way bill number already given, and saves the list as an
    /// Excel workbook the user names, for the e-way bill portal's bulk upload.
    /// </summary>
    public class frmeWayBillStatusMulti : BaseForm
    {
        int nFInvNo;
        int nTInvNo;
        string cInvChr = "";
        int nBookId;
        string FileName = "";
        string IdFieldName = "";
        string Code = "";
        DataTable TblData = new DataTable();

        private DataGridView grdData;
        private Button btnGenerateExcel;
        private Button btnClose;

        public frmeWayBillStatusMulti(int nFINVNO, int nTINVNO, string cINVCHR, int nBOOKID, string FILENAME, string IDFLD, string CODE)
        {
            InitializeComponent();
            nFInvNo = nFINVNO;
            nTInvNo = nTINVNO;
            cInvChr = cINVCHR.Tostring();
            nBookId = nBOOKID;
            FileName = FILENAME.Tostring();
            IdFieldName = IDFLD.Tostring();
            Code = CODE.Tostring();
        }

        /// <summary>The return codes whose documents are purchase returns (as in frmeWayBillStatus).</summary>
        bool IsReturn
        {
            // Any other code, an empty one included, reads sale documents from SaleMst.
            get { return Code == "GRTN" || Code == "PRTN" || Code == "YRTN" || Code == "BRTN" || Code == "DRNT" || Code == "FRTN"; }
        }

        private void frmeWayBillStatusMulti_Load(object sender, EventArgs e)
        {
            // Both tables are aliased to the same output names (DocNo, DocChr, DocDate and so on),
            // so the grid and workbook keep one layout either way; returns have no series letter
            // and get DocChr ''.
            string cMst = IsReturn ? "PurcRtnMst" : "SaleMst";
            string cNo = IsReturn ? "SerialNo" : "InvNo";
            string cDate = IsReturn ? "SerialDt" : "InvDt";
            // A null document number counts as 0, so it is listed only when the range starts at 0;
            // rows come in number order.
            string sql = "Select isnull(M." + cNo + ",0) DocNo, " + (IsReturn ? "''" : "isnull(M.InvChr,'')") + " DocChr, M." + cDate + " DocDate," +
                " isnull(AccMst.AccName,'') AccName, isnull(AccMst.NewGstNo,'') GstNo, isnull(M.TaxType,'') TaxType," +
                " isnull(M.TAmt,0) TAmt, isnull(M.TSGstAmt,0) SGstAmt, isnull(M.TCGstAmt,0) CGstAmt, isnull(M.TIGstAmt,0) IGstAmt," +
                " isnull(M.NetAmt,0) NetAmt, isnull(M.LrNo,'') LrNo, isnull(M.eBillNo,'') eBillNo" +
                " From " + GlobalVars.gCurDatabase + ".dbo." + cMst + " M" +
                " Left Join " + GlobalVars.gCurDatabase + ".dbo.AccMst AccMst on AccMst.AccId = M.AccId" +
                " Where isnull(M." + cNo + ",0) Between @FNo And @TNo And isnull(M.BookId,0) = @BookId And isnull(M.Code,'') = @Code" +
                (IsReturn ? "" : " And isnull(M.InvChr,'') = @InvChr") +
                " Order By isnull(M." + cNo + ",0)";
            TblData = new DataTable();
            using (SqlConnection con = new SqlConnection(BaseClass.GetConnectionString(GlobalVars.gCurDatabase)))
            using (SqlCommand cmd = new SqlCommand(sql, con))
            using (SqlDataAdapter da = new SqlDataAdapter(cmd))
            {
                // The range is inclusive at both ends: 101 to 150 lists documents 101 through 150.
                cmd.Parameters.AddWithValue("@FNo", nFInvNo);
                cmd.Parameters.AddWithValue("@TNo", nTInvNo);
                cmd.Parameters.AddWithValue("@BookId", nBookId);
                cmd.Parameters.AddWithValue("@Code", Code);
                // @InvChr is supplied in both cases, but only the sale query refers to it,
                // limiting the list to one series letter.
                cmd.Parameters.AddWithValue("@InvChr", cInvChr);
                da.Fill(TblData);
            }
            grdData.DataSource = TblData;
            btnGenerateExcel.Enabled = TblData.Rows.Count > 0;
        }

        private void btnGenerateExcel_Click(object sender, EventArgs e)
        {
            using (SaveFileDialog dlg = new SaveFileDialog())
            {
                dlg.Filter = "Excel files (*.xlsx)|*.xlsx";
                // A range of 101 to 150 suggests EWayBill_101_150.xlsx.
                dlg.FileName = "EWayBill_" + nFInvNo.ToString() + "_" + nTInvNo.ToString() + ".xlsx";
                if (dlg.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }
                using (ExcelPackage package = new ExcelPackage())
                {
                    ExcelWorksheet sheet = package.Workbook.Worksheets.Add("EWayBill");
                    // Row 1 takes the column names as headers, and the documents start at row 2 in
                    // grid order.
                    sheet.Cells["A1"].LoadFromDataTable(TblData, true);
                    // Column 3 is DocDate, third in the select list, so reordering the query's
                    // fields changes which column gets the date format.
                    sheet.Column(3).Style.Numberformat.Format = "dd/MM/yyyy";
                    // An existing file of that name is removed before SaveAs writes the new
                    // workbook.
                    if (File.Exists(dlg.FileName))
                    {
                        File.Delete(dlg.FileName);
                    }
                    package.SaveAs(new FileInfo(dlg.FileName));
                }
                MessageBox.Show(this, TblData.Rows.Count.ToString() + " documents saved to\n" + dlg.FileName, "e-Way Bill");
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void InitializeComponent()
        {
            this.grdData = new System.Windows.Forms.DataGridView();
            this.btnGenerateExcel = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.grdData)).BeginInit();
            this.SuspendLayout();
            // 
            // grdData
            // 
            this.grdData.AllowUserToAddRows = false;
            this.grdData.AllowUserToDeleteRows = false;
            this.grdData.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.grdData.Location = new System.Drawing.Point(8, 8);
            this.grdData.Name = "grdData";
            this.grdData.ReadOnly = true;
            this.grdData.RowHeadersVisible = false;
            this.grdData.Size = new System.Drawing.Size(784, 380);
            this.grdData.TabIndex = 0;
            // 
            // btnGenerateExcel
            // 
            this.btnGenerateExcel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnGenerateExcel.Location = new System.Drawing.Point(586, 396);
            this.btnGenerateExcel.Name = "btnGenerateExcel";
            this.btnGenerateExcel.Size = new System.Drawing.Size(120, 28);
            this.btnGenerateExcel.TabIndex = 1;
            this.btnGenerateExcel.Text = "&Generate Excel";
            this.btnGenerateExcel.Click += new System.EventHandler(this.btnGenerateExcel_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnClose.Location = new System.Drawing.Point(712, 396);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(80, 28);
            this.btnClose.TabIndex = 2;
            this.btnClose.Text = "&Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmeWayBillStatusMulti
            // 
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(800, 432);
            this.Controls.Add(this.grdData);
            this.Controls.Add(this.btnGenerateExcel);
            this.Controls.Add(this.btnClose);
            this.Name = "frmeWayBillStatusMulti";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "e-Way Bill (Excel)";
            this.Load += new System.EventHandler(this.frmeWayBillStatusMulti_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grdData)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
