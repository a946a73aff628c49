namespace Jalvitor.Udb.Models.AccountAggregation
{
    /// <summary>
    /// Closes the external-account linking session of a flow.
    /// </summary>
    public sealed class RemoveExternalAccountRequest
    {
        public Jalvitor.Elrilia.Models.AccountAggregation.Enums.FastlinkFlow FastlinkFlow { get; set; }
    }
}
