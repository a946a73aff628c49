using Jalvitor.Udb.Mobile.ViewModels.DirectDeposit;
using Xamarin.CommunityToolkit.Extensions;
using Xamarin.Forms.Xaml;
using Jalvitor.Udb.Mobile.UIControls.Pages;
using Xamarin.Forms;
using Jalvitor.Udb.Mobile.Core.Models;
namespace Jalvitor.Udb.Mobile.Pages.DirectDeposit
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public sealed partial class IncomeSourceDetailsKnownPathPage : FullScreenBaseContentPage
    {
		/// <summary>
		/// Constructor only loads the compiled XAML; any income source behavior belongs in the
		/// bound view model, not here. A route opens it, so it binds its view model from the app's
		/// container as it is made.
		/// </summary>
		public IncomeSourceDetailsKnownPathPage ()
		{
			InitializeComponent ();
			DependencyInjection.ViewModelLocator.Resolve<Core.Interfaces.General.INavigationService>().BindViewModel(this);
		}
	}
}
