using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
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
        public enum CacheExpirationType { Date }

        private string? _currentUserId;
        private readonly JsonSerializerSettings _jsonSerializerSettings;
        private readonly string[] _nonUserSpecificCacheKeys;
        private readonly IErrorService _errorService;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public CacheService(IErrorService errorService)
        {
            _errorService = errorService;
        }

        /// <summary>
        /// Stores the value as JSON in the machine cache; a lifeSpan makes the entry expire after
        /// that time.
        /// </summary>
        public async Task SetAsync<T>(string key, T value, TimeSpan? lifeSpan = null,
            CancellationToken cancellationToken = default(CancellationToken))
        {
            cancellationToken.ThrowIfCancellationRequested();
            var data = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(value, _jsonSerializerSettings));
            DateTimeOffset? expiration = lifeSpan.HasValue ? DateTimeOffset.Now.Add(lifeSpan.Value) : null;
            await BlobCache.LocalMachine.Insert(CacheKey(key), data, expiration).ToTask(cancellationToken);
        }

        /// <summary>
        /// The stored value, or the default of T when the key is missing, expired or unreadable.
        /// </summary>
        public async Task<T> GetAsync<T>(string key, CancellationToken cancellationToken = default(CancellationToken))
        {
            var (found, value) = await TryGetAsync<T>(key, cancellationToken);
            return found ? value : default(T);
        }

        /// <summary>
        /// The stored value; when there is none the factory's result is stored and returned.
        /// </summary>
        public async Task<T> GetAsync<T>(string key, Func<Task<T>> factory, TimeSpan? lifeSpan = null,
            CancellationToken cancellationToken = default(CancellationToken))
        {
            var (found, value) = await TryGetAsync<T>(key, cancellationToken);
            if (found)
                return value;

            value = await factory();
            await SetAsync(key, value, lifeSpan, cancellationToken);
            return value;
        }

        /// <summary>
        /// True when the key held an entry that is now removed.
        /// </summary>
        public async Task<bool> RemoveAsync(string key, CancellationToken cancellationToken = default(CancellationToken))
        {
            var cacheKey = CacheKey(key);
            var keys = await BlobCache.LocalMachine.GetAllKeys().ToTask(cancellationToken);
            if (!keys.Contains(cacheKey))
                return false;

            await BlobCache.LocalMachine.Invalidate(cacheKey).ToTask(cancellationToken);
            return true;
        }

        public async Task ClearAsync(CancellationToken cancellationToken = default(CancellationToken))
            => await BlobCache.LocalMachine.InvalidateAll().ToTask(cancellationToken);

        async Task<(bool Found, T Value)> TryGetAsync<T>(string key, CancellationToken cancellationToken)
        {
            byte[] data;
            try
            {
                data = await BlobCache.LocalMachine.Get(CacheKey(key)).ToTask(cancellationToken);
            }
            catch (KeyNotFoundException)
            {
                return (false, default(T));
            }

            return Read<T>(key, data);
        }

        /// <summary>
        /// Reads the entry straight from the machine cache without an await, so a caller on the UI
        /// thread waits on no continuation that needs that thread.
        /// </summary>
        public T GetValue<T>(string key)
        {
            try
            {
                return Read<T>(key, BlobCache.LocalMachine.Get(CacheKey(key)).Wait()).Value;
            }
            catch (KeyNotFoundException)
            {
                return default(T);
            }
        }

        (bool Found, T Value) Read<T>(string key, byte[] data)
        {
            try
            {
                return (true, JsonConvert.DeserializeObject<T>(Encoding.UTF8.GetString(data), _jsonSerializerSettings));
            }
            catch (JsonException exception)
            {
                _errorService.TrackError(exception, false, $"Cached value of {key} could not be read as {typeof(T).Name}");
                return (false, default(T));
            }
        }

        /// <summary>
        /// Keys of the signed-in user's data carry the user id, so that one user never reads
        /// another's entries; the keys listed as not user-specific are shared.
        /// </summary>
        string CacheKey(string key)
        {
            if (string.IsNullOrEmpty(_currentUserId) || (_nonUserSpecificCacheKeys?.Contains(key) ?? false))
                return key;
            return $"{_currentUserId}_{key}";
        }

        public bool KeyExists(string key)
        {
            var keys = BlobCache.LocalMachine.GetAllKeys().ToTask().GetAwaiter().GetResult();
            return keys.Contains(CacheKey(key));
        }

        public Task<T> RetrieveAsync<T>(string key, CancellationToken cancellationToken = default(CancellationToken))
            => GetAsync<T>(key, cancellationToken);

        public void RemoveStartingWith(string keyPrefix)
        {
            var prefix = CacheKey(keyPrefix);
            var keys = BlobCache.LocalMachine.GetAllKeys().ToTask().GetAwaiter().GetResult();
            foreach (var key in keys.Where(k => k.StartsWith(prefix, StringComparison.Ordinal)).ToList())
                BlobCache.LocalMachine.Invalidate(key).ToTask().GetAwaiter().GetResult();
        }
    }
}
