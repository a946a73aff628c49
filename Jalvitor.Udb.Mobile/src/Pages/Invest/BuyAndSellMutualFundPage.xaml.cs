/*
 * Displays another full-screen page from its markup alone, leaving its binding context unset in
 * code.
 */
using Jalvitor.Udb.Mobile.UIControls.Pages;
using Jalvitor.Udb.Mobile.ViewModels.Invest;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.Pages.Invest
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public sealed partial class BuyAndSellMutualFundPage : FullScreenBaseContentPage
    {
        public BuyAndSellMutualFundPage()
        {
            // Named elements stay null until this call returns.
            InitializeComponent();
        }
    }
}
