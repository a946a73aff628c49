using System.Linq;
using System.Windows.Input;
using Jalvitor.Udb.Mobile.Pages;
using Jalvitor.Udb.Mobile.ViewModels;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.Services.General
{
    public sealed partial class NavigationService
    {
        /// <summary>
        /// The menu is a full-screen page over the current one (a modal page with its view model
        /// from the container); opening it again while it shows does nothing.
        /// </summary>
        public ICommand ShowMainMenu => new Command(async () =>
        {
            if (!(Navigation.ModalStack.LastOrDefault() is HamburgerMenuPage))
                await Navigation.PushModalAsync(CreatePage(typeof(HamburgerMenuViewModel)));
        });

        public ICommand HideMainMenu => new Command(async () =>
        {
            if (Navigation.ModalStack.LastOrDefault() is HamburgerMenuPage)
                await Navigation.PopModalAsync();
        });

        /// <summary>
        /// Each route constant that names a page (its type's name, with or without the Page suffix)
        /// is registered to that page; the others are query keys and stay as they are.
        /// </summary>
        static void RegisterRouteConstants()
        {
            var pages = typeof(NavigationService).Assembly.GetTypes().Where(t => typeof(Page).IsAssignableFrom(t) && !t.IsAbstract).ToLookup(t => t.Name);
            var routeClasses = new[]
            {
                typeof(Jalvitor.Udb.Mobile.Core.Constants.PageKeys), typeof(Jalvitor.Elrilia.Mobile.Core.Constants.BankingAppRoute), typeof(Jalvitor.Elrilia.Mobile.Core.Constants.TransferAppRoute),
                typeof(Jalvitor.Elrilia.Mobile.Core.Constants.InvestAppRoute), typeof(Jalvitor.Udb.Mobile.Resources.Constants.NavigationConstants), typeof(Jalvitor.Udb.Mobile.Resources.Constants.NavigationConstants.EnrollPages),
                typeof(Jalvitor.Udb.Mobile.Core.Constants.UdbConstants.NavigationRoutes), typeof(Jalvitor.Udb.Mobile.Core.Routes),
                typeof(Jalvitor.Udb.Mobile.Core.Constants.ViewsContants), typeof(Jalvitor.Udb.Mobile.Core.PageUrlConstants),
                typeof(Jalvitor.Udb.Mobile.Core.ViewModels.BaseViewModel.Constants.Navigation)
            };
            foreach (var field in routeClasses.SelectMany(c => c.GetFields(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static)).Where(f => f.IsLiteral && f.FieldType == typeof(string)))
            {
                var route = (string)field.GetRawConstantValue();
                var page = pages[route].Concat(pages[route + "Page"]).FirstOrDefault();
                if (page != null && page != typeof(LoginPage))
                    Routing.RegisterRoute(route, page);
            }
            // The app's own links (DeepLinkPageEnum) open the route named after their member; the tabs' pages are the shell's.
            var tabs = new[] { typeof(LoginPage), typeof(HomePage), typeof(PlanPage), typeof(BankPage), typeof(BorrowPage), typeof(InvestPage) };
            foreach (var link in System.Enum.GetNames(typeof(Utilities.Enumerations.DeepLinkPageEnum)))
            {
                var page = pages[link].Concat(pages[link + "Page"]).FirstOrDefault();
                if (page != null && !tabs.Contains(page))
                    Routing.RegisterRoute(link, page);
            }
        }

        /// <summary>
        /// A tab page's header: its left icon is the menu's, and a tap on it opens the menu.
        /// </summary>
        public static void AddMenuIcon(Jalvitor.Elrilia.Mobile.UIControls.Pages.BaseContentPage page)
        {
            page.HasLeftIcon = true;
            page.LeftIcon = Jalvitor.Udb.Mobile.Core.Utilities.Constants.IconConstants.Hamburger;
            page.LeftIconAutomationId = Jalvitor.Udb.Mobile.Resources.AutomationIdResources.LeftIconHamburgerAutomationId;
            page.LeftIconCommand = Jalvitor.Udb.Mobile.DependencyInjection.ViewModelLocator.Resolve<Jalvitor.Udb.Mobile.Core.Interfaces.General.INavigationService>().ShowMainMenu;
        }
    }
}
