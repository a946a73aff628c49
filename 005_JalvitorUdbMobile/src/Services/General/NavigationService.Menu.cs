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
