namespace Jalvitor.Udb.Mobile.Core.Interfaces.General
{
    /// <summary>
    /// How a pushed page comes in.
    /// </summary>
    public enum PageAnimation
    {
        Default,
        None
    }
}
