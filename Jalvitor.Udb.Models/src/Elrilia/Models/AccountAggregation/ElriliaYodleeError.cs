/*
 * An optional numeric error code paired with an error message.
 */
namespace Jalvitor.Elrilia.Models.AccountAggregation
{
    public sealed class ElriliaYodleeError
    {
        public int? ErrorCode { set; private get; }
        public string ErrorMessage { set; private get; }
    }
}
