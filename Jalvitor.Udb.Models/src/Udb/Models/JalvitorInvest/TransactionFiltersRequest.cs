namespace Jalvitor.Udb.Models.JalvitorInvest
{
    /// <summary>
    /// The filters of an investment transactions listing (posted as is; no member is set by the client).
    /// </summary>
    public sealed class TransactionFiltersRequest
    {
    }
}
