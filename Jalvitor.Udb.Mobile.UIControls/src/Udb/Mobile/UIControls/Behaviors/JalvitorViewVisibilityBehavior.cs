/*
 * Slides the associated view down out of place, or back, in response to scrolling of the control
 * set in ScrollControl. Setting ScrollControl moves the Scrolled subscription from the old control
 * to the new one for ScrollView, CollectionView and ListView, and detaching removes it. Each
 * handler turns the scroll position into a hide or show decision. ChangeViewVisibility then
 * animates a 120-unit vertical translation, or a return to zero, over 100 ms.
 */
using System;
using Jalvitor.Udb.Mobile.UIControls.Commons.Extensions;
using Jalvitor.Udb.Mobile.UIControls.Controls;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.UIControls.Behaviors
{
    public sealed class JalvitorViewVisibilityBehavior : BaseBehavior<View>
    {
        public static readonly BindableProperty ScrollControlProperty = BindableProperty.Create(nameof(ScrollControl), typeof(View), typeof(JalvitorViewVisibilityBehavior), propertyChanged: ScrollControlPropertyChanged);

        public View ScrollControl { private get => (View)GetValue(ScrollControlProperty); set => SetValue(ScrollControlProperty, value); }

        public JalvitorViewVisibilityBehavior() {}

        private static void ScrollControlPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            JalvitorViewVisibilityBehavior viewVisibilityBehavior = (JalvitorViewVisibilityBehavior)bindable;

            // Any other old value, including null, has nothing to remove.
            switch (oldValue)
            {
                case ScrollView oldScrollView:
                    oldScrollView.Scrolled -= viewVisibilityBehavior.ScrollView_Scrolled;
                    break;
                case CollectionView oldCollectionView:
                    oldCollectionView.Scrolled -= viewVisibilityBehavior.CollectionViewControl_Scrolled;
                    break;
                case ListView oldListView:
                    oldListView.Scrolled -= viewVisibilityBehavior.ListViewControl_Scrolled;
                    break;
            }

            // Only ScrollView, CollectionView and ListView are subscribed; the handler added for
            // the old control is removed when the control changes.
            switch (viewVisibilityBehavior.ScrollControl)
            {
                case ScrollView:
                    viewVisibilityBehavior.ScrollControl.As<ScrollView>().Scrolled += viewVisibilityBehavior.ScrollView_Scrolled;
                    break;
                case CollectionView:
                    viewVisibilityBehavior.ScrollControl.As<CollectionView>().Scrolled += viewVisibilityBehavior.CollectionViewControl_Scrolled;
                    break;
                case ListView:
                    viewVisibilityBehavior.ScrollControl.As<ListView>().Scrolled += viewVisibilityBehavior.ListViewControl_Scrolled;
                    break;
            }
        }

        private void ScrollView_Scrolled(object sender, ScrolledEventArgs e)
        {
            ScrollView scrollView = (ScrollView)sender;
            // Hides until the viewport's bottom reaches the end of the content. With Height 600
            // and content 1000, ScrollY 300 gives 900 < 1000 and hides, while ScrollY 400 gives
            // 1000 and shows.
            bool hideControl = scrollView.Height + e.ScrollY < scrollView.Content.Height;
            ChangeViewVisibility(hideControl);
        }

        /// <summary>
        /// async void lets the scroll handlers start the animation without awaiting it; any
        /// exception from the animation is caught and ignored.
        /// </summary>
        private async void ChangeViewVisibility(bool hide)
        {
            try
            {
                switch (hide)
                {
                    case true:
                        await AssociatedObject.TranslateTo(0, 120, 100);
                        break;
                    case false:
                        await AssociatedObject.TranslateTo(0, 0, 100);
                        break;
                }
            }
            catch(Exception)
            {}
        }

        private void CollectionViewControl_Scrolled(object sender, ItemsViewScrolledEventArgs e)
        {
            CollectionView collectionView = (CollectionView)sender;
            // Height appears on both sides, so this is true only when VerticalOffset is negative.
            bool hideControl = e.VerticalOffset + collectionView.Height < collectionView.Height;
            ChangeViewVisibility(hideControl);
        }

        private void ListViewControl_Scrolled(object sender, ScrolledEventArgs e)
        {
            ListView listView = (ListView)sender;
            // Hides as soon as the list leaves the top and shows again at ScrollY 0.
            bool hideControl = e.ScrollY > 0;
            ChangeViewVisibility(hideControl);
        }

        protected sealed override void OnDetachingFrom(View bindable)
        {
            base.OnDetachingFrom(bindable);

            // Removes the handler from whichever control ScrollControl holds now;
            // ScrollControlPropertyChanged already removed the handlers for earlier controls.
            switch (ScrollControl)
            {
                case ScrollView:
                    ScrollControl.As<ScrollView>().Scrolled -= ScrollView_Scrolled;
                    break;
                case CollectionView:
                    ScrollControl.As<CollectionView>().Scrolled -= CollectionViewControl_Scrolled;
                    break;
                case ListView:
                    ScrollControl.As<ListView>().Scrolled -= ListViewControl_Scrolled;
                    break;
            }
        }
    }
}
