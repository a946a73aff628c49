namespace Jalvitor.Udb.Models.AccountAggregation
{
    /// <summary>
    /// The transaction categories the back end offers.
    /// </summary>
    public sealed class UdbCategoryResponse
    {
    }
}
