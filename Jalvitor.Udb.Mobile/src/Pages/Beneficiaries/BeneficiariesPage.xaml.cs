/*
 * Beneficiaries screen that binds its own view model when it is built. It reformats the share
 * entry's text with thousand separators whenever that entry's binding context changes.
 */
using System;
using Jalvitor.Identity.Client.Extensions;
using Jalvitor.Udb.Mobile.Core.Constants;
using Jalvitor.Udb.Mobile.Core.Models;
using Jalvitor.Udb.Mobile.UIControls.Pages;
using Jalvitor.Udb.Mobile.ViewModels;
using Xamarin.CommunityToolkit.UI.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.Pages.Beneficiaries
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public sealed partial class BeneficiariesPage : FullScreenBaseContentPage
	{
		public BeneficiariesPage()
		{
			InitializeComponent();
			// The view model is bound through the navigation service from ViewModelLocator, after
			// InitializeComponent has created the controls.
			DependencyInjection.ViewModelLocator.Resolve<Core.Interfaces.General.INavigationService>().BindViewModel(this);
		}

		void ShareEntry_BindingContextChanged(object sender, EventArgs e)
		{
			// Empty or default text is left unchanged. Formatting runs only on binding context
			// changes, not on each keystroke.
			if (!ValueExtensions.IsEmptyOrDefault(ShareEntry.Text))
			{
				ShareEntry.Text = Regex.AddThousandSeparator(ShareEntry.Text);
			}
		}
	}
}
