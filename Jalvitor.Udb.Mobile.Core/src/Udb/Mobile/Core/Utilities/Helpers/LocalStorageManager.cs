using System;
using System.Threading.Tasks;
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

        public event EventHandler SecondaryCacheChanged;

        public bool IsActive { get; set; }

        /// <summary>A storage manager of its own, with the container's services.</summary>
        public LocalStorageManager() : this(AppContainer.Instance.Resolve<IErrorService>(), AppContainer.Instance.Resolve<ICacheService>()) { }

        public LocalStorageManager(IErrorService errorService, ICacheService cacheService)
            : base(errorService)
        {
            _cacheService = cacheService;
        }

        /// <summary>
        /// Waits for the cache, which answers from memory.
        /// </summary>
        public T Get<T>(string key)
            => _cacheService.GetAsync<T>(key).GetAwaiter().GetResult();

        /// <summary>
        /// Like Get, but a value that cannot be read reports to the error service and reads as the
        /// default instead of throwing.
        /// </summary>
        public T TryGetValue<T>(string key)
        {
            try
            {
                return Get<T>(key);
            }
            catch (Exception exception)
            {
                _errorService.TrackError(exception, false, $"Local storage value {key} could not be read");
                return default(T);
            }
        }

        /// <summary>
        /// The stored value; a key that holds none is given defaultValue, which is returned.
        /// </summary>
        public T GetPreference<T>(string key, T defaultValue)
            => _cacheService.GetAsync<T>(key, () => Task.FromResult(defaultValue)).GetAwaiter().GetResult();

        public Task<T> GetAsync<T>(string key)
            => _cacheService.GetAsync<T>(key);

        public Task<T> GetItemAsync<T>(string key)
            => _cacheService.GetAsync<T>(key);

        public Task SetAsync<T>(string key, T value)
            => _cacheService.SetAsync(key, value);

        public Task DeleteAsync(string key)
            => _cacheService.RemoveAsync(key);

        public Task SaveLastKnownStepAsync<T>(Guid applicationId, T step)
            => SetAsync(LastKnownStepKey + applicationId, step);

        public Task DeleteLastKnownStepAsync(Guid applicationId)
            => DeleteAsync(LastKnownStepKey + applicationId);

        private const string LastKnownStepKey = "LastKnownStep";
    }
}
