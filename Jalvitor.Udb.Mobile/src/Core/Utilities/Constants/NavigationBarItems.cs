namespace Jalvitor.Udb.Mobile.Core.Utilities.Constants
{
    /// <summary>
    /// Markers of the detail rows a navigation screen fills in itself (each valued by its name).
    /// </summary>
    public static class NavigationBarItems
    {
        /// <summary>
        /// The DetailStyle of the row that shows the confirmation number.
        /// </summary>
        public const string ConfirmationNumber_Key = nameof(ConfirmationNumber_Key);
    }
}
