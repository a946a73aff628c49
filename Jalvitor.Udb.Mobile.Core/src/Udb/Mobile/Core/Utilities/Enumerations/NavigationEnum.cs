namespace Jalvitor.Udb.Mobile.Core.Utilities.Enumerations
{
    /// <summary>
    /// How a state's screen is shown.
    /// </summary>
    public enum NavigationEnum
    {
        Animated
    }
}
