namespace Jalvitor.Udb.Mobile.Core.Models.Response
{
    /// <summary>
    /// The accounts' call to action (an agreement to sign): the flow whose properties <c>IResourceManager.SetFlowPropertyFor</c> keeps.
    /// </summary>
    public sealed class AccountsCTAResponse
    {
    }
}
