using System;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace Jalvitor.Tests
{
    /// <summary>
    /// The Xamarin.Forms platform the tests that build pages and services run on: main-thread work
    /// runs at once, sizes are zero, nothing is fetched or timed.
    /// </summary>
    internal sealed class HeadlessPlatform : IPlatformServices
    {
        public bool IsInvokeRequired => false;
        public OSAppTheme RequestedTheme => OSAppTheme.Light;
        public string RuntimePlatform => "Test";
        public SizeRequest GetNativeSize(VisualElement view, double widthConstraint, double heightConstraint) => new SizeRequest(Size.Zero);
        public double GetNamedSize(NamedSize size, Type targetElementType, bool useOldSizes) => 14;
        public void BeginInvokeOnMainThread(Action action) => action();
        public Ticker CreateTicker() => throw new NotSupportedException();
        public Assembly[] GetAssemblies() => Array.Empty<Assembly>();
        public string GetHash(string input) => input;
        public string GetMD5Hash(string input) => input;
        public Color GetNamedColor(string name) => Color.Default;
        public Task<Stream> GetStreamAsync(Uri uri, CancellationToken cancellationToken) => throw new NotSupportedException();
        public IIsolatedStorageFile GetUserStoreForApplication() => throw new NotSupportedException();
        public void OpenUriAction(Uri uri) => throw new NotSupportedException();
        public void StartTimer(TimeSpan interval, Func<bool> callback) => throw new NotSupportedException();
        public void QuitApplication() { }
    }

    /// <summary>
    /// A test class whose tests run on the headless platform: each test installs it (with no system
    /// resources) and puts back the platform and application that were there.
    /// </summary>
    public abstract class HeadlessDeviceTests : IDisposable
    {
        private readonly IPlatformServices _previous;
        private readonly Application _previousApplication = Application.Current;

        protected HeadlessDeviceTests()
        {
            try { _previous = Device.PlatformServices; }
            catch (InvalidOperationException) { _previous = null; }
            Device.PlatformServices = new HeadlessPlatform();
            DependencyService.Register<ISystemResourcesProvider, Mobile.AppStartTests.NoSystemResources>();
        }

        public void Dispose()
        {
            Application.Current = _previousApplication;
            Device.PlatformServices = _previous;
        }
    }
}
