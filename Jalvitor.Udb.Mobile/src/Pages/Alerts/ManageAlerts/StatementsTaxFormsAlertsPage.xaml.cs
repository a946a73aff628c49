/*
 * Code-behind for a full-screen alerts page built from compiled XAML that passes each toggled
 * alert option on to the bound view model's save command.
 */
using Jalvitor.Udb.Mobile.UIControls.Pages;
using Jalvitor.Udb.Mobile.ViewModels.Alerts.ManageAlerts;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Jalvitor.Udb.Mobile.Core.Models.Alerts;

namespace Jalvitor.Udb.Mobile.Pages.Alerts.ManageAlerts
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public sealed partial class StatementsTaxFormsAlertsPage : FullScreenBaseContentPage
    {
        public StatementsTaxFormsAlertsPage()
        {
            InitializeComponent();
        }

        private void ManageAlertsNotificationsView_OnOptionsToggled(object sender, AlertsNotificationTypesModel alert)
        {
            // Does nothing unless BindingContext is a ManageAlertsBaseViewModel with a non-null
            // save command; Execute is then called directly, without a CanExecute check.
            if (BindingContext is Core.ViewModels.Base.ManageAlertsBaseViewModel viewModel && viewModel.SaveAlertPreferencesChangedCommand != null)
                viewModel.SaveAlertPreferencesChangedCommand.Execute(alert);
        }
    }
}
