/*
 * Logout input: current location and a browser flag, false unless set.
 */
namespace Jalvitor.Financial.Portal.Api.Core.Areas.Udb.Domain.ViewModels;

public sealed class UdbLogoutRequestVm
{
    public string CurrentLocation { get; set; }

    public bool IsWebBrowser { get; set; } = false;
}
