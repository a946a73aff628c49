namespace Jalvitor.Udb.Mobile.Core.Utilities.Enumerations
{
    /// <summary>
    /// How much of the screen a layout takes.
    /// </summary>
    public enum LayoutState
    {
        Half,
        Full
    }
}
