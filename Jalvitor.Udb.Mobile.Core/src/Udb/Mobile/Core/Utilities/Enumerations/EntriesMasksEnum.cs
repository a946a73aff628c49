namespace Jalvitor.Udb.Mobile.Core.Utilities.Enumerations
{
    /// <summary>
    /// The state an entry's frame shows.
    /// </summary>
    public enum EntriesMasksEnum
    {
        Empty,
        Focused,
        Error
    }
}
