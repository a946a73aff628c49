using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.Core.Utilities.Controls
{
    /// <summary>
    /// List whose rows are read one by one by screen readers (the list itself is no stop of its own).
    /// </summary>
    public class AccessibilityListView : ListView
    {
        public AccessibilityListView() : this(ListViewCachingStrategy.RecycleElement)
        {
        }

        public AccessibilityListView(ListViewCachingStrategy cachingStrategy) : base(cachingStrategy)
        {
            AutomationProperties.SetIsInAccessibleTree(this, false);
        }

        /// <summary>
        /// The screen-reader description the list's owner gives its rows (a card's body description).
        /// </summary>
        public string AccessibilityDescriptionTemplate { get; set; }
    }
}
