using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.DependencyInjection;
using Jalvitor.Udb.Mobile.Pages;
using Jalvitor.Udb.Mobile.Services.General;
using Xamarin.Forms;
using Xunit;

namespace Jalvitor.Tests.Mobile
{
    /// <summary>
    /// The app's own links (DeepLinkPageEnum, as an offer's button follows them): a link opens the
    /// page of the route named after its member.
    /// </summary>
    [Collection("Xamarin.Forms device")]
    public sealed class DeepLinkTests : HeadlessDeviceTests
    {
        [Fact]
        public async Task The_help_centre_link_opens_the_help_centre_page()
        {
            await CustomerDetailsChangeTests.WithSignedInAppAsync(async container =>
            {
                ViewModelLocator.Initialize(container);
                var shell = new Shell { Items = { new ShellContent { Content = new ContentPage() } } };
                Application.Current = new Application { MainPage = shell };
                ((NavigationService)container.Resolve<INavigationService>()).Init();

                await container.Resolve<IJalvitorDeepLinkerHelper>().DoAction("/udb/megamenu/helpcenter");

                Assert.IsType<HelpCenterPage>(shell.CurrentPage);
            });
        }
    }
}
