using Jalvitor.Udb.Mobile.UIControls.Pages;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.Pages.DirectDeposit
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public sealed partial class IncomeSourcePage : FullScreenBaseContentPage
    {
        /// <summary>
        /// Only loads the compiled XAML layout; the page adds no behaviour of its own beyond the
        /// full-screen base.
        /// </summary>
        public IncomeSourcePage()
        {
            InitializeComponent();
        }
    }
}
