using Jalvitor.Udb.Mobile.Core.Models.Requests;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;

namespace Jalvitor.Udb.Mobile.Core.Models
{
    /// <summary>
    /// The quick link (home-screen shortcut) the app was opened with, and its request.
    /// </summary>
    public sealed class DeviceInformation
    {
        public QuickLinkType QuickLinkType { get; set; }

        public QuickLinkInfoRequest QuickLinkInfo { get; set; }
    }
}
