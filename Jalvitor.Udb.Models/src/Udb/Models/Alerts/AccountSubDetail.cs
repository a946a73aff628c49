namespace Jalvitor.Udb.Models.Alerts
{
    /// <summary>
    /// The account detail an alert is on: the sub-detail number, the account detail number, and
    /// the related CUSIP or check number.
    /// </summary>
    public sealed class AccountSubDetail
    {
        public string SubDetailNumber { get; set; }
        public string AccountDetailNumber { get; set; }
        public string RelatedCusipOrCheckNumber { get; set; }
    }
}
