using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.Pages.Plan
{
    /// <summary>The borrowing account tile's accounts filter screen in its plainest form (AccountFilterViewModel).</summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public sealed partial class AccountFilterPage : ContentPage
    {
        public AccountFilterPage()
        {
            InitializeComponent();
        }
    }
}
