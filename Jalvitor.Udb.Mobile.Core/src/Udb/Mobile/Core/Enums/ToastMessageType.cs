namespace Jalvitor.Udb.Mobile.Core.Enums
{
    /// <summary>
    /// The kind of a toast.
    /// </summary>
    public enum ToastMessageType
    {
        IsInfo
    }
}
