namespace Jalvitor.Udb.Mobile.Core.Utilities.Enumerations
{
    /// <summary>
    /// How a screen is shown: opened anew (the default) or opened again.
    /// </summary>
    public enum OpenScreenType
    {
        Open,
        ReOpen
    }
}
