/*
 * Pairs a decimal amount with a currency string, both named in lower case.
 */
namespace Jalvitor.Udb.Models.AccountAggregation
{
    public sealed class Money
    {
        public decimal amount { get; set; }

        public string currency { get; set; }
    }
}
