namespace Jalvitor.Udb.Mobile.Core.Utilities.Enumerations
{
    /// <summary>
    /// Where a page's load stands.
    /// </summary>
    public enum LoadingStatus
    {
        Loading,
        Loaded,
        Error
    }
}
