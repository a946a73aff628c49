using Jalvitor.Udb.Mobile.ViewModels.DirectDeposit;
using Xamarin.CommunityToolkit.Extensions;
using Xamarin.Forms.Xaml;
using Jalvitor.Udb.Mobile.UIControls.Pages;
using Xamarin.Forms;
using Jalvitor.Udb.Mobile.Core.Models;
namespace Jalvitor.Udb.Mobile.Pages.DirectDeposit
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public sealed partial class IncomeSourceDetailsManualPage : FullScreenBaseContentPage
    {
		/// <summary>
		/// InitializeComponent must run first, since named XAML elements are null until it builds
		/// the page tree. A route opens it, so it binds its view model from the app's container
		/// as it is made.
		/// </summary>
		public IncomeSourceDetailsManualPage ()
		{
			InitializeComponent ();
			DependencyInjection.ViewModelLocator.Resolve<Core.Interfaces.General.INavigationService>().BindViewModel(this);
		}
	}
}
