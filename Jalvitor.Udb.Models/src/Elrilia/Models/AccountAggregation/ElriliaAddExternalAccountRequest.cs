/*
 * Bundles one bank sign-in request with the single aggregated account it adds.
 */
namespace Jalvitor.Elrilia.Models.AccountAggregation
{
    public sealed class ElriliaAddExternalAccountRequest
    {
        public ElriliaBankAuthRequest BankAuthRequest { set; private get; }
        public ElriliaAggregatedAccount Account { set; private get; }
    }
}
