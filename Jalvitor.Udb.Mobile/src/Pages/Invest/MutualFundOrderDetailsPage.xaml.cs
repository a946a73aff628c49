using Jalvitor.Udb.Mobile.UIControls.Pages;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.Pages.Invest
{
    /// <summary>A mutual fund order's details (MutualFundOrderDetailsViewModel).</summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public sealed partial class MutualFundOrderDetailsPage : FullScreenBaseContentPage
    {
        public MutualFundOrderDetailsPage()
        {
            InitializeComponent();
        }
    }

    /// <summary>Selling a fund of the account (SellSpecificMutualFundViewModel): no file gives its content.</summary>
    public sealed class SellSpecificMutualFundPage : FullScreenBaseContentPage
    {
    }
}
