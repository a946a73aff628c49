using System.Linq;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.Alerts;
using Jalvitor.Udb.Mobile.Core.ViewModels.Base;

namespace Jalvitor.Udb.Mobile.Pages.Alerts.ManageAlerts
{
    /// <summary>
    /// The alert set-up pages' handling of a delivery option switched on their screen.
    /// </summary>
    public static class PopUpNotificationHelper
    {
        /// <summary>
        /// Hands the screen's row of the option, now on or off, to the screen's toggle action
        /// (the one the statements page's command runs) for the alert of the given kind.
        /// </summary>
        public static void ModifyAccountOption(AlertsNotificationTypes option, bool isInEditMode, ManageAlertsBaseViewModel viewModel, string alertType)
        {
            var row = viewModel.AlertsCollection?.FirstOrDefault(r => r.NotificationType == option && r.IsOptionToggled == isInEditMode);
            if (row != null)
                viewModel.NotificationToggledAction(row);
        }
    }
}
