/*
 * Holds the click handlers for the main MDI window's tool, report and transaction menus. Most
 * handlers call BaseClass.OpenChildForm with this window as parent, the child form's class named
 * as a namespace-qualified string, an optional code string, an optional argument array and a key
 * string. A few handlers open an external web page through Process.Start instead of a child form.
 * One handler builds a query against the database named in GlobalVars.gCurDatabase and shows the
 * result in a modal selection list. Dispose releases the designer components before the base form
 * is torn down.
 */
using Liabrary;
using System;
using System.Windows.Forms;
namespace Strong
{
	public partial class frmMDI : Form
	{
		private void mnuRecNotInLdgr_Click(object sender, EventArgs e)
		{
			// Lists sale, purchase and bank entries that have no matching JournalMst row. Each
			// block left-joins JournalMst on both record id and code, and keeps rows where
			// isnull(JournalMst.RecordId,0) is 0, meaning the join found nothing. AccMst is joined
			// twice, once for the party and once aliased as BookMst for the book account. Sales
			// skip code OPEN, and purchases skip SOPN and OPEN. Bank rows use Mode as their code.
			// The invoice column joins the number with its character suffix, so InvNo 15 with
			// InvChr 'A' gives "15A", while a purchase InvNo is used as it stands.
			frmSelectionList frmSelectionList = new frmSelectionList("Select ltrim(convert(varchar,SaleMst.InvNo)) +  ltrim(isnull(InvChr,'')) InvNoChr, isnull(AccMst.AccName,'') AccName,isnull(BookMst.AccName,'') BookName,isnull(SaleMst.NetAmt,0) Amount, isnull(SaleMst.Code,'') Code from " + GlobalVars.gCurDatabase + ".dbo.SaleMst left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = SaleMst.AccId left join " + GlobalVars.gCurDatabase + ".dbo.AccMst BookMst on BookMst.AccId = SaleMst.BookId left join " + GlobalVars.gCurDatabase + ".dbo.JournalMst on JournalMst.RecordId = SaleMst.SaleId                                                         And JournalMst.Code = SaleMst.Code Where isnull(SaleMst.Code,'') Not In('OPEN') and isnull(JournalMst.RecordId,0) = 0  Union All Select isnull(PurcMst.InvNo,'') InvNoChr, isnull(AccMst.AccName,'') AccName,isnull(BookMst.AccName,'') BookName,isnull(PurcMst.NetAmt,0) Amount, isnull(PurcMst.Code,'') Code from " + GlobalVars.gCurDatabase + ".dbo.PurcMst left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = PurcMst.AccId left join " + GlobalVars.gCurDatabase + ".dbo.AccMst BookMst on BookMst.AccId = PurcMst.BookId left join " + GlobalVars.gCurDatabase + ".dbo.JournalMst on JournalMst.RecordId = PurcMst.PurcId                                                         And JournalMst.Code = PurcMst.Code Where isnull(PurcMst.Code,'') Not In('SOPN') and isnull(PurcMst.Code,'') Not In('OPEN') and isnull(JournalMst.RecordId,0) = 0  Union All Select ltrim(convert(varchar,BankMst.Voucher)) +  ltrim(isnull(VoucherChr,'')) InvNoChr, isnull(AccMst.AccName,'') AccName,isnull(BookMst.AccName,'') BookName,isnull(BankMst.Amount,0) Amount, isnull(BankMst.Mode,'') Code from " + GlobalVars.gCurDatabase + ".dbo.BankMst left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = BankMst.AccId left join " + GlobalVars.gCurDatabase + ".dbo.AccMst BookMst on BookMst.AccId = BankMst.BookId left join " + GlobalVars.gCurDatabase + ".dbo.JournalMst on JournalMst.RecordId = BankMst.BankId                                                         And JournalMst.Code = BankMst.Mode where isnull(JournalMst.RecordId,0) = 0 ", base.Name, "JLIST", base.Name);
			// ShowDialog blocks this handler until the list is closed, and nothing is read back
			// from the list here.
			frmSelectionList.ShowDialog();
		}
		private void RepLedgerMonthAllSummary_Click(object sender, EventArgs e)
		{
			BaseClass.OpenChildForm(this, "Liabrary.RepLedgerMonthSummParty", null, null, "RepLedgerMonthAllSummary");
		}
		private void RepSaleInvRegNormal_Click(object sender, EventArgs e)
		{
			BaseClass.OpenChildForm(this, "Reports.RepSaleBillNormal", null, null, "RepSaleInvRegNormal");
		}
		private void RepPurcInvRegNormal_Click(object sender, EventArgs e)
		{
			BaseClass.OpenChildForm(this, "Reports.RepPurcBillNormal", null, null, "RepPurcInvRegNormal");
		}
		private void mnuWhatsAppSetup_Click(object sender, EventArgs e)
		{
			BaseClass.OpenChildForm(this, "Liabrary.frmWAProAPI", null, null, "mnuWhatsAppSetup");
		}
		private void mnuRestMasters_Click(object sender, EventArgs e)
		{
		}
		private void mnuUserComplainBox_Click(object sender, EventArgs e)
		{
			BaseClass.OpenChildForm(this, "Liabrary.frmComplainBox", null, null, "mnuUserComplainBox");
		}
		private void mnuSoftwareUpdate_Click_1(object sender, EventArgs e)
		{
			BaseClass.OpenChildForm(this, "Liabrary.frmUpdateSoftware", null, null, "mnuSoftwareUpdate");
		}
		private void mnuEstimateProdMst_Click(object sender, EventArgs e)
		{
			// The third argument hands a code string to the opened form. Handlers that pass null
			// there open their form without a code.
			BaseClass.OpenChildForm(this, "Transaction.frmEstimateProdMst", "EROD", null, "mnuEstimateProdMst");
		}
		private void mnuEwayBillErrorList_Click(object sender, EventArgs e)
		{
			// This and the next three handlers do not open a child form. They pass a fixed web
			// address to Process.Start, so the page opens outside the application and the MDI
			// window gets nothing back.
			System.Diagnostics.Process.Start("https://docs.ewaybillgst.gov.in/apidocs/api-error-codes-list.html");
		}
		private void mnuEInvoiceErrorList_Click(object sender, EventArgs e)
		{
			System.Diagnostics.Process.Start("https://einvoice1.gst.gov.in/Others/ResolutionErrors");
		}
		private void mnuSerachDistance_Click(object sender, EventArgs e)
		{
			System.Diagnostics.Process.Start("https://einvoice1.gst.gov.in/Others/GetPinCodeDistance");
		}
		private void mnuwebsitelink_Click(object sender, EventArgs e)
		{
			System.Diagnostics.Process.Start("https://vendor-website.example/");
		}
		private void mnuWelvazaFundTransfer_Click(object sender, EventArgs e)
		{
			BaseClass.OpenChildForm(this, "Transaction.frmWelvazaFundTransfer", null, null, "mnuWelvazaFundTransfer");
		}
		private void mnuPurcOrdOpen_Click(object sender, EventArgs e)
		{
			BaseClass.OpenChildForm(this, "Transaction.frmPurcOrdMst", "GOPN", null, "mnuPurcOrdOpen");
		}
		private void mnuhelpvideo_Click_1(object sender, EventArgs e)
		{
			BaseClass.OpenChildForm(this, "Liabrary.frmVideoHelp", null, null, "mnuhelpvideo");
		}
		private void mnuWhatsappPromotion_Click(object sender, EventArgs e)
		{
			BaseClass.OpenChildForm(this, "Liabrary.frmWAProPromoMsg", null, null, "mnuWhatsappPromotion");
		}
		private void RepAuditTrail_Click(object sender, EventArgs e)
		{
			BaseClass.OpenChildForm(this, "Reports.RepHistoryData", null, null, "RepAuditTrail");
		}
		private void mnuDataTransferOnMobile_Click(object sender, EventArgs e)
		{
			BaseClass.OpenChildForm(this, "Liabrary.frmTransferMobileAppData", null, null, "mnudataTransferToNextYear");
		}
		private void RepItemDateWiseEntryStk_Click(object sender, EventArgs e)
		{
			BaseClass.OpenChildForm(this, "Reports.RepItemDateWiseEntryStk", null, null, "RepItemDateWiseEntryStk");
		}
		private void RepEstiProdReg_Click(object sender, EventArgs e)
		{
			BaseClass.OpenChildForm(this, "Reports.RepEstiProdReg", null, null, "RepEstiProdReg");
		}
		private void RepEstiProdDet_Click(object sender, EventArgs e)
		{
			BaseClass.OpenChildForm(this, "Reports.RepEstiProdDet", null, null, "RepEstiProdDet");
		}
		private void mnuSaleInquiry_Click_1(object sender, EventArgs e)
		{
			// The inquiry forms are opened with their own code, SINQ here and PINQ for purchases.
			// The matching report handlers below pass null for the code instead.
			BaseClass.OpenChildForm(this, "Transaction.frmSaleInquiryMst", "SINQ", null, "mnuSaleInquiry");
		}
		private void mnuPurcInquiry_Click(object sender, EventArgs e)
		{
			BaseClass.OpenChildForm(this, "Transaction.frmPurcInquiryMst", "PINQ", null, "mnuPurcInquiry");
		}
		private void RepSaleInqReg_Click(object sender, EventArgs e)
		{
			BaseClass.OpenChildForm(this, "Reports.RepSaleInquiry", null, null, "RepSaleInquiry");
		}
		private void RepSaleInqDet_Click(object sender, EventArgs e)
		{
			BaseClass.OpenChildForm(this, "Reports.RepSaleInquiryDet", null, null, "RepSaleInquiryDet");
		}
		private void RepPurcInqReg_Click(object sender, EventArgs e)
		{
			BaseClass.OpenChildForm(this, "Reports.RepPurcInquiry", null, null, "RepSaleInquiry");
		}
		private void RepPurcInqDet_Click(object sender, EventArgs e)
		{
			BaseClass.OpenChildForm(this, "Reports.RepPurcInquiryDet", null, null, "RepSaleInquiryDet");
		}
		private void MnuCostandProject_Click(object sender, EventArgs e)
		{
			BaseClass.OpenChildForm(this, "Liabrary.frmCostProMst", null, null, "MnuProcess");
		}
		private void mnuCaratEntry_Click(object sender, EventArgs e)
		{
			BaseClass.OpenChildForm(this, "Liabrary.frmCaratMst", null, null, "mnuCarat");
		}
		private void mnuCaratReport_Click(object sender, EventArgs e)
		{
			BaseClass.OpenChildForm(this, "Liabrary.RepCarat", null, null, "RepCarat");
		}
		private void mnuProduction_Click(object sender, EventArgs e)
		{
		}
		private void mnuAMCRenewalBox_Click(object sender, EventArgs e)
		{
			BaseClass.OpenChildForm(this, "Liabrary.frmAmcRenewal", null, null, "mnuAMCRenewalBox");
		}
		private void MnuTools_Click(object sender, EventArgs e)
		{
		}
		private void mnuSalesmanChannel_Click(object sender, EventArgs e)
		{
			BaseClass.OpenChildForm(this, "Liabrary.frmSalesChannelMst", "SACH", null, "mnuSalesmanChannel");
		}
		private void mnuCategoryMaster_Click(object sender, EventArgs e)
		{
			BaseClass.OpenChildForm(this, "Liabrary.frmCategoryMst", null, null, "mnuCategoryMaster");
		}
		private void othersToolStripMenuItem_Click(object sender, EventArgs e)
		{
		}
		private void mnuDistDataTransOnMobile_Click(object sender, EventArgs e)
		{
			BaseClass.OpenChildForm(this, "Liabrary.frmTransferDistributorAppData", null, null, "mnuDistDataTransOnMobile");
		}
		private void mnuSaleRetailerOrd_Click(object sender, EventArgs e)
		{
			// The variable named sql holds only a code string. It goes in the same slot the other
			// handlers use for codes, and the one-element array carries "SALE" as an extra
			// argument to the opened form.
			string sql = "DRSL";
			object[] array = new object[1];
			array[0] = "SALE";
			BaseClass.OpenChildForm(this, "Transaction.frmSaleRetailerOrdMst", sql, array, "mnuSaleRetailerOrd");
		}
		private void RepSaleIRetailerOrd_Click(object sender, EventArgs e)
		{
			BaseClass.OpenChildForm(this, "Reports.RepDistributorSalesSumm", null, null, "RepSaleInvDet");
		}
		private void mnuPackgSale_Click(object sender, EventArgs e)
		{
			// This follows the same pattern as the retailer order handler: a code string plus a
			// single "SALE" argument, passed on to the packing sale form.
			string sql = "PKLS";
			object[] array = new object[1];
			array[0] = "SALE";
			BaseClass.OpenChildForm(this, "Transaction.frmPackingSaleMst", sql, array, "mnuPackgSale");
		}
		protected override void Dispose(bool disposing)
		{
			// Components are disposed only when disposing is true, meaning the form is being
			// disposed explicitly rather than finalized. The null check covers a form whose
			// designer created no components container.
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			// Called last so the base Form still releases its window handle and controls after
			// this form's own resources are gone.
			base.Dispose(disposing);
		}
	}
}
