namespace Jalvitor.Udb.Models.AccountAggregation
{
    /// <summary>
    /// The transaction categories the back end offers.
    /// </summary>
    public sealed class UdbCategoryResponse
    {
        /// <summary>
        /// Each category, its group as its parent.
        /// </summary>
        public System.Collections.Generic.IEnumerable<PFM.PfmCategory> Categories { get; set; }
    }
}
