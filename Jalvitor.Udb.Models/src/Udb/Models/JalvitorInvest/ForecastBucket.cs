namespace Jalvitor.Udb.Models.JalvitorInvest
{
    /// <summary>
    /// One bucket of a milestone forecast: the target and median values, the range of inputs the
    /// bucket covers, and the share of simulations that matched it.
    /// </summary>
    public sealed class ForecastBucket
    {
        public ForecastBucketValue TargetValue { get; set; }
        public ForecastBucketValue MedianValue { get; set; }
        public ForecastBucketInput MinValue { get; set; }
        public ForecastBucketInput MaxValue { get; set; }
        public decimal PercentMatched { get; set; }
    }
}
