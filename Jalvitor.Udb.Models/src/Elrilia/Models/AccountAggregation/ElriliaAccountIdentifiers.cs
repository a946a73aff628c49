/*
 * Pairs an account's aggregated string id with an int external id.
 */
namespace Jalvitor.Elrilia.Models.AccountAggregation
{
    public sealed class ElriliaAccountIdentifiers
    {
        public string AggregatedAccntId { set; private get; }
        public int ExternalAccntId { set; private get; }
    }
}
