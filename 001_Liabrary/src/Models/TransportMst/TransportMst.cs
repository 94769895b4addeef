/*
 * Carries one TransportMst row between TransportMstService and its data layer. TransportId is the
 * only non-nullable value; contact fields such as MobNo, WhatsAppNo, eMail and GSTNo are free text
 * with no format checks.
 */
using System;

namespace Liabrary.Models.TransportMst
{
    /// <summary>
    /// A transport row of TransportMst; one property per column that ProjectClass.GetTables declares.
    /// </summary>
    public class TransportMst
    {
        public int TransportId { get; set; }
        public string TransportName { get; set; }
        public string MobNo { get; set; }
        public string WhatsAppNo { get; set; }
        public string eMail { get; set; }
        public string GSTNo { get; set; }
        public string ModeofTrans { get; set; }
        public string TransAddress { get; set; }
        public int? CrtBy { get; set; }
        public DateTime? CrtDate { get; set; }
        public int? MdfBy { get; set; }
        public DateTime? MdfDate { get; set; }
        public string IsPrint { get; set; }
    }
}
