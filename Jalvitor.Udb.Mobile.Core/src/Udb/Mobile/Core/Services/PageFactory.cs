using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.Core.Services
{
    /// <summary>
    /// Opens a page of the app on the current navigation, bound to its view model by the navigation
    /// service, and lets the caller wait until the page has been left.
    /// </summary>
    public sealed class PageFactory
    {
        public static PageFactory Local { get; } = new PageFactory();

        /// <summary>The trading wizard's page of a section: the documents section is the enrollment's disclosures review.</summary>
        public static Page CreateTradingPage(Jalvitor.Udb.Models.Enrollment.Trading.TradingFormSection section, System.Guid profileId) => section switch
        {
            Jalvitor.Udb.Models.Enrollment.Trading.TradingFormSection.Documents => new Jalvitor.Udb.Mobile.Pages.Enrollment.ReviewDisclosuresPage(),
            _ => throw new System.ArgumentOutOfRangeException(nameof(section), section, null)
        };

        public OpenedPage Navigate<TPage>() where TPage : Page, new()
        {
            var page = new TPage();
            if (page.BindingContext == null)
                Utilities.Helpers.AppContainer.Instance.Resolve<Interfaces.General.INavigationService>().BindViewModel(page);
            var navigation = Shell.Current?.Navigation ?? Application.Current.MainPage.Navigation;
            return new OpenedPage(page, navigation, navigation.PushAsync(page));
        }

        /// <summary>A page opened by the factory.</summary>
        public sealed class OpenedPage
        {
            private readonly TaskCompletionSource<bool> _ended = new TaskCompletionSource<bool>();
            private readonly Task _pushed;

            internal OpenedPage(Page page, INavigation navigation, Task pushed)
            {
                _pushed = pushed;
                page.Disappearing += (sender, e) =>
                {
                    if (!navigation.NavigationStack.Contains(page))
                        _ended.TrySetResult(true);
                };
            }

            /// <summary>Ends once the page has been opened and then taken off the navigation.</summary>
            public async Task AwaitEnd()
            {
                await _pushed;
                await _ended.Task;
            }
        }
    }
}
