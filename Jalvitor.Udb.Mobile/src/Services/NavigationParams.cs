namespace Jalvitor.Udb.Mobile.Services
{
    /// <summary>
    /// The value a screen is opened with, handed to the screen's view model as its parameter (the
    /// navigation service hands the view model the value itself).
    /// </summary>
    public sealed class NavigationParams
    {
        public NavigationParams(object value) => Value = value;

        public object Value { get; }
    }
}
