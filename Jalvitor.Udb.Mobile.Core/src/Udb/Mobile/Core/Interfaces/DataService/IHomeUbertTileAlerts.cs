namespace Jalvitor.Udb.Mobile.Core.Interfaces.DataService
{
    public interface IHomeUbertTileAlerts
    {
        /// <summary>Tells the member that an application waits on an account held elsewhere (its linking or micro-deposits).</summary>
        void OnProcessPending(Jalvitor.Udb.Mobile.Core.Models.HomeUberTileAlert alert)
            => _ = Jalvitor.Udb.Mobile.Core.Utilities.Helpers.AppContainer.Instance.Resolve<General.IDialogService>().ShowAlertAsync(alert?.AllApplications?.AccountType);

        /// <summary>An invest row's alert: the application in flight behind it (the alert given, or a new one).</summary>
        Jalvitor.Udb.Mobile.Core.Models.HomeUberTileAlert SetHomeUberTileAlerts(Jalvitor.Udb.Models.Accounts.VerticalAccount account, Jalvitor.Udb.Models.Enrollment.YourApplications.AllApplicationsResponse application, bool isHome, bool estimateActivationFeePending, Jalvitor.Udb.Mobile.Core.Models.HomeUberTileAlert alert = null)
        {
            alert ??= new Jalvitor.Udb.Mobile.Core.Models.HomeUberTileAlert();
            alert.AllApplications = application ?? alert.AllApplications;
            return alert;
        }
    }
}
