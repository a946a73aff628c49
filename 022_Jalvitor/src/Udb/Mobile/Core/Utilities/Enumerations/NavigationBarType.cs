namespace Jalvitor.Udb.Mobile.Core.Utilities.Enumerations
{
    /// <summary>
    /// Enums for the different nav bar types.
    /// </summary>
    public enum NavigationBarType
    {
        /// <summary>
        /// Header is 0, so a page that sets no type gets the Header nav bar.
        /// </summary>
        Header,
        Back,
        Close,
        Fullscreen,
        FullscreenWithTitleAndFilter,
        Custom,
        CloseNativeBackButton,
        Prospecting,
        SimpleCustom,
        Native,
        Default,
        Empty,
        DismissButton,
        WithDetails,
        WithDetailsDismissButton,
        TITLE,
        Modal,
        HEADER = Header,
        None
    };
}
