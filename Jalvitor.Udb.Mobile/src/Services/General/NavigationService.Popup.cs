namespace Jalvitor.Udb.Mobile.Services.General
{
    /// <summary>
    /// Whether the next pages open as popups (the enrollment pages turn it off when they appear).
    /// </summary>
    public sealed partial class NavigationService
    {
        public bool IsPopupNavigation { get; private set; }

        public void UsePopupNavigation(bool usePopupNavigation) => IsPopupNavigation = usePopupNavigation;
    }
}
