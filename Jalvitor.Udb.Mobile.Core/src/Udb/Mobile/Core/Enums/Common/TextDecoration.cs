namespace Jalvitor.Udb.Mobile.Core.Enums.Common
{
    /// <summary>
    /// How a row's value text is decorated.
    /// </summary>
    public enum TextDecoration
    {
        None,
        Underline
    }
}
