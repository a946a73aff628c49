/*
 * Hooks the banner behavior's scroll handler to the view held in ScrollViewReference, choosing the
 * event by the view's type: a ScrollView or a CollectionView. Any other view, or none, gets no
 * handler. Subscribe and Unsubscribe both read the reference at call time, so Unsubscribe has to
 * run before the reference changes, or it detaches from the new view and leaves the old one
 * hooked.
 */
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.UIControls.Behaviors
{
    /// <summary>
    /// The scrolling view whose offset shows or hides the banner, and the banner's visibility that
    /// moves it to its Visible/NotVisible state.
    /// </summary>
    public sealed partial class JalvitorAlertBannerVisibilityBehavior
    {
        /// <summary>
        /// There is no change callback, so setting a new reference does not resubscribe by itself.
        /// </summary>
        public static readonly BindableProperty ScrollViewReferenceProperty =
            BindableProperty.Create(nameof(ScrollViewReference), typeof(View), typeof(JalvitorAlertBannerVisibilityBehavior));

        public static readonly BindableProperty IsElementVisibleProperty =
            BindableProperty.Create(nameof(IsElementVisible), typeof(bool), typeof(JalvitorAlertBannerVisibilityBehavior), false, propertyChanged: OnIsElementVisiblePropertyChanged);

        private void Subscribe()
        {
            switch (GetValue(ScrollViewReferenceProperty))
            {
                case ScrollView scrollView:
                    scrollView.Scrolled += ScrollViewReference_Scrolled;
                    break;
                case CollectionView collectionView:
                    collectionView.Scrolled += CollectionViewReference_Scrolled;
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
                case CollectionView collectionView:
                    collectionView.Scrolled -= CollectionViewReference_Scrolled;
                    break;
            }
        }
    }
}
