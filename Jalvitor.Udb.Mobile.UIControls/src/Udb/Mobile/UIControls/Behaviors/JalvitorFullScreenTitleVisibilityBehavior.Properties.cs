/*
 * Hooks the title behavior's scroll handlers to the view held in ScrollViewReference, by its type:
 * a ScrollView, the app's CollectionViewRenderer (through NotifyChangedPosition), a CollectionView
 * or a ListView. Any other view, or null, gets no handler. ScrollStart and ScrollEnd are the
 * scroll range, both 0 by default, and changing either runs ScrollControlPropertyChanged.
 * Subscribe and Unsubscribe read the reference when called, so they must be paired around any
 * change of it.
 */
using Jalvitor.Udb.Mobile.UIControls.Controls.Renderers;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.UIControls.Behaviors
{
    /// <summary>
    /// The scroll range over which the title shows, and the scrolling view (scroll view, list,
    /// collection view or the app's own collection view) whose offset is followed.
    /// </summary>
    public sealed partial class JalvitorFullScreenTitleVisibilityBehavior
    {
        public static readonly BindableProperty ScrollStartProperty =
            BindableProperty.Create(nameof(ScrollStart), typeof(double), typeof(JalvitorFullScreenTitleVisibilityBehavior), 0d, propertyChanged: ScrollControlPropertyChanged);

        public static readonly BindableProperty ScrollEndProperty =
            BindableProperty.Create(nameof(ScrollEnd), typeof(double), typeof(JalvitorFullScreenTitleVisibilityBehavior), 0d, propertyChanged: ScrollControlPropertyChanged);

        /// <summary>
        /// There is no change callback, so a new reference is not hooked until Subscribe runs
        /// again.
        /// </summary>
        public static readonly BindableProperty ScrollViewReferenceProperty =
            BindableProperty.Create(nameof(ScrollViewReference), typeof(View), typeof(JalvitorFullScreenTitleVisibilityBehavior));

        private void Subscribe()
        {
            // A switch on types takes the first case that matches, so a view matching two patterns
            // gets only the earlier case's handler. Unsubscribe keeps the same order, so it
            // removes the handler that Subscribe added.
            switch (GetValue(ScrollViewReferenceProperty))
            {
                case ScrollView scrollView:
                    scrollView.Scrolled += ScrollViewReference_Scrolled;
                    break;
                case CollectionViewRenderer collectionViewRenderer:
                    collectionViewRenderer.NotifyChangedPosition += CollectionViewRendererReference_Scrolled;
                    break;
                case CollectionView collectionView:
                    collectionView.Scrolled += CollectionViewReference_Scrolled;
                    break;
                case ListView listView:
                    listView.Scrolled += ListView_Scrolled;
                    break;
            }
        }

        private void Unsubscribe()
        {
            switch (GetValue(ScrollViewReferenceProperty))
            {
                case ScrollView scrollView:
                    scrollView.Scrolled -= ScrollViewReference_Scrolled;
                    break;
                case CollectionViewRenderer collectionViewRenderer:
                    collectionViewRenderer.NotifyChangedPosition -= CollectionViewRendererReference_Scrolled;
                    break;
                case CollectionView collectionView:
                    collectionView.Scrolled -= CollectionViewReference_Scrolled;
                    break;
                case ListView listView:
                    listView.Scrolled -= ListView_Scrolled;
                    break;
            }
        }
    }
}
