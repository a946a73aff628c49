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
        /// <summary>
        /// The day contributions to this year count from (its StartDate).
        /// </summary>
        [Newtonsoft.Json.JsonIgnore] public DateTime ContributionDate => StartDate;
        /// <summary>The year as the contribution year sheet lists and matches it.</summary>
        [Newtonsoft.Json.JsonIgnore] public string Value => Year.ToString();
        public int MaxAmountMinor50 { get; set; }
        public int MaxAmountOlderThan50 { get; set; }
    }
}
