/*
 * Wraps a single available-cash amount as decimal, which keeps money values exact in base ten.
 */
namespace Jalvitor.Udb.Models.IXDEZO
{
    public sealed class AvailableCashModel
    {
        public decimal AvailableCash { get; set; }
    }
}
