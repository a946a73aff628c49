namespace Jalvitor.Udb.Mobile.Core.Utilities.Enumerations
{
    /// <summary>
    /// Use to determine what kind of navbar to show in case of an error response
    /// on ViewService.
    /// </summary>
    public enum NavigationBarErrorType
    {
        /// <summary>
        /// Default is 0, so an error with no nav bar type set falls back to Default.
        /// </summary>
        Default,
        Fullscreen,
        Back,
        Close,
        Empty,
        WithCloseButton,
        WithGenericCloseButton
    };
}
