namespace Jalvitor.Udb.Mobile.Core.Utilities.Enumerations
{
    /// <summary>
    /// Where a linking flow's selector keeps the accounts it links: the dashboard's view.
    /// </summary>
    public enum IsolatedAccountStorageEnum
    {
        DashboardView
    }
}
