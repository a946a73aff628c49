using Jalvitor.Udb.Mobile.Pages.Invest;
using Jalvitor.Udb.Mobile.UIControls.Pages;
using Jalvitor.Udb.Mobile.ViewModels.Invest;
using Rg.Plugins.Popup.Extensions;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.Pages.Invest
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public sealed partial class BuyAndSellConfirmationPage : FullScreenBaseContentPage
    {
        /// <summary>
        /// Code-behind only loads the compiled markup; layout, bindings and the view model wiring
        /// live in the XAML, so behaviour changes belong there or in the view model.
        /// </summary>
        public BuyAndSellConfirmationPage()
        {
            InitializeComponent();
        }
    }
}
