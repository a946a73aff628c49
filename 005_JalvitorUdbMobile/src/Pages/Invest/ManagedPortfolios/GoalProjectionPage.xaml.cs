using Jalvitor.Udb.Mobile.UIControls.Pages;
using Jalvitor.Udb.Mobile.ViewModels.Invest.ManagedPortfolios;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.Pages.Invest.ManagedPortfolios
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class GoalProjectionPage : FullScreenBaseContentPage
    {
        /// <summary>
        /// Layout and bindings come from the compiled XAML; the page has no code-behind logic.
        /// </summary>
        public GoalProjectionPage()
        {
            InitializeComponent();
        }
    }
}
