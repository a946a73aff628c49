// Stand-in for the Akavache package (not served here): only the members this app calls.
// The caches keep their entries in memory for the life of the process.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive;
using System.Reactive.Linq;
using System.Text;
using Newtonsoft.Json;

namespace Akavache
{
    /// <summary>
    /// A key-value store of byte blobs with optional expiry; every call answers through an
    /// observable that yields once.
    /// </summary>
    public interface IBlobCache : IDisposable
    {
        IObservable<Unit> Insert(string key, byte[] data, DateTimeOffset? absoluteExpiration = null);

        /// <summary>
        /// The stored blob; fails with KeyNotFoundException when the key is missing or expired.
        /// </summary>
        IObservable<byte[]> Get(string key);

        IObservable<IEnumerable<string>> GetAllKeys();

        IObservable<Unit> Invalidate(string key);

        IObservable<Unit> InvalidateAll();

        IObservable<Unit> Flush();
    }

    /// <summary>
    /// The cache for secrets.
    /// </summary>
    public interface ISecureBlobCache : IBlobCache
    {
    }

    /// <summary>
    /// The app's caches: LocalMachine for data that may be rebuilt, UserAccount for the user's
    /// settings, Secure for secrets, InMemory for the session.
    /// </summary>
    public static class BlobCache
    {
        static IBlobCache _localMachine = new InMemoryBlobCache();
        static IBlobCache _userAccount = new InMemoryBlobCache();
        static ISecureBlobCache _secure = new InMemoryBlobCache();
        static IBlobCache _inMemory = new InMemoryBlobCache();

        public static string ApplicationName { get; set; }

        public static IBlobCache LocalMachine
        {
            get => _localMachine;
            set => _localMachine = value ?? throw new ArgumentNullException(nameof(value));
        }

        public static IBlobCache UserAccount
        {
            get => _userAccount;
            set => _userAccount = value ?? throw new ArgumentNullException(nameof(value));
        }

        public static ISecureBlobCache Secure
        {
            get => _secure;
            set => _secure = value ?? throw new ArgumentNullException(nameof(value));
        }

        public static IBlobCache InMemory
        {
            get => _inMemory;
            set => _inMemory = value ?? throw new ArgumentNullException(nameof(value));
        }
    }

    /// <summary>
    /// A blob cache held in a dictionary; expired entries count as missing and are dropped on read.
    /// </summary>
    public class InMemoryBlobCache : ISecureBlobCache
    {
        readonly object _sync = new object();
        readonly Dictionary<string, (byte[] Data, DateTimeOffset? Expiration)> _entries = new Dictionary<string, (byte[], DateTimeOffset?)>();
        bool _disposed;

        public IObservable<Unit> Insert(string key, byte[] data, DateTimeOffset? absoluteExpiration = null)
        {
            if (key == null)
                throw new ArgumentNullException(nameof(key));
            return Run(() =>
            {
                _entries[key] = (data?.ToArray(), absoluteExpiration);
                return Unit.Default;
            });
        }

        public IObservable<byte[]> Get(string key)
        {
            if (key == null)
                throw new ArgumentNullException(nameof(key));
            return Run(() =>
            {
                if (!_entries.TryGetValue(key, out var entry))
                    throw new KeyNotFoundException($"The given key '{key}' was not present in the cache.");
                if (entry.Expiration.HasValue && entry.Expiration.Value <= DateTimeOffset.Now)
                {
                    _entries.Remove(key);
                    throw new KeyNotFoundException($"The given key '{key}' was not present in the cache.");
                }
                return entry.Data?.ToArray();
            });
        }

        public IObservable<IEnumerable<string>> GetAllKeys() =>
            Run(() => (IEnumerable<string>)_entries
                .Where(e => !e.Value.Expiration.HasValue || e.Value.Expiration.Value > DateTimeOffset.Now)
                .Select(e => e.Key)
                .ToList());

        public IObservable<Unit> Invalidate(string key)
        {
            if (key == null)
                throw new ArgumentNullException(nameof(key));
            return Run(() =>
            {
                _entries.Remove(key);
                return Unit.Default;
            });
        }

        public IObservable<Unit> InvalidateAll() => Run(() =>
        {
            _entries.Clear();
            return Unit.Default;
        });

        public IObservable<Unit> Flush() => Run(() => Unit.Default);

        public void Dispose()
        {
            lock (_sync)
                _disposed = true;
        }

        IObservable<T> Run<T>(Func<T> action)
        {
            try
            {
                lock (_sync)
                {
                    if (_disposed)
                        throw new ObjectDisposedException(nameof(InMemoryBlobCache));
                    return Observable.Return(action());
                }
            }
            catch (Exception ex)
            {
                return Observable.Throw<T>(ex);
            }
        }
    }

    /// <summary>
    /// Objects stored as JSON under their key.
    /// </summary>
    public static class JsonSerializationMixin
    {
        static readonly JsonSerializerSettings Settings = new JsonSerializerSettings
        {
            TypeNameHandling = TypeNameHandling.Auto
        };

        public static IObservable<Unit> InsertObject<T>(this IBlobCache blobCache, string key, T value, DateTimeOffset? absoluteExpiration = null) =>
            blobCache.Insert(key, Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(value, typeof(T), Settings)), absoluteExpiration);

        /// <summary>
        /// The object stored under the key; fails with KeyNotFoundException when it is missing.
        /// </summary>
        public static IObservable<T> GetObject<T>(this IBlobCache blobCache, string key) =>
            blobCache.Get(key).Select(data => JsonConvert.DeserializeObject<T>(Encoding.UTF8.GetString(data ?? Array.Empty<byte>()), Settings));

        /// <summary>
        /// The stored object, or, when it is missing, the fetched one, which is then stored.
        /// </summary>
        public static IObservable<T> GetOrFetchObject<T>(this IBlobCache blobCache, string key, Func<IObservable<T>> fetchFunc, DateTimeOffset? absoluteExpiration = null) =>
            blobCache.GetObject<T>(key).Catch<T, KeyNotFoundException>(_ =>
                fetchFunc().SelectMany(value => blobCache.InsertObject(key, value, absoluteExpiration).Select(__ => value)));

        public static IObservable<Unit> InvalidateObject<T>(this IBlobCache blobCache, string key) => blobCache.Invalidate(key);
    }
}
