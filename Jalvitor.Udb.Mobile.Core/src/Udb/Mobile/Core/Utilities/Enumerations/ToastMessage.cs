namespace Jalvitor.Udb.Mobile.Core.Utilities.Enumerations
{
    /// <summary>The kind of a toast: none (the one shown closes), or one telling that a screen loads.</summary>
    public enum ToastMessage
    {
        None,
        Loading,
    }
}
