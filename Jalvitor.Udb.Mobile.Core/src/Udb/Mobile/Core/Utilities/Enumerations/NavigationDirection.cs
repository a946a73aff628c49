namespace Jalvitor.Udb.Mobile.Core.Utilities.Enumerations
{
    /// <summary>
    /// Which way a screen is left: back (cancelled) or on (its value kept).
    /// </summary>
    public enum NavigationDirection
    {
        Back,
        Front
    }
}
