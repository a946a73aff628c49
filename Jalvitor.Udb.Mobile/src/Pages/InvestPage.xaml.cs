/*
 * Sets up the invest page in a fixed order. The constructor builds the XAML content, passes the
 * page to the navigation service's BindViewModel, adds the menu icon, and gives the invest tile
 * its own resolved view model. Each appearance then initializes that tile.
 */
using System.Runtime.CompilerServices;
using Jalvitor.Udb.Mobile.Core.Models;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Elrilia.Mobile.UIControls.Pages;
using Jalvitor.Udb.Mobile.UIControls.Pages;
using Jalvitor.Udb.Mobile.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public sealed partial class InvestPage : BaseContentPage
    {
        public InvestPage()
        {
            InitializeComponent();
            DependencyInjection.ViewModelLocator.Resolve<Core.Interfaces.General.INavigationService>().BindViewModel(this);
            Services.General.NavigationService.AddMenuIcon(this);
            // This runs after InitializeComponent, which creates InvestTile. The tile's view model
            // is separate from the page's, so OnAppearing reads the tile's binding context rather
            // than the page's.
            InvestTile.BindingContext = DependencyInjection.ViewModelLocator.Resolve<Jalvitor.Elrilia.Mobile.Core.ViewModels.InvestUberTileViewModel>();
        }

        /// <summary>The invest tile loads each time the page appears.</summary>
        protected override void OnAppearing()
        {
            // The null-conditional cast skips Init when the tile's binding context has been
            // replaced by another type.
            base.OnAppearing();
            (InvestTile.BindingContext as Jalvitor.Elrilia.Mobile.Core.ViewModels.InvestUberTileViewModel)?.Init();
        }
    }
}
