using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.General
{
    /// <summary>
    /// The forms in which the app's lifecycle and pages use the navigation: the page on show and
    /// the pops, over the shell's navigation.
    /// </summary>
    public static class NavigationServiceExtensions
    {
        extension(INavigationService navigationService)
        {
            /// <summary>
            /// The page on show: the shell's current page, else the top of the main page's stack;
            /// null before any page is shown.
            /// </summary>
            public Page CurrentPage
            {
                get
                {
                    if (Shell.Current?.CurrentPage is Page shellPage)
                        return shellPage;
                    var mainPage = Application.Current?.MainPage;
                    return mainPage?.Navigation?.NavigationStack?.LastOrDefault() ?? mainPage;
                }
            }
        }

        public static Page GetCurrentPage(this INavigationService navigationService)
            => navigationService.CurrentPage;

        public static Task PopCurrentToPreviousPage(this INavigationService navigationService)
            => navigationService.PopAsync();

        /// <summary>
        /// Opens the page as a modal with the parameter as its binding context, and gives it back.
        /// </summary>
        public static async Task<TPage> NavigateModalPage<TPage, TParam>(this INavigationService navigationService, TParam parameter) where TPage : Page, new()
        {
            var page = new TPage { BindingContext = parameter };
            await navigationService.PushModalAsync(page);
            return page;
        }

        /// <summary>
        /// Closes every modal page, then goes back to the root page.
        /// </summary>
        public static async Task PopAllNavigationAndPages(this INavigationService navigationService, bool animated)
        {
            var navigation = Shell.Current?.Navigation ?? Application.Current?.MainPage?.Navigation;
            if (navigation == null)
                return;
            while (navigation.ModalStack.Count > 0)
                await navigation.PopModalAsync(animated);
            await navigationService.PopToRootAsync(animated);
        }

        /// <summary>
        /// Removes the pages between the root and the page on show, so going back returns to the
        /// root.
        /// </summary>
        public static Task ClearNavigationStack(this INavigationService navigationService)
        {
            var navigation = Shell.Current?.Navigation ?? Application.Current?.MainPage?.Navigation;
            var stack = navigation?.NavigationStack.ToList();
            if (stack != null)
                foreach (var page in stack.Skip(1).Take(stack.Count - 2).Where(p => p != null))
                    navigation.RemovePage(page);
            return Task.CompletedTask;
        }

        /// <summary>
        /// Closes every popup and modal page and shows the page at the root of the shell (its
        /// absolute route, the page's type name), so going back cannot return to the pages left.
        /// </summary>
        public static async Task ClearNavigationStackAsyncAndNavigateToPage<TView, TViewModel>(this INavigationService navigationService) where TView : Page
        {
            await Rg.Plugins.Popup.Services.PopupNavigation.Instance.PopAllAsync(false);
            await navigationService.PopAllNavigationAndPages(false);
            await navigationService.GoToAsync("//" + typeof(TView).Name);
        }
    }
}
