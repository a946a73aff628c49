namespace Jalvitor.Udb.Mobile.Core.Utilities.Enumerations
{
    /// <summary>
    /// The look of an alert banner.
    /// </summary>
    public enum AlertBannerTheme
    {
        Warning,
        Icon,
        Closed
    }
}
