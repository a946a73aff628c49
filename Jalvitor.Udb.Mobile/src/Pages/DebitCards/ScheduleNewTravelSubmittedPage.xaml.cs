/*
 * Shows the page for a submitted travel schedule; its constructor loads the compiled layout, then
 * binds the page to its view model through the navigation service, and its lifecycle overrides
 * only call the base.
 */
using Xamarin.Forms.Xaml;
using Jalvitor.Udb.Mobile.UIControls.Pages;

namespace Jalvitor.Udb.Mobile.Pages.DebitCards
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public sealed partial class ScheduleNewTravelSubmittedPage : FullScreenBaseContentPage
    {
        public ScheduleNewTravelSubmittedPage()
        {
            InitializeComponent();
            // Runs after InitializeComponent, so the layout's elements already exist when the view
            // model is bound.
            DependencyInjection.ViewModelLocator.Resolve<Core.Interfaces.General.INavigationService>().BindViewModel(this);
        }

        /// <summary>
        /// Adds nothing to the base lifecycle; both overrides only defer to it.
        /// </summary>
        protected sealed override void OnAppearing()
        {
            base.OnAppearing();
        }

        protected sealed override void OnDisappearing()
        {
            base.OnDisappearing();
        }
    }
}
