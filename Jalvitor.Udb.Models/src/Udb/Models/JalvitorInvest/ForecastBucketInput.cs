namespace Jalvitor.Udb.Models.JalvitorInvest
{
    /// <summary>
    /// An end of the range of inputs a forecast bucket covers.
    /// </summary>
    public sealed class ForecastBucketInput
    {
        public decimal InputValue { get; set; }
    }
}
