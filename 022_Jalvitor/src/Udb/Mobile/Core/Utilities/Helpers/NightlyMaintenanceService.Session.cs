namespace Jalvitor.Udb.Mobile.Core.Utilities.Helpers
{
    public sealed partial class NightlyMaintenanceService
    {
        public void StartSessionAction() => _ = NightlyMaintenanceCheckAsync();

        public Interfaces.Helpers.ILocalStorageManager LocalStorageManager => Jalvitor.Udb.Mobile.DependencyInjection.ViewModelLocator.Resolve<Interfaces.Helpers.ILocalStorageManager>();
    }
}
