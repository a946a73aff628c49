namespace Jalvitor.Udb.Mobile.ViewModels.ClosedAccounts
{
    /// <summary>
    /// The route of a closed account's settings screen (ClosedAccountSettingsPage); the key is its own name.
    /// </summary>
    public static class ClosedAccountSettingsView
    {
        public static readonly string Route = nameof(ClosedAccountSettingsView);
    }
}
