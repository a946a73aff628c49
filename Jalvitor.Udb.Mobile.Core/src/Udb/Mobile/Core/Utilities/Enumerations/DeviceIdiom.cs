namespace Jalvitor.Udb.Mobile.Core.Utilities.Enumerations
{
    /// <summary>
    /// The kind of device the app runs on, as the lists size themselves by it.
    /// </summary>
    public enum DeviceIdiom
    {
        Phone,
        Tablet
    }
}
