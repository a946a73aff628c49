/*
 * Makes the iOS collection view page horizontally by whole view widths. A custom scroll delegate
 * turns each content offset into an event, and the renderer maps that event to the current item
 * and index on the Forms ProCollectionView. Programmatic scroll requests go the other way,
 * becoming offsets of index times width. Exceptions on these paths are passed to the error service
 * and are not rethrown.
 */
using System;
using System.Linq;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Utilities.Events;
using Jalvitor.Udb.Mobile.UIControls.Renderers;
using CoreGraphics;
using Foundation;
using UIKit;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Platform.iOS;

namespace Jalvitor.Udb.Mobile.iOS.Renderers
{
    public sealed class IOSCollectionViewRenderer : CollectionViewRenderer
    {
        private UICollectionView _nativeCollectionView;
        private CollectionViewDelegate _collectionViewDelegate;
        private IErrorService _errorService;

        protected override void OnElementChanged(Xamarin.Forms.Platform.iOS.ElementChangedEventArgs<GroupableItemsView> e)
        {
            var weak = new WeakReference(this);

            if (weak.Target is IOSCollectionViewRenderer)
            {
                base.OnElementChanged(e);
            }
            // Setup runs only when a new element is attached. The delegate receives the Forms
            // CollectionView so it can map offsets back to items, and assigning it as the native
            // Delegate replaces any delegate set before.
            if (e.NewElement != null)
            {
                _errorService = DependencyService.Get<IErrorService>();
                _nativeCollectionView = Controller.CollectionView;
                _collectionViewDelegate = new CollectionViewDelegate(weak.Target is IOSCollectionViewRenderer renderer ? renderer.ItemsView as CollectionView : null);
                _collectionViewDelegate.NotifyChangedPosition += NotifyChangedPosition_Event;
                _nativeCollectionView.Delegate = _collectionViewDelegate;
                _nativeCollectionView.SetNeedsDisplay();
                _nativeCollectionView.BouncesZoom = false;
            }
        }

        protected override void ScrollToRequested(object sender, ScrollToRequestEventArgs args)
        {
            try
            {
                if (args.IsAnimated)
                {
                    // The offset is the index times the renderer width, so with a 375-point view
                    // index 2 scrolls to x = 750, with y held at 1.
                    var point = new CGPoint(args.Index * this.Bounds.Width, 1);
                    _nativeCollectionView.SetContentOffset(point, true);
                    DisableAndEnableScrollAction(true);
                }
                else
                {
                    var point = new CGPoint(args.Index * this.Bounds.Width, 1);
                    _nativeCollectionView.SetContentOffset(point, false);
                }
            }
            catch (Exception e)
            {
                _errorService.GenerateError("CollectionViewRenderer_scrollToRequest", e.Message);
            }
        }

        /// <summary>
        /// The index is the reported x offset divided by the renderer width and truncated, so an
        /// offset of 800 with a width of 375 gives index 2. If ItemsView is not a
        /// ProCollectionView, the as-cast yields null, the member access throws, and the catch
        /// reports the exception.
        /// </summary>
        private void NotifyChangedPosition_Event(object sender, CollectionViewEventArgs e)
        {
            try
            {
                DisableAndEnableScrollAction(false);
                (ItemsView as ProCollectionView).CurrentItem = e.NexItem;
                (ItemsView as ProCollectionView).CurrentItemIndex = (int)(e.CurrentPosition / this.Bounds.Width);
            }
            catch (Exception ex)
            {
                _errorService.GenerateError("CollectionViewRenderer_NotifyChangedPosition", ex.Message);
            }
        }

        private void DisableAndEnableScrollAction(bool scrollFlag)
        {
            _nativeCollectionView.ScrollEnabled = scrollFlag;
        }

        /// <summary>
        /// Queued on the main thread. This moves to the view's Y while keeping the current X, and
        /// skips a null view or one whose height is not positive.
        /// </summary>
        private void ScrollToYPosition(View view)
        {
            Device.BeginInvokeOnMainThread(() =>
            {
                try
                {
                    if (view?.Height > 0)
                    {
                        _nativeCollectionView.SetContentOffset(new CGPoint(_nativeCollectionView.ContentOffset.X, view.Y), false);
                    }
                }
                catch (Exception ex)
                {
                    _errorService.GenerateError("CollectionViewRenderer_ScrollToYPosition", ex.Message);
                }
            });
        }

        public void ScrollToTopOfScreen()
        {
            Device.BeginInvokeOnMainThread(() =>
            {
                // Convert.ToInt32 rounds to the nearest whole number with ties to even, so a frame
                // X of 12.5 becomes 12 and 13.5 becomes 14.
                var positionFrame = Convert.ToInt32(this.Frame.X);
                var point = new CGPoint(positionFrame, 0);
                _nativeCollectionView.SetContentOffset(point, false);
            });
        }
    }

    /// <summary>
    /// Turns every scroll callback into a NotifyChangedPosition event that carries the offset as
    /// whole points.
    /// </summary>
    public sealed class CollectionViewDelegate : UICollectionViewDelegate
    {
        private CollectionView _collectionView;
        public EventHandler<CollectionViewEventArgs> NotifyChangedPosition;
        public CollectionView CollectionView { set => this._collectionView = value; }
        /// <summary>
        /// This is write-only: setting it raises the event and stores nothing. The page is x
        /// divided by the Forms width, truncated, so x = 760 with a width of 375 picks item 2.
        /// ElementAtOrDefault gives null past the end of the source.
        /// </summary>
        public CGPoint Position
        {
            // NexItem carries the item at the page under the offset, or null when there is no collection view.
            set => NotifyChangedPosition?.Invoke(this, new CollectionViewEventArgs { CurrentPosition = (int)value.X, NexItem = _collectionView?.ItemsSource?.Cast<object>().ElementAtOrDefault((int)(value.X / _collectionView.Width)) });
        }

        public CollectionViewDelegate(CollectionView collectionView)
        {
            _collectionView = collectionView;
        }

        /// <summary>
        /// UIKit calls this for every offset change, including ones made with SetContentOffset, so
        /// programmatic scrolls also raise the event.
        /// </summary>
        public override void Scrolled(UIScrollView scrollView)
        {
            Position = scrollView.ContentOffset;
        }
    }

    /// <summary>
    /// Cells size themselves from their content, and there is no gap between items in a row.
    /// </summary>
    public sealed class CollectionViewFlowLayout : UICollectionViewFlowLayout
    {

        public CollectionViewFlowLayout()
        {
            EstimatedItemSize = UICollectionViewFlowLayout.AutomaticSize;
            MinimumInteritemSpacing = 0.0f;

        }
    }

}
