namespace Jalvitor.Udb.Mobile.Core.Utilities.Enumerations
{
    /// <summary>
    /// The kind of a queued data-model load; no caller names a kind yet.
    /// </summary>
    public enum CommandManagerType
    {
    }
}
