namespace Jalvitor.Udb.Mobile.Core.Utilities
{
    /// <summary>
    /// Where a screen's back button returns to (None: not set).
    /// </summary>
    public enum NavigationStackPopTo
    {
        None,
        Pop,
        PopToRoot
    }

    /// <summary>
    /// How the screen returned from was shown.
    /// </summary>
    public enum NavigationType
    {
        Default,
        Modal
    }
}
