using System;
namespace Jalvitor.Udb.Models.Transfers
{
    public sealed class ContributionYear
    {
        public int Id { get; set; }
        public int Year { get; set; }
        /// <summary>
        /// Nothing here checks that StartDate precedes EndDate or matches Year.
        /// </summary>
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
        public int MaxAmountMinor50 { get; set; }
        public int MaxAmountOlderThan50 { get; set; }
    }
}
