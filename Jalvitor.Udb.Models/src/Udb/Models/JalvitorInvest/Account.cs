using System;
namespace Jalvitor.Udb.Models.JalvitorInvest
{
    public sealed partial class Account
    {
        /// <summary>
        /// Null where no annual limit applies; the year contribution figures are nullable likewise.
        /// </summary>
        public decimal? AnnualDepositLimit { get; set; }
        public decimal AutoDeposit { get; set; }
        public string AccountNumber { get; set; }
        public DateTime? OpenDate { get; set; }
        public int Status { get; set; }
        public string Type { get; set; }
        public string Name { get; set; }
        public decimal AccountValue { get; set; }
        public decimal? CurrentYearContributions { get; set; }
        public decimal? PreviousYearContributions { get; set; }
        /// <summary>
        /// Links the account to the milestone it funds; an unset value is Guid.Empty, not null.
        /// </summary>
        public Guid MilestoneId { get; set; }
        public string MilestoneName { get; set; }
        public DateTime CreatedAt { get; set; }
        /// <summary>The account's and its client's ids at the portfolio manager (the forecasts take them).</summary>
        public long PiId { get; set; }
        public long ClientPiId { get; set; }
        /// <summary>True where the account forecasts on the alpha model.</summary>
        public bool? IsOldPATEnabled { get; set; }
        public AccountFeatures AccountFeatures { get; set; }
    }
}
