/*
 * Groups a series of dated balance points with its all-time difference and percentage and a Delta
 * enum value.
 */
namespace Jalvitor.Udb.Models.IXDEZO
{
    public sealed class BalanceIntervals
    {
        public decimal DifferenceAllTime { get; set; }

        public decimal PercentageAllTime { get; set; }

        public Jalvitor.Udb.Models.IXDEZO.BalanceInterval[] List { get; set; }

        public Jalvitor.Udb.Models.IXDEZO.Enums.Delta Delta { get; set; }
    }
}
