namespace Jalvitor.Udb.Mobile.Core.Utilities.Enumerations
{
    /// <summary>
    /// Where a product's content comes from: its own, an alert item of the content, or the login
    /// item of the content.
    /// </summary>
    public enum ContentType
    {
        Default,
        MobileAlert,
        Login
    }
}
