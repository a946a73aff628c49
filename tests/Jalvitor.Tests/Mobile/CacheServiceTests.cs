/*
 * The constructor swaps a fresh InMemoryBlobCache into the static BlobCache.LocalMachine and
 * builds a CacheService over a recording error service. Dispose restores the previous cache. The
 * "Blob cache" collection stops xUnit from running these tests in parallel with others in that
 * collection that share the static.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Akavache;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Services.General;
using Xunit;

namespace Jalvitor.Tests.Mobile
{
    /// <summary>
    /// The data cache keeps values as JSON in the machine cache: they come back as stored, expire
    /// after their life span, are fetched once through a factory, and unreadable entries are reported
    /// to the error service and read as missing.
    /// </summary>
    [Collection("Blob cache")]
    public sealed class CacheServiceTests : IDisposable
    {
        /// <summary>
        /// An error service that keeps only the message of each tracked error. Init and ShowAsync
        /// do nothing.
        /// </summary>
        private sealed class RecordingErrorService : IErrorService
        {
            public readonly List<string> Messages = new List<string>();
            public void Init() { }
            public void TrackError(Exception exception, bool isApiError, string message) => Messages.Add(message);
            public void TrackError(Exception exception, bool isApiError, string message, Dictionary<string, string> data) => Messages.Add(message);
            public Task ShowAsync(object error, string message = null, bool trackError = false) => Task.CompletedTask;
        }

        private sealed class Entry
        {
            public string Name { get; set; }
            public decimal Amount { get; set; }
        }

        /// <summary>
        /// Captured when the test class is built, before the constructor replaces it, so Dispose
        /// can put it back.
        /// </summary>
        private readonly IBlobCache _previous = BlobCache.LocalMachine;
        private readonly RecordingErrorService _errors = new RecordingErrorService();
        private readonly CacheService _cache;

        public CacheServiceTests()
        {
            BlobCache.LocalMachine = new InMemoryBlobCache();
            _cache = new CacheService(_errors);
        }

        public void Dispose() => BlobCache.LocalMachine = _previous;

        [Fact]
        public async Task StoredValueComesBackAndRemoveAndClearEmptyTheCache()
        {
            await _cache.SetAsync("accounts", new Entry { Name = "Checking", Amount = 12.5m });
            await _cache.SetAsync("count", 3);

            var entry = await _cache.GetAsync<Entry>("accounts");
            Assert.Equal("Checking", entry.Name);
            Assert.Equal(12.5m, entry.Amount);

            Assert.True(await _cache.RemoveAsync("accounts"));
            Assert.False(await _cache.RemoveAsync("accounts"));
            Assert.Null(await _cache.GetAsync<Entry>("accounts"));

            await _cache.ClearAsync();
            // After ClearAsync, the missing int reads as its default, 0.
            Assert.Equal(0, await _cache.GetAsync<int>("count"));
        }

        [Fact]
        public async Task EntryExpiresAfterItsLifeSpan()
        {
            // The entry lives for 500 ms. It is read at once and then again after a 600 ms wait,
            // past its expiry.
            await _cache.SetAsync("token", "abc", TimeSpan.FromMilliseconds(500));
            Assert.Equal("abc", await _cache.GetAsync<string>("token"));

            await Task.Delay(600);
            Assert.Null(await _cache.GetAsync<string>("token"));
        }

        [Fact]
        public async Task FactoryRunsOnlyWhenNothingIsCached()
        {
            var calls = 0;
            // Counts each run, so the test can tell a cache hit from a second fetch.
            Func<Task<string>> factory = () => { calls++; return Task.FromResult("fetched"); };

            Assert.Equal("fetched", await _cache.GetAsync("profile", factory));
            Assert.Equal("fetched", await _cache.GetAsync("profile", factory));
            // The second call is served from the cache, so the factory ran once.
            Assert.Equal(1, calls);
        }

        [Fact]
        public async Task UnreadableEntryIsReportedAndReadAsMissing()
        {
            // A string is stored under "balance" and then read back as an int, which cannot be
            // deserialized.
            await _cache.SetAsync("balance", "not a number");

            // The unreadable entry reads as 0, and exactly one error is recorded, with a message
            // that names the key.
            Assert.Equal(0, await _cache.GetAsync<int>("balance"));
            Assert.Single(_errors.Messages);
            Assert.Contains("balance", _errors.Messages[0]);
        }
    }
}
