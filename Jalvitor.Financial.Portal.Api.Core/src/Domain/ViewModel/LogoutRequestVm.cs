/*
 * Logout input: the caller's current location and a web-browser flag.
 */
namespace Jalvitor.Financial.Portal.Api.Core.Domain.ViewModel;

public sealed class LogoutRequestVm
{
    public string CurrentLocation { get; set; }
    public bool IsWebBrowser { get; set; }
}
