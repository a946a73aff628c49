namespace Jalvitor.Udb.Mobile.Core.Utilities.Enumerations
{
    /// <summary>
    /// The kinds of a layout's items.
    /// </summary>
    public enum ListItemTypesEnum
    {
        WithModalExtendedType
    }
}
