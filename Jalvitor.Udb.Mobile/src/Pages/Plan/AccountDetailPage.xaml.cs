using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.Pages.Plan
{
    /// <summary>The borrowing account tile's account details screen in its plainest form (AccountDetailViewModel).</summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public sealed partial class AccountDetailPage : ContentPage
    {
        public AccountDetailPage()
        {
            InitializeComponent();
        }
    }
}
