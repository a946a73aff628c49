/*
 * Code-behind for the plan page: the constructor loads the XAML, passes this page to the
 * navigation service's BindViewModel and adds a menu icon, and the page watches its
 * PlanViewModel's property changes only while shown.
 */
using System.ComponentModel;
using Jalvitor.Udb.Mobile.UIControls.Pages;
using Jalvitor.Udb.Mobile.ViewModels;
using Xamarin.Essentials;
using Jalvitor.Elrilia.Mobile.UIControls.Pages;

namespace Jalvitor.Udb.Mobile.Pages
{
	public sealed partial class PlanPage : BaseContentPage
	{
        public PlanPage()
		{
			InitializeComponent();
			// Runs after InitializeComponent so the XAML content exists before the service
			// receives the page.
			DependencyInjection.ViewModelLocator.Resolve<Core.Interfaces.General.INavigationService>().BindViewModel(this);
			Services.General.NavigationService.AddMenuIcon(this);
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            if (BindingContext is PlanViewModel viewModel)
            {
                viewModel.PropertyChanged += ViewModelPropertyChanged;
            }
        }

        private void ViewModelPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            if (BindingContext is PlanViewModel viewModel)
            {
                // Matches the subscription made in OnAppearing, so repeated visits do not stack
                // handlers on the view model.
                viewModel.PropertyChanged -= ViewModelPropertyChanged;
            }
        }
    }
}
