/*
 * Code-behind for a full-screen page with no logic of its own; everything shown comes from its
 * compiled XAML.
 */
using Jalvitor.Udb.Mobile.UIControls.Pages;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.Pages.Invest.ManagedPortfolios
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class GoalProjectionTooltipPage : FullScreenBaseContentPage
    {
        public GoalProjectionTooltipPage()
        {
            InitializeComponent();
        }
    }
}
