namespace Jalvitor.Udb.Mobile.Core.Utilities.Enumerations
{
    /// <summary>
    /// This enum is specifically for determining the placement of dynamic button 
    /// items, such as within our GenericListPopup.
    /// </summary>
    public enum ListItemPositionEnum
    {
        /// <summary>
        /// Middle is 0, so an item with no position set is treated as Middle.
        /// </summary>
        Middle,
        First,
        Last,
        Unique
    }
}
