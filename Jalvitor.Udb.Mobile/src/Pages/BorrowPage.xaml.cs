/*
 * Code-behind for the borrow page. The constructor first loads its XAML. It then has the
 * container's navigation service bind a view model to the page and calls the shared helper that
 * adds a menu icon.
 */
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.UIControls;
using Jalvitor.Elrilia.Mobile.UIControls.Pages;
using Jalvitor.Udb.Mobile.UIControls.Pages;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.CommunityToolkit.UI.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Mobile.ViewModels;
using Rg.Plugins.Popup.Services;
using Xamarin.Essentials;

namespace Jalvitor.Udb.Mobile.Pages
{
    public sealed partial class BorrowPage : BaseContentPage
    {

        public BorrowPage()
        {
            InitializeComponent();
            // Runs after InitializeComponent so the binding sees the loaded markup.
            DependencyInjection.ViewModelLocator.Resolve<Core.Interfaces.General.INavigationService>().BindViewModel(this);
            Services.General.NavigationService.AddMenuIcon(this);
        }
    }
}
