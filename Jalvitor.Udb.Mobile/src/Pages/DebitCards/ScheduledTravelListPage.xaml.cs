/*
 * Full-screen list of scheduled travel, whose view model is bound through the navigation service
 * when the page is built. A row's click handler casts the sender's binding context to
 * FullScreenListItem and invokes its Action with null, doing nothing when no action is set. The
 * appearing and disappearing overrides only call the base page.
 */
using Jalvitor.Udb.Mobile.UIControls.Pages;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.Pages.DebitCards
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public sealed partial class ScheduledTravelListPage : FullScreenBaseContentPage
    {
        public ScheduledTravelListPage()
        {
            InitializeComponent();
            DependencyInjection.ViewModelLocator.Resolve<Core.Interfaces.General.INavigationService>().BindViewModel(this);
        }

        /// <summary>A notice's row runs its action (opens the notice).</summary>
        private void OnTravelClicked(object sender, System.EventArgs e)
            => ((Core.Models.Observable.FullScreenListItem)((Xamarin.Forms.BindableObject)sender).BindingContext).Action?.Invoke(null);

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
