namespace Jalvitor.Udb.Mobile.Core.Utilities.Enumerations
{
    /// <summary>
    /// The controls whose repeated taps the command manager spaces out.
    /// </summary>
    public enum ClickEventSourceType
    {
        HamburgerMenuLogout
    }
}
