namespace Jalvitor.Udb.Mobile.Core.Models.ProductsAndServices
{
    /// <summary>
    /// Notify To Update Model
    /// </summary>
    public sealed class NotifyToUpdateModel
    {
        /// <summary>
        /// A plain data holder with no change notification. PageName starts null despite its
        /// annotation.
        /// </summary>
        string _pageName = null!;
        public string PageName
        {
            get { return _pageName; }
            set { _pageName = value; }
        }

        /// <summary>The app's event a tile reloads on, what it runs then and whether a payload is for it.</summary>
        public string EventName { get; set; }
        public System.Action<object> InputAction { get; set; }
        public System.Func<object, bool> FilterInputAction { get; set; }

        bool _needsUpdate;
        public bool NeedsUpdate
        {
            get { return _needsUpdate; }
            set { _needsUpdate = value; }
        }
    }
}
