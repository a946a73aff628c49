/*
 * Full-screen lost-card report page that binds its view model through the navigation service when
 * it is built. Each time it appears, it tracks an analytics event and calls the base page's
 * RemovePopupPagePrevent. Each time it disappears, it calls PopupPagePrevent, so the two calls
 * bracket the span in which the page is visible.
 */
using Jalvitor.Udb.Mobile.UIControls.Pages;
using Jalvitor.Udb.Mobile.Core.Services;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.Pages.DebitCards
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public sealed partial class ReportLostCardPage : FullScreenBaseContentPage
    {
        public ReportLostCardPage()
        {
            InitializeComponent();
            // Opened by its route, the page is bound to its view model, which takes the route's query.
            DependencyInjection.ViewModelLocator.Resolve<Core.Interfaces.General.INavigationService>().BindViewModel(this);
        }

        protected sealed override void OnAppearing()
        {
            base.OnAppearing();

            PendoSdkUtilityService.TrackEvent("DebitCard_Mobile_ReportLostPage");
            RemovePopupPagePrevent();
        }

        protected sealed override void OnDisappearing()
        {
            base.OnDisappearing();

            PopupPagePrevent();
        }
    }
}
