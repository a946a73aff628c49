using System.Reactive.Linq;
using System.Reactive.Threading.Tasks;
using Akavache;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Newtonsoft.Json;

namespace Jalvitor.Udb.Mobile.Core.Services.General
{
    /// <summary>
    /// Only the error service is assigned by the constructor. The other fields keep their default
    /// values.
    /// </summary>
    public sealed class CacheService : ICacheService
    {
        private string? _currentUserId;
        private readonly JsonSerializerSettings _jsonSerializerSettings;
        private readonly string[] _nonUserSpecificCacheKeys;
        private readonly IErrorService _errorService;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public CacheService(IErrorService errorService)
        {
            _errorService = errorService;
        }
    }
}
