namespace Jalvitor.Udb.Models.AccountAggregation
{
    /// <summary>
    /// The institutions the aggregation back end finds for a searched bank name.
    /// </summary>
    public sealed class UdbBankSearchResponse
    {
        public System.Collections.Generic.List<Jalvitor.Elrilia.Models.AccountAggregation.ElriliaBankInstitution> UdbBankInstitution { get; set; } = new System.Collections.Generic.List<Jalvitor.Elrilia.Models.AccountAggregation.ElriliaBankInstitution>();
    }
}
