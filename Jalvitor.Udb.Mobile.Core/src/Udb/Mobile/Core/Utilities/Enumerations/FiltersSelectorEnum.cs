namespace Jalvitor.Udb.Mobile.Core.Utilities.Enumerations
{
    /// <summary>
    /// The filter a row of the statements and documents filter list opens.
    /// </summary>
    public enum FiltersSelectorEnum
    {
        Accounts,
        Time,
        DocumentType
    }
}
