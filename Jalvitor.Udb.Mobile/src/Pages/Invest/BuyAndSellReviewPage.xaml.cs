/*
 * Code-behind for a full-screen page whose XAML is compiled at build time; its constructor builds
 * the markup, then hands itself to the navigation service's BindViewModel.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Jalvitor.Udb.Mobile.UIControls.Pages;
using Jalvitor.Udb.Mobile.ViewModels.Invest;
using Jalvitor.Udb.Mobile.ViewModels;
using Jalvitor.Udb.Models.Enums;

namespace Jalvitor.Udb.Mobile.Pages.Invest
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public sealed partial class BuyAndSellReviewPage : FullScreenBaseContentPage
    {
        public BuyAndSellReviewPage()
        {
            InitializeComponent();
            // This runs after InitializeComponent, so the controls built from XAML already exist
            // when the page is passed on.
            Jalvitor.Udb.Mobile.DependencyInjection.ViewModelLocator.Resolve<Jalvitor.Udb.Mobile.Core.Interfaces.General.INavigationService>().BindViewModel(this);
        }
    }
}
