namespace Jalvitor.Udb.Mobile.Core.Utilities.Enumerations
{
    /// <summary>
    /// Whether a form field must be filled (the add-payee screens mark the address fields).
    /// </summary>
    public enum FieldRequirement
    {
        Required,
        Optional
    }
}
