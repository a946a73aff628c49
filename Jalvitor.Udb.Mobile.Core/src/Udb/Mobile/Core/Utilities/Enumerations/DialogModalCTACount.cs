namespace Jalvitor.Udb.Mobile.Core.Utilities.Enumerations
{
    /// <summary>
    /// How many call-to-action buttons a dialog modal shows.
    /// </summary>
    public enum DialogModalCTACount
    {
        Two
    }
}
