/*
 * Code-behind for a full-screen overview page that, each time it appears, registers a trigger
 * callback, subscribes to view model property changes, and initialises then activates the view
 * model. The reload-overview trigger, matched by name regardless of case, refreshes the full page.
 * Leaving the page removes the property handler and deactivates the view model, and failures while
 * appearing are logged instead of propagated.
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
    public partial class CreditScoreEnrollOverviewPage : FullScreenBaseContentPage
    {
#region Constructors
        /// <summary>
        /// Constructor.
        /// </summary>
        public CreditScoreEnrollOverviewPage()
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
                  // Only this one event type reacts; all other trigger names do nothing here.
                  if (p.EventName.Equals(CreditScoreEventTriggerConstants.ReloadOverviewPageCreditScoreEvnType, StringComparison.OrdinalIgnoreCase))
                          {RefreshFullScreenPage();}
                 });

                    // Subscribed after the trigger callback; if an earlier step throws, the catch
                    // skips the subscription and view model activation for this appearance.
                    ViewModel.PropertyChanged += Vm_PropertyChanged;
                (ViewModel as CreditScoreEnrollOverviewViewModel)?.InitialiseViewModel();
                (ViewModel as CreditScoreEnrollOverviewViewModel)?.Activate();
            }
            catch (Exception ex)
            {
                Logger.LogError(ex.Message, MethodInfo.GetCurrentMethod().DeclaringType?.Name, MethodInfo.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Undoes OnAppearing in reverse: handler removed and view model deactivated before the
        /// base class runs.
        /// </summary>
        protected override void OnDisappearing()
        {
            ViewModel.PropertyChanged -= Vm_PropertyChanged;
            (ViewModel as CreditScoreEnrollOverviewViewModel)?.Dectivate();
            base.OnDisappearing();
        }

        #endregion

    }
}
