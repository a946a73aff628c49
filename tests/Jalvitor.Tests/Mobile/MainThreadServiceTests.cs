/*
 * Tests a main-thread service against a fake platform whose main thread is a background thread
 * draining a blocking queue. The fake is installed as Device.PlatformServices for each test and
 * the previous value is restored on dispose. Tests call the service either from the test thread or
 * from inside a queued action posted by OnMainThread. They check where actions ran, whether they
 * ran at once, and that an exception from the safe variant never reaches the loop's catch, which
 * records it in Unhandled.
 */
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Services.General;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xunit;

namespace Jalvitor.Tests.Mobile
{
    /// <summary>
    /// The main thread service runs work on the platform's main thread: at once when already there,
    /// queued otherwise, and an exception from the "safely" variant does not reach the main loop.
    /// </summary>
    [Collection("Xamarin.Forms device")]
    public sealed class MainThreadServiceTests : IDisposable
    {
        /// <summary>
        /// A platform whose main thread is a dedicated thread draining a queue of actions.
        /// </summary>
        private sealed class QueuePlatform : IPlatformServices, IDisposable
        {
            /// <summary>
            /// The queue is the only way onto the main thread, and actions run one at a time in the
            /// order they were added.
            /// </summary>
            private readonly BlockingCollection<Action> _queue = new BlockingCollection<Action>();
            private readonly Thread _thread;
            /// <summary>
            /// The loop sets this when an action throws and then keeps draining, so later actions
            /// still run.
            /// </summary>
            public Exception Unhandled;

            public QueuePlatform()
            {
                _thread = new Thread(() =>
                {
                    foreach (var action in _queue.GetConsumingEnumerable())
                    {
                        try { action(); }
                        catch (Exception exception) { Unhandled = exception; }
                    }
                }) { IsBackground = true };
                _thread.Start();
            }

            /// <summary>
            /// The main thread here means running inside a queued action on the drain thread.
            /// </summary>
            public bool IsMainThread => Thread.CurrentThread == _thread;
            public bool IsInvokeRequired => !IsMainThread;
            public void BeginInvokeOnMainThread(Action action) => _queue.Add(action);
            /// <summary>
            /// CompleteAdding ends the consuming enumeration once the queued actions are drained,
            /// so the drain thread can exit.
            /// </summary>
            public void Dispose() => _queue.CompleteAdding();

            public OSAppTheme RequestedTheme => OSAppTheme.Light;
            public string RuntimePlatform => "Test";
            public SizeRequest GetNativeSize(VisualElement view, double widthConstraint, double heightConstraint) => default;
            public double GetNamedSize(NamedSize size, Type targetElementType, bool useOldSizes) => 14;
            public Ticker CreateTicker() => throw new NotSupportedException();
            public Assembly[] GetAssemblies() => AppDomain.CurrentDomain.GetAssemblies();
            public string GetHash(string input) => input;
            public string GetMD5Hash(string input) => input;
            public Color GetNamedColor(string name) => Color.Default;
            public Task<Stream> GetStreamAsync(Uri uri, CancellationToken cancellationToken) => throw new NotSupportedException();
            public IIsolatedStorageFile GetUserStoreForApplication() => throw new NotSupportedException();
            public void OpenUriAction(Uri uri) => throw new NotSupportedException();
            public void StartTimer(TimeSpan interval, Func<bool> callback) => throw new NotSupportedException();
            public void QuitApplication() { }
        }

        private readonly IPlatformServices _previous;
        private readonly QueuePlatform _platform = new QueuePlatform();
        private readonly MainThreadService _service = new MainThreadService();

        public MainThreadServiceTests()
        {
            // The getter can throw InvalidOperationException when no platform is set, and null is
            // then restored on dispose.
            try { _previous = Device.PlatformServices; }
            catch (InvalidOperationException) { _previous = null; }
            Device.PlatformServices = _platform;
        }

        public void Dispose()
        {
            Device.PlatformServices = _previous;
            _platform.Dispose();
        }

        /// <summary>
        /// Runs work inside a queued action so that it sees IsMainThread true. The returned task
        /// carries its outcome, so assertion failures surface in the test. No synchronization
        /// context is installed, so only the work before its first incomplete await is certain to
        /// run on the drain thread.
        /// </summary>
        private Task OnMainThread(Func<Task> work)
        {
            var done = new TaskCompletionSource<bool>();
            _platform.BeginInvokeOnMainThread(async () =>
            {
                try { await work(); done.SetResult(true); }
                catch (Exception exception) { done.SetException(exception); }
            });
            return done.Task;
        }

        [Fact]
        public async Task WorkFromAnotherThreadRunsOnTheMainThread()
        {
            // The test thread is not the drain thread, so the calls below exercise the queued
            // paths.
            Assert.False(_service.IsMainThread);

            var ranOnMain = false;
            await _service.RunOnMainThreadAsync(() => ranOnMain = _platform.IsMainThread);
            Assert.True(ranOnMain);

            ranOnMain = false;
            await _service.SmartBeginInvokeOnMainThreadAsync(() => ranOnMain = _platform.IsMainThread);
            Assert.True(ranOnMain);

            // The fire-and-forget variant returns nothing to await, so a TaskCompletionSource
            // reports where its action ran.
            var queued = new TaskCompletionSource<bool>();
            _service.SmartBeginInvokeOnMainThread(() => queued.SetResult(_platform.IsMainThread));
            Assert.True(await queued.Task);
        }

        [Fact]
        public async Task OnTheMainThreadSmartInvokeRunsAtOnce()
        {
            await OnMainThread(() =>
            {
                Assert.True(_service.IsMainThread);
                var ran = false;
                _service.SmartBeginInvokeOnMainThread(() => ran = true);
                // A queued action would wait behind the one running now, so ran being true means
                // the action ran synchronously.
                Assert.True(ran);

                ran = false;
                var task = _service.SmartBeginInvokeOnMainThreadAsync(() => ran = true);
                // This code holds the drain thread, so a queued action could not have finished
                // yet, and a completed task proves it ran at once.
                Assert.True(task.IsCompleted && ran);
                return Task.CompletedTask;
            });
        }

        [Fact]
        public async Task SafeInvokeKeepsTheExceptionFromTheMainLoop()
        {
            _service.BeginInvokeOnMainThreadSafely(() => throw new InvalidOperationException("boom"));
            // Actions run in order, so once this later action completes, the failing one has
            // already run.
            await _service.RunOnMainThreadAsync(() => { }); // runs after the failing action

            Assert.Null(_platform.Unhandled);
        }
    }
}
