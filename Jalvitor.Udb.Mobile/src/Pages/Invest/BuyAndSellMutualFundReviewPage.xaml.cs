/*
 * Displays a full-screen page from its markup; nothing in code binds data or handles page events.
 */
using Jalvitor.Udb.Mobile.UIControls.Pages;
using Jalvitor.Udb.Mobile.ViewModels.Invest;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.Pages.Invest
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public sealed partial class BuyAndSellMutualFundReviewPage : FullScreenBaseContentPage
    {
        public BuyAndSellMutualFundReviewPage()
        {
            // Loads the markup before any other setup can touch its elements.
            InitializeComponent();
        }

    }
}
