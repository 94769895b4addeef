/*
 * Maps one ChqBankMst row, the cheque bank that BankMst.ChqBankId refers to by ChqBankId. Its
 * address is one free-text field plus nullable area, city, state and country ids, any of which may
 * be left unset.
 */
using System;

namespace Liabrary.Models.ChqBankMst
{
    /// <summary>
    /// A cheque bank row of ChqBankMst; one property per column that ProjectClass.GetTables declares.
    /// </summary>
    public class ChqBankMst
    {
        public int ChqBankId { get; set; }
        public string ChqBankName { get; set; }
        public string BankBranch { get; set; }
        public string IFSCCode { get; set; }
        public string MobNo { get; set; }
        public string Address { get; set; }
        public int? AreaId { get; set; }
        public int? CityId { get; set; }
        public int? StateId { get; set; }
        public int? CountryId { get; set; }
        public int? CrtBy { get; set; }
        public DateTime? CrtDate { get; set; }
        public int? MdfBy { get; set; }
        public DateTime? MdfDate { get; set; }
        public string IsPrint { get; set; }
    }
}
