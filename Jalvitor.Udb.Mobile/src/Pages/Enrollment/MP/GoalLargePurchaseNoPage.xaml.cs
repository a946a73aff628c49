using Jalvitor.Udb.Mobile.UIControls.Pages;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.Pages.Enrollment.MP
{
    /// <summary>
    /// The page the large purchase question goes on to when its answer is "No".
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public sealed partial class GoalLargePurchaseNoPage : FullScreenBaseContentPage
    {
        public GoalLargePurchaseNoPage()
        {
            InitializeComponent();
        }
    }
}
