namespace Jalvitor.Udb.Mobile.Core.Enums
{
    /// <summary>
    /// The phone or e-mail change in progress on the personal information screen.
    /// </summary>
    public enum TextChangeApi
    {
        NEWUSER,
    }
}
