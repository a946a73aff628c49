/*
 * Switches the attached element between the Visible and NotVisible visual states as a watched
 * scroll container moves through a configured offset window. ScrollStart and ScrollEnd define the
 * window, and their change callback caches its width as ScrollDistance. Each scroll handler passes
 * the current vertical offset, ScrollStart and ScrollStart + ScrollDistance to
 * CurrentValueForShow. Attaching and setting ScrollViewReference both end with Subscribe, while
 * detaching and replacing the reference call Unsubscribe first.
 */
using Jalvitor.Udb.Mobile.Core.Utilities.Controls;
using Jalvitor.Udb.Mobile.Core.Utilities.Events;
using Xamarin.Forms;
using ElementVisibility = Jalvitor.Udb.Mobile.Core.Utilities.Controls.ElementVisibility;

namespace Jalvitor.Udb.Mobile.UIControls.Behaviors
{
    public sealed partial class JalvitorFullScreenTitleVisibilityBehavior : BaseBehavior<VisualElement>
    {
        /// <summary>
        /// Cached ScrollEnd minus ScrollStart, recomputed only by ScrollControlPropertyChanged;
        /// until that runs it stays 0, so the window collapses to ScrollStart alone.
        /// </summary>
        protected double ScrollDistance { get; private set; }

        public double ScrollStart { get => (double)GetValue(ScrollStartProperty); set => SetValue(ScrollStartProperty, value); }

        public double ScrollEnd { get => (double)GetValue(ScrollEndProperty); set => SetValue(ScrollEndProperty, value); }

        public View ScrollViewReference
        {
            set
            {
                // Unsubscribe runs while the old reference is still stored, and Subscribe only
                // after the new one is stored, so each call sees the target it is meant for.
                Unsubscribe();

                SetValue(ScrollViewReferenceProperty, value);

                Subscribe();
            }
        }

        protected override sealed void OnAttachedTo(VisualElement bindable)
        {
            base.OnAttachedTo(bindable);

            // The reference is registered before Subscribe runs, and on detach it is cleared only
            // after Unsubscribe, keeping the two calls in mirror order.
            _ = bindable.HandleLastChildReference(this);

            Subscribe();
        }

        protected override sealed void OnDetachingFrom(VisualElement bindable)
        {
            base.OnDetachingFrom(bindable);

            Unsubscribe();

            _ = bindable.ClearLastChildReference(this);
        }

        private static void ScrollControlPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (!(bindable is JalvitorFullScreenTitleVisibilityBehavior control))
                return;

            // Example: ScrollStart 100 and ScrollEnd 250 give ScrollDistance 150, so the handlers
            // test offsets against the range 100 to 250.
            control.ScrollDistance = control.ScrollEnd - control.ScrollStart;
        }

        private void ScrollViewReference_Scrolled(object sender, ScrolledEventArgs e)
        {
            //Guard for verify the minimum distance
            if (AssociatedObject is null || e.ScrollY < ScrollStart)
                return;

            // Offsets below ScrollStart have already returned, so only offsets at or past the
            // window start reach this test; the collection view, renderer and list view handlers
            // repeat the same check for their own event types.
            bool valueForShow = e.ScrollY.CurrentValueForShow(ScrollStart, ScrollStart + ScrollDistance);
            ShowAndHideContainer(valueForShow);
        }

        private void CollectionViewReference_Scrolled(object sender, ItemsViewScrolledEventArgs e)
        {
            //Guard for verify the minimum distance
            if (AssociatedObject is null || e.VerticalOffset < ScrollStart)
                return;

            bool valueForShow = e.VerticalOffset.CurrentValueForShow(ScrollStart, ScrollStart + ScrollDistance);
            ShowAndHideContainer(valueForShow);
        }

        private void CollectionViewRendererReference_Scrolled(object sender, CollectionViewEventArgs e)
        {
            //Guard for verify the minimum distance
            if (AssociatedObject is null || e.ScrollY < ScrollStart)
                return;

            bool valueForShow = e.ScrollY.CurrentValueForShow(ScrollStart, ScrollStart + ScrollDistance);
            ShowAndHideContainer(valueForShow);
        }

        private void ListView_Scrolled(object sender, ScrolledEventArgs e)
        {
            //Guard for verify the minimum distance
            if (AssociatedObject is null || e.ScrollY < ScrollStart)
                return;

            bool valueForShow = e.ScrollY.CurrentValueForShow(ScrollStart, ScrollStart + ScrollDistance);
            ShowAndHideContainer(valueForShow);
        }

        /// <summary>
        /// A true value selects Visible and a false value selects NotVisible on the attached
        /// element.
        /// </summary>
        private void ShowAndHideContainer(bool value) => VisualStateManager.GoToState(AssociatedObject, value ? nameof(ElementVisibility.Visible) : nameof(ElementVisibility.NotVisible));
    }
}
