using Jalvitor.Udb.Models.Accounts;

namespace Jalvitor.Udb.Models.AccountAggregation.PFM
{
    /// <summary>
    /// Points at one account by its source plus id, since an id alone may repeat across sources.
    /// </summary>
    public sealed class UdbReferenceAccount
    {
        public UdbAccountSource AccountSource { get; set; }
        public long AccountId { get; set; }
    }
}
