namespace Jalvitor.Udb.Mobile.Core.Utilities.Enumerations
{
    /// <summary>
    /// What a full-screen list row shows at its right (FullScreenListItem.RightIconStatus): nothing, or
    /// the check mark of the row chosen.
    /// </summary>
    public enum RightIconStatus
    {
        Empty,
        Chechmark,
        Copy
    }
}
