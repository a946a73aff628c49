namespace Jalvitor.Udb.Mobile.Core.Models.Requests
{
    /// <summary>
    /// The request a quick link's reset flow fills as the user goes through it.
    /// </summary>
    public sealed class QuickLinkInfoRequest
    {
    }
}
