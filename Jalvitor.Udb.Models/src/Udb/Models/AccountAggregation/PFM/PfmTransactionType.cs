namespace Jalvitor.Udb.Models.AccountAggregation.PFM
{
    /// <summary>
    /// The kind of PFM transactions a list is filtered to; NotDefined filters none out.
    /// </summary>
    public enum PfmTransactionType
    {
        NotDefined
    }
}
