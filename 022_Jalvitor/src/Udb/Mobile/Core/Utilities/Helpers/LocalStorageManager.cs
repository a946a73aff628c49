using Jalvitor.Udb.Mobile.Core.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;

namespace Jalvitor.Udb.Mobile.Core.Utilities.Helpers
{
    /// <summary>
    /// Reaches storage through the injected ICacheService.
    /// </summary>
    public sealed class LocalStorageManager : BaseHelper, ILocalStorageManager
    {
        private readonly ICacheService _cacheService;
    }
}
