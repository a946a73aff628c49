namespace Jalvitor.Udb.Mobile.Core.Models.ManagedPortfolio
{
    public sealed partial class PastPerformanceForAccountsParameters
    {
        /// <summary>
        /// How many units of the time range the query covers.
        /// </summary>
        public int Amount { get; set; }
    }
}
