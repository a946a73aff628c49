using System;
using Jalvitor.Udb.Mobile.Pages.Enrollment;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xunit;

namespace Jalvitor.Tests.Mobile
{
    /// <summary>
    /// The identity-check page takes its background style from the application's resources as it opens.
    /// </summary>
    [Collection("Xamarin.Forms device")]
    public sealed class VerifyMITEKInformationPageTests : IDisposable
    {
        private readonly IPlatformServices _previous;
        private readonly Application _previousApplication = Application.Current;

        public VerifyMITEKInformationPageTests()
        {
            try { _previous = Device.PlatformServices; }
            catch (InvalidOperationException) { _previous = null; }
            Device.PlatformServices = new HeadlessPlatform();
            DependencyService.Register<ISystemResourcesProvider, AppStartTests.NoSystemResources>();
        }

        public void Dispose()
        {
            Application.Current = _previousApplication;
            Device.PlatformServices = _previous;
        }

        [Fact]
        public void The_page_takes_the_applications_background_style()
        {
            var style = new Style(typeof(Page));
            Application.Current = new Application { Resources = new ResourceDictionary { { "appBackgroundStyle", style } } };

            Assert.Same(style, new VerifyMITEKInformationPage().Style);
        }
    }
}
