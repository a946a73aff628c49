namespace Jalvitor.Udb.Mobile.Core.Interfaces.DataService
{
    public interface IHomeUbertTileAlerts
    {
        /// <summary>Tells the member that an application waits on an account held elsewhere (its linking or micro-deposits).</summary>
        void OnProcessPending(Jalvitor.Udb.Mobile.Core.Models.HomeUberTileAlert alert)
            => _ = Jalvitor.Udb.Mobile.Core.Utilities.Helpers.AppContainer.Instance.Resolve<General.IDialogService>().ShowAlertAsync(alert?.AllApplications?.AccountType);
    }
}
