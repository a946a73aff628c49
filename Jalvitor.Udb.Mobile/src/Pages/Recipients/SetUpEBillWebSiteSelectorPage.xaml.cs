/*
 * Loads the page's XAML, then binds its title, list rows and row-tap command by property name to
 * the view model in its BindingContext.
 */
using Jalvitor.Udb.Mobile.UIControls.Pages;
using Jalvitor.Udb.Mobile.ViewModels.Recipients.SetUpEBills;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.Pages.Recipients
{
	public sealed partial class SetUpEBillWebSiteSelectorPage
	{
		public SetUpEBillWebSiteSelectorPage()
		{
			InitializeComponent();

			// The paths are resolved against whatever BindingContext is set later, so the page
			// stays empty until one is assigned. Once SitesItems arrives, ShowItems rebuilds the
			// rows.
			_ = this.SetBinding(TitleProperty, nameof(SetUpEBillWebSiteSelectorViewModel.Title));
			_ = this.SetBinding(ItemsFullScreenProperty, nameof(SetUpEBillWebSiteSelectorViewModel.SitesItems));
			_ = this.SetBinding(ItemSelectedCommandProperty, nameof(SetUpEBillWebSiteSelectorViewModel.SiteSelectedCommand));
		}
	}
}
