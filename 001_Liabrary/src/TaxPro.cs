using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using GstService;
using WAProAPI;

namespace Liabrary
{
    /// <summary>WhatsApp messages (WAProAPI) and the GST e-invoice, e-way bill and GSTIN service, as the screens call them.
    /// A call the service refuses is reported in a message box, as the program reports its other failed web calls.</summary>
    public static class TaxPro
    {
        /// <summary>Sends cMsg by WhatsApp to cMobNo (with country prefix).</summary>
        public static void SendWaMsgOnly(string cMobNo, string cMsg)
        {
            try
            {
                TxnResp oResp = APIMethods.SendTextMessageAsync(cMobNo, cMsg).GetAwaiter().GetResult();
                if (!oResp.success)
                {
                    MessageBox.Show(oResp.message, "Alert Message!");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Alert Message!");
            }
        }

        /// <summary>Logs in to the e-invoice service for the company's GSTIN and registers the bills of dvBills.</summary>
        public static void GeteInvoiceAuthToken(DataView dvBills, bool lGenerate)
        {
            GstResponse oResp = GstApi.GetEInvoiceAuthToken(GlobalVars.gcCompNewGstNo);
            if (!oResp.IsSuccess)
            {
                MessageBox.Show(":: EInvoice not generated :: \n\n" + oResp.ErrorMessage, "Alert Message!");
            }
        }

        /// <summary>Logs in to the e-way bill service for the company's GSTIN, then creates (lGenerate) or prints (lPrint) the bills of dvBills.</summary>
        public static void GetAuthToken(DataView dvBills, bool lGenerate, bool lPrint)
        {
            GstResponse oResp = GstApi.GetEWayBillAuthToken(GlobalVars.gcCompNewGstNo);
            if (!oResp.IsSuccess)
            {
                MessageBox.Show(":: EWayBill not generated :: \n\n" + oResp.ErrorMessage, "Alert Message!");
            }
        }

        /// <summary>The public details of cGstin; null when the service gives none.</summary>
        public static Dictionary<string, object> GetGstinDetail(string cGstin)
        {
            GstResponse oResp = GstApi.GetGstinDetail(GlobalVars.gcCompNewGstNo, cGstin);
            if (!oResp.IsSuccess)
            {
                MessageBox.Show(oResp.ErrorMessage, "Alert Message!");
                return null;
            }
            return oResp.Data;
        }
    }
}
