/*
 * Full-screen direct deposit review page whose code-behind only loads its compiled XAML, and whose
 * constructor sets no view model itself.
 */
using Jalvitor.Udb.Mobile.ViewModels.DirectDeposit;
using Xamarin.CommunityToolkit.Extensions;
using Xamarin.Forms.Xaml;
using Jalvitor.Udb.Mobile.UIControls.Pages;
using Xamarin.Forms;
using Jalvitor.Udb.Mobile.Models.DirectDeposit;
namespace Jalvitor.Udb.Mobile.Pages.DirectDeposit
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public sealed partial class DirectDepositReviewPage : FullScreenBaseContentPage
    {
		public DirectDepositReviewPage ()
		{
			InitializeComponent ();
		}
	}
}
