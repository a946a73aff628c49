namespace Jalvitor.Udb.Mobile.Core.Models.AlertBanners
{
    /// <summary>
    /// The page whose active alert banners are loaded.
    /// </summary>
    public enum AlertBannerPageType
    {
        SelectAccount
    }
}
