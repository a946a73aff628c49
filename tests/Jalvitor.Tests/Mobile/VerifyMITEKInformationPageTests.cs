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
    public sealed class VerifyMITEKInformationPageTests : HeadlessDeviceTests
    {
        [Fact]
        public void The_page_takes_the_applications_background_style()
        {
            var style = new Style(typeof(Page));
            Application.Current = new Application { Resources = new ResourceDictionary { { "appBackgroundStyle", style } } };

            Assert.Same(style, new VerifyMITEKInformationPage().Style);
        }
    }
}
