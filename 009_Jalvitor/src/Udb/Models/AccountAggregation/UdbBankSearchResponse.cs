namespace Jalvitor.Udb.Models.AccountAggregation
{
    /// <summary>
    /// The institutions the aggregation back end finds for a searched bank name.
    /// </summary>
    public sealed class UdbBankSearchResponse
    {
    }
}
