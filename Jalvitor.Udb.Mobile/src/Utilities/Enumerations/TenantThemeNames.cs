namespace Jalvitor.Udb.Mobile.Utilities.Enumerations
{
    /// <summary>
    /// The tenant themes the app can apply.
    /// </summary>
    public enum TenantThemeNames
    {
        DEFAULT,
        DarkGray
    }
}
