/*
 * Full-screen travel scheduling form whose view model is bound through the navigation service when
 * the page is built. Each visit starts clean: on appearing, the page resets the view model's
 * member values, hides the selected-country info label and the Japan text entry, and clears the
 * picker's selection. On disappearing, it clears the picker again, nulls the entered date, hides
 * the info label and sets the country picker's height back to 180. Both steps run only when the
 * binding context is a ScheduleNewTravelViewModel.
 */
using Jalvitor.Udb.Mobile.ViewModels.DebitCards;
using Jalvitor.Udb.Mobile.UIControls.Pages;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.Pages.DebitCards
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public sealed partial class ScheduleNewTravelPage : FullScreenBaseContentPage
    {
        public ScheduleNewTravelPage()
        {
            InitializeComponent();
            DependencyInjection.ViewModelLocator.Resolve<Core.Interfaces.General.INavigationService>().BindViewModel(this);
        }

        protected sealed override void OnAppearing()
        {
            base.OnAppearing();

            if (BindingContext is ScheduleNewTravelViewModel viewModel)
            {
                // Reset initial values
                viewModel.ResetMemberValue();

                //Initialization
                viewModel.SelectedCountryInfoLabelVisibility = false;
                viewModel.JapanSelectedTextEntryVisibility = false;

                // Reset
                PickerControl.SelectedItem = null;
            }
        }

        protected sealed override void OnDisappearing()
        {
            base.OnDisappearing();

            if (BindingContext is ScheduleNewTravelViewModel viewModel)
            {
                // Reset
                PickerControl.SelectedItem = null;

                // Reset the entered value (the dates are picked, within the form's limits)
                viewModel.EnteredDate = null;

                viewModel.SelectedCountryInfoLabelVisibility = false;

                if (CountryPicker != null)
                {
                    CountryPicker.Height = 180;
                }
            }
        }
    }
}
