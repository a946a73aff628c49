/*
 * Tests LocalStorageManager over a CacheService. For each test, BlobCache.LocalMachine is swapped
 * for a new in-memory Akavache cache, and Dispose puts the previous one back. The "Blob cache"
 * collection keeps these tests from running in parallel with others that touch that global. Errors
 * go to a recording error service, so a failed read can be checked through the messages it logged.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Akavache;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Services.General;
using Jalvitor.Udb.Mobile.Core.Utilities.Helpers;
using Xunit;

namespace Jalvitor.Tests.Mobile
{
    /// <summary>
    /// Local storage keeps values through the data cache: what is set reads back in either form,
    /// a missing preference takes its default, and an unreadable value is reported and read as the
    /// default.
    /// </summary>
    [Collection("Blob cache")]
    public sealed class LocalStorageManagerTests : IDisposable
    {
        /// <summary>
        /// Logs the message from both TrackError overloads. ShowAsync does nothing.
        /// </summary>
        private sealed class RecordingErrorService : IErrorService
        {
            public readonly List<string> Messages = new List<string>();
            public void Init() { }
            public void TrackError(Exception exception, bool isApiError, string message) => Messages.Add(message);
            public void TrackError(Exception exception, bool isApiError, string message, Dictionary<string, string> data) => Messages.Add(message);
            public Task ShowAsync(object error, string message = null, bool trackError = false) => Task.CompletedTask;
        }

        /// <summary>
        /// Captured when the test object is built, so Dispose can restore the global afterwards.
        /// </summary>
        private readonly IBlobCache _previous = BlobCache.LocalMachine;
        private readonly RecordingErrorService _errors = new RecordingErrorService();
        private readonly LocalStorageManager _storage;

        public LocalStorageManagerTests()
        {
            // Set before the storage and its cache service are built, so both are created with the
            // in-memory cache in place.
            BlobCache.LocalMachine = new InMemoryBlobCache();
            _storage = new LocalStorageManager(_errors, new CacheService(_errors));
        }

        public void Dispose() => BlobCache.LocalMachine = _previous;

        [Fact]
        public async Task SetValueReadsBackUntilDeleted()
        {
            await _storage.SetAsync("period", 3);

            // Each of the three read paths must return the stored value.
            Assert.Equal(3, _storage.Get<int>("period"));
            Assert.Equal(3, await _storage.GetAsync<int>("period"));
            Assert.Equal(3, await _storage.GetItemAsync<int>("period"));

            await _storage.DeleteAsync("period");
            // After deletion, Get returns default(int), which is 0.
            Assert.Equal(0, _storage.Get<int>("period"));
        }

        [Fact]
        public async Task MissingPreferenceTakesItsDefaultAndStoredOneWins()
        {
            // Nothing is stored under "login_error", so the default true is returned.
            Assert.True(_storage.GetPreference("login_error", true));

            await _storage.SetAsync("other_error", false);
            // The stored false beats the default true.
            Assert.False(_storage.GetPreference("other_error", true));
        }

        [Fact]
        public async Task UnreadableValueIsReportedByTryGetValue()
        {
            // An int array is stored and then read as a string below, which cannot succeed.
            await _storage.SetAsync("email", new[] { 1, 2 });

            // The failed read gives null (the default for string) and logs at least one message.
            Assert.Null(_storage.TryGetValue<string>("email"));
            Assert.NotEmpty(_errors.Messages);
        }
    }
}
