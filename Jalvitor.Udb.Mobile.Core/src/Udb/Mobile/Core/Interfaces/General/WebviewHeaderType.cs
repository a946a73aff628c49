namespace Jalvitor.Udb.Mobile.Core.Interfaces.General
{
    /// <summary>
    /// The header the app's web view shows over a page.
    /// </summary>
    public enum WebviewHeaderType
    {
        Manage
    }
}
