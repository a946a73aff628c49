/*
 * One point of a balance series: the decimal value on a given date.
 */
namespace Jalvitor.Udb.Models.IXDEZO
{
    public sealed class BalanceInterval
    {
        public System.DateTime Date { get; set; }

        public decimal Value { get; set; }
    }
}
