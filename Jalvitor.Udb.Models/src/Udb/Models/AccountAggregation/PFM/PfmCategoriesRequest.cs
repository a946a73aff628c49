namespace Jalvitor.Udb.Models.AccountAggregation.PFM
{
    /// <summary>The PFM categories asked for (all of them).</summary>
    public sealed class PfmCategoriesRequest
    {
    }
}
