namespace Jalvitor.Udb.Models.IXDEZO
{
    public sealed class TotalContributions
    {
        /// <summary>What the account holds of the year's contributions, and all the user contributed that year.</summary>
        public decimal ContributionAmount { get; set; }
        public decimal TotalContributedAmount { get; set; }
    }
}
