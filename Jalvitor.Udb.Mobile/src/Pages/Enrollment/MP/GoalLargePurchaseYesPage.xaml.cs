using Jalvitor.Udb.Mobile.UIControls.Pages;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.Pages.Enrollment.MP
{
    /// <summary>
    /// The page the large purchase question goes on to when its answer is "Yes".
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public sealed partial class GoalLargePurchaseYesPage : FullScreenBaseContentPage
    {
        public GoalLargePurchaseYesPage()
        {
            InitializeComponent();
        }
    }
}
