namespace Jalvitor.Udb.Mobile.Core.Utilities.Helpers
{
    public sealed partial class NightlyMaintenanceService
    {
        public void StartSessionAction() => _ = NightlyMaintenanceCheckAsync();
    }
}
