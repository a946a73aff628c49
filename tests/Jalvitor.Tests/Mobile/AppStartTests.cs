using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile;
using MobileApp = Jalvitor.Udb.Mobile.App;
using Jalvitor.Udb.Mobile.Core.Utilities.Helpers;
using Jalvitor.Udb.Mobile.Pages;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xunit;

namespace Jalvitor.Tests.Mobile
{
    /// <summary>
    /// The app as the start makes it: with the container the start builds, its main page is the
    /// shell, which shows the login page first; the Touch ID block tells its handlers before it
    /// changes.
    /// </summary>
    [Collection("Xamarin.Forms device")]
    public sealed class AppStartTests : IDisposable
    {
        private readonly IPlatformServices _previous;
        private readonly Application _previousApplication = Application.Current;

        public AppStartTests()
        {
            try
            {
                _previous = Device.PlatformServices;
            }
            catch (InvalidOperationException)
            {
                _previous = null; // no platform installed yet
            }
            Device.PlatformServices = new HeadlessPlatform();
            DependencyService.Register<ISystemResourcesProvider, NoSystemResources>();
        }

        public void Dispose()
        {
            Application.Current = _previousApplication;
            Device.PlatformServices = _previous;
        }

        [Fact]
        public void App_made_with_the_start_container_shows_the_shell_with_the_login_page()
        {
            var app = new MobileApp(AppContainer.Create());

            var shell = Assert.IsType<AppShell>(app.MainPage);
            Assert.IsType<LoginPage>(shell.CurrentPage);
            app.SendStart();
        }

        [Fact]
        public void Touch_id_block_handlers_see_the_previous_state()
        {
            MobileApp.IsSignInPrefTouchIdBlocked = false;
            bool? seen = null;
            EventHandler<bool> handler = (sender, blocked) => seen = MobileApp.IsSignInPrefTouchIdBlocked;
            MobileApp.OnTouchIdTimedOut += handler;
            try
            {
                MobileApp.TouchIdBlock_UnblockAfter30Sec(true);
            }
            finally
            {
                MobileApp.OnTouchIdTimedOut -= handler;
            }

            Assert.False(seen);
            Assert.True(MobileApp.IsSignInPrefTouchIdBlocked);
        }

        private sealed class NoSystemResources : ISystemResourcesProvider
        {
            public IResourceDictionary GetSystemResources() => new ResourceDictionary();
        }

        private sealed class HeadlessPlatform : IPlatformServices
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
    }
}
