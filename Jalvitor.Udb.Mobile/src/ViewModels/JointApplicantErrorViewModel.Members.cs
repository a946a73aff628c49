using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.ViewModels
{
    public sealed partial class JointApplicantErrorViewModel
    {
        /// <summary>The modal pages the error screen is shown among (it closes itself from them).</summary>
        static INavigation PopupNavigation => Shell.Current.Navigation;
    }
}
