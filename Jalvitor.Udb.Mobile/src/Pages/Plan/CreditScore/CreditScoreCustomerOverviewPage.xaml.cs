/*
 * Code-behind for a full-screen page that, on each appearance, registers a trigger callback,
 * watches its view model's property changes, and initialises then activates the view model; on
 * disappearing it stops watching and deactivates. A trigger whose event name matches the initial
 * Q&A navigation event refreshes the whole page. Errors while appearing are logged with class and
 * method name rather than thrown.
 */
using Jalvitor.Udb.Client.Logging;
using Jalvitor.Udb.Mobile.UIControls.Pages;
using Jalvitor.Udb.Mobile.ViewModels.Plan.CreditScore;
using System;
using System.Reflection;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.Pages.Plan.CreditScore
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CreditScoreCustomerOverviewPage : FullScreenBaseContentPage
    {
        #region Constructors
        /// <summary>
        /// Constructor.
        /// </summary>
        public CreditScoreCustomerOverviewPage()
        {
            InitializeComponent();
        }
        #endregion
        #region protected Properties
        /// <summary>
        /// Called when Page is shown.
        /// </summary>
        protected override void OnAppearing()
        {
            try
            {
                base.OnAppearing();

                //Subscribe to the page trigger view model event
                PagesTriggerViewModel?.AddOrUpdateEventSubscriptions((key, p) =>
               {
                   // The name comparison ignores case; any other event name leaves the page as it
                   // is.
                   if (p.EventName.Equals(CreditScoreEventTriggerConstants.NavigateToInitialQACreditScoreEvnType, StringComparison.OrdinalIgnoreCase))
                   {
                       RefreshFullScreenPage();
                   }
               });

                // Attached on every appearance and detached in OnDisappearing, so balanced appear
                // and disappear calls leave one handler at a time.
                ViewModel.PropertyChanged += Vm_PropertyChanged;
                (ViewModel as CreditScoreCustomerOverviewViewModel)?.InitialiseViewModel();
                (ViewModel as CreditScoreCustomerOverviewViewModel)?.Activate();
            }
            catch (Exception ex)
            {
                // Read inside OnAppearing, so the log names this page class and OnAppearing.
                Logger.LogError(ex.Message, MethodInfo.GetCurrentMethod().DeclaringType?.Name, MethodInfo.GetCurrentMethod().Name);
            }
        }

        protected override void OnDisappearing()
        {
            // Detaching before deactivating means property changes raised during deactivation no
            // longer reach this page.
            ViewModel.PropertyChanged -= Vm_PropertyChanged;
            (ViewModel as CreditScoreCustomerOverviewViewModel)?.Dectivate();
            base.OnDisappearing();
        }

        #endregion

    }
}
