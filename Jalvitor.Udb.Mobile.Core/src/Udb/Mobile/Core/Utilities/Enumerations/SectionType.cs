namespace Jalvitor.Udb.Mobile.Core.Utilities.Enumerations
{
    /// <summary>
    /// The section of a page a placeholder slot belongs to; no caller names a section yet.
    /// </summary>
    public enum SectionType
    {
    }
}
