namespace Jalvitor.Udb.Models.JalvitorInvest
{
    /// <summary>
    /// A value of a forecast bucket.
    /// </summary>
    public sealed class ForecastBucketValue
    {
        public decimal Value { get; set; }
    }
}
