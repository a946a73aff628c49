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

        /// <summary>
        /// Each row's view takes the description as its screen-reader help text.
        /// </summary>
        protected override void SetupContent(Cell content, int index)
        {
            base.SetupContent(content, index);
            if (content is ViewCell cell && cell.View != null)
                AutomationProperties.SetHelpText(cell.View, AccessibilityDescriptionTemplate);
        }
    }
}
