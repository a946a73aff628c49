/*
 * Checks IJalvitorDeepLinkerHelper.DoAction on a signed-in container from
 * CustomerDetailsChangeTests.WithSignedInAppAsync. Each test initializes ViewModelLocator, sets up
 * a Shell as the Application's MainPage, starts the navigation service once the shell is in place,
 * passes a link path and checks where the shell ends up. A page link makes that page current, a
 * tab link switches the shell's tab, and a link that names no page leaves the starting page
 * current.
 */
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
                // Application.Current is replaced in each test, so every link is followed on the
                // shell built just above.
                Application.Current = new Application { MainPage = shell };
                ((NavigationService)container.Resolve<INavigationService>()).Init();

                // The path is passed with its leading slash; only the page that becomes current is
                // checked.
                await container.Resolve<IJalvitorDeepLinkerHelper>().DoAction("/udb/megamenu/helpcenter");

                Assert.IsType<HelpCenterPage>(shell.CurrentPage);
            });
        }

        /// <summary>
        /// A tab's link (`/bank`) shows the shell's tab of that route.
        /// </summary>
        [Fact]
        public async Task A_tabs_link_opens_the_shells_tab()
        {
            await CustomerDetailsChangeTests.WithSignedInAppAsync(async container =>
            {
                ViewModelLocator.Initialize(container);
                // Two tabs, routed Home and Bank, each holding a plain ContentPage.
                var shell = new Shell { Items = { new TabBar { Items = {
                    new Tab { Route = "Home", Items = { new ShellContent { Content = new ContentPage() } } },
                    new Tab { Route = "Bank", Items = { new ShellContent { Content = new ContentPage() } } } } } } };
                Application.Current = new Application { MainPage = shell };
                ((NavigationService)container.Resolve<INavigationService>()).Init();

                // The link is lowercase "/bank" while the tab's route is "Bank", so the match is
                // expected not to depend on case.
                await container.Resolve<IJalvitorDeepLinkerHelper>().DoAction("/bank");

                // Read through the TabBar's current Tab, because CurrentPage would be a plain
                // ContentPage in either tab.
                Assert.Equal("Bank", shell.CurrentItem.CurrentItem.Route);
            });
        }

        /// <summary>
        /// A link whose member names no page (`/auth/Unlock`) opens nothing: the current page stays.
        /// </summary>
        [Fact]
        public async Task A_link_of_no_page_opens_nothing()
        {
            await CustomerDetailsChangeTests.WithSignedInAppAsync(async container =>
            {
                ViewModelLocator.Initialize(container);
                var start = new ContentPage();
                // start is kept so that Assert.Same can check for this exact page, not just its
                // type.
                var shell = new Shell { Items = { new ShellContent { Content = start } } };
                Application.Current = new Application { MainPage = shell };
                ((NavigationService)container.Resolve<INavigationService>()).Init();

                // "/auth/Unlock" names no page, so DoAction is expected to leave the shell where
                // it was.
                await container.Resolve<IJalvitorDeepLinkerHelper>().DoAction("/auth/Unlock");

                Assert.Same(start, shell.CurrentPage);
            });
        }
    }
}
