/*
 * Gives a forced logout the client's location and browser flag.
 */
namespace Jalvitor.Udb.Login.Core.Models.Authentication.Request;

public sealed class ForcedLogoutRequest
{
    public string CurrentLocation { get; set; }

    public bool IsWebBrowser { get; set; }
}
