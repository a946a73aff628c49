namespace Jalvitor.Udb.Models.AccountAggregation
{
    /// <summary>
    /// Asks for the FastLink connection of one flow.
    /// </summary>
    public sealed class UdbConnectionInfoRequest
    {
        public Jalvitor.Elrilia.Models.AccountAggregation.Enums.FastlinkFlow FastlinkFlow { get; set; }
    }
}
