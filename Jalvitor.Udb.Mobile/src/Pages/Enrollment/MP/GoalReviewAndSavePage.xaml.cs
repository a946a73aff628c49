using Jalvitor.Udb.Mobile.UIControls.Pages;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.Pages.Enrollment.MP
{
    /// <summary>
    /// The page of the managed portfolio wizard's GoalReviewAndSave view model.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public sealed partial class GoalReviewAndSavePage : FullScreenBaseContentPage
    {
        public GoalReviewAndSavePage()
        {
            InitializeComponent();
        }
    }
}
