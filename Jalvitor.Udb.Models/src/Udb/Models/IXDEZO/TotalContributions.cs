namespace Jalvitor.Udb.Models.IXDEZO
{
    public sealed class TotalContributions
    {
        /// <summary>What the account holds of the year's contributions, and all the user contributed that year.</summary>
        public decimal ContributionAmount { get; set; }
        public decimal TotalContributedAmount { get; set; }
        /// <summary>The year the totals are of (as ContributionYear.Value gives it), and all contributed that year.</summary>
        public string ContributionYear { get; set; }
        [Newtonsoft.Json.JsonIgnore] public decimal Amount => TotalContributedAmount;
    }
}
