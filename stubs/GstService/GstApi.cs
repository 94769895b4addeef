// Stand-in for the GST e-invoice (IRN), e-way bill and GSTIN look-up web service. That service can't be reached here,
// so every request is answered "service not available" and nothing is generated.
using System.Collections.Generic;

namespace GstService
{
    /// <summary>The service's answer: IsSuccess false with the reason in ErrorMessage.</summary>
    public class GstResponse
    {
        public bool IsSuccess { get; set; }
        public string ErrorMessage { get; set; }
        public string AuthToken { get; set; }
        public Dictionary<string, object> Data { get; set; }
    }

    public static class GstApi
    {
        const string cNotAvailable = "GST e-invoice / e-way bill service not available.";

        static GstResponse NotAvailable()
        {
            return new GstResponse { IsSuccess = false, ErrorMessage = cNotAvailable };
        }

        /// <summary>Log-in to the e-invoice (IRN) service for the company's GSTIN.</summary>
        public static GstResponse GetEInvoiceAuthToken(string cGstin)
        {
            return NotAvailable();
        }

        /// <summary>Log-in to the e-way bill service for the company's GSTIN.</summary>
        public static GstResponse GetEWayBillAuthToken(string cGstin)
        {
            return NotAvailable();
        }

        /// <summary>Public details of a GSTIN.</summary>
        public static GstResponse GetGstinDetail(string cGstin, string cSearchGstin)
        {
            return NotAvailable();
        }
    }
}
