using Jalvitor.Udb.Mobile.Core.Interfaces.Platform;

namespace Jalvitor.Udb.Mobile.iOS.Services
{
    public sealed partial class SettingsService : ISettingsService
    {
    }
}
