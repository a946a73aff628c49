namespace Jalvitor.Udb.Models.AccountAggregation
{
    /// <summary>
    /// The request that adds the accounts chosen in FastLink in one call.
    /// </summary>
    public sealed class UdbAddBulk
    {
        public Jalvitor.Elrilia.Models.AccountAggregation.Enums.FastlinkFlow FastlinkFlow { get; set; }
    }
}
