/*
 * Displays a full-screen page built only from its markup; the code sets no binding context.
 */
using Jalvitor.Udb.Mobile.UIControls.Pages;
using Jalvitor.Udb.Mobile.ViewModels.Invest;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.Pages.Invest
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public sealed partial class BuyAndSellMutualFundConfirmationPage : FullScreenBaseContentPage
    {
        public BuyAndSellMutualFundConfirmationPage()
        {
            // Builds the markup's elements, so any later constructor code must follow it.
            InitializeComponent();
        }
    }
}
