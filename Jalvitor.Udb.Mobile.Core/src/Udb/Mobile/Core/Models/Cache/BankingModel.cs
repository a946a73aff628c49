namespace Jalvitor.Udb.Mobile.Core.Models.Cache
{
    /// <summary>
    /// The bank's banking values kept in the cache: the cash sweep program's rate and its matrix.
    /// </summary>
    public sealed class BankingModel
    {
        public decimal SweepingRate { get; set; }
        public SweepMatrix SweepMatrix { get; set; } = new SweepMatrix();
    }

    /// <summary>
    /// The cash sweep program's closing fee and the range of its minimum sweep.
    /// </summary>
    public sealed class SweepMatrix
    {
        public decimal ClosingFee { get; set; }
        public SweepRange MinimumSweepRange { get; set; } = new SweepRange();
    }

    public sealed class SweepRange
    {
        public decimal Low { get; set; }
        public decimal High { get; set; }
    }
}
