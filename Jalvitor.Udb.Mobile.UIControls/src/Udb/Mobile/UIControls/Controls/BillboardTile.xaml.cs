/*
 * A grid tile that binds two properties to Content.ImageSourceUrl and Content.ShouldBeDisabled on
 * its binding context. A change to either reaches a static callback, which calls a write-only
 * setter that updates the child views. An image change passes the tile's context, cast to
 * BillboardTileViewModel, to each of the three named child templates that exist. A change to the
 * disabled flag dims the root container and shows or hides the status overlay. Dispose does
 * nothing.
 */
using System;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.UIControls.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class BillboardTile : Grid, IDisposable
    {
        /// <summary>
        /// The setter below never reads the new value, so a change here only makes the binding
        /// context be passed again to the child templates.
        /// </summary>
        public static readonly BindableProperty ImageSourceUrlProperty =
            BindableProperty.Create(nameof(ImageSourceUrl), typeof(ImageSource), typeof(BillboardTile), null,
                propertyChanged: ImageSourceUrlPropertyChanged);

        public static readonly BindableProperty ShouldBeDisabledProperty =
            BindableProperty.Create(nameof(ShouldBeDisabled), typeof(bool), typeof(BillboardTile), false,
                propertyChanged: ShouldBeDisabledPropertyChanged);

        public ImageSource ImageSourceUrl
        {
            set
            {
                if (billboardTileDefaultTemplate != null)
                {
                    // The `as` cast gives null when the context is any other type, which clears
                    // this child's context.
                    billboardTileDefaultTemplate.BindingContext = this.BindingContext as BillboardTileViewModel;
                }

                if (marketingBillboardTileTemplate != null)
                {
                    marketingBillboardTileTemplate.BindingContext = this.BindingContext as BillboardTileViewModel;
                }

                if (offersTileTemplate != null)
                {
                    offersTileTemplate.BindingContext = this.BindingContext as BillboardTileViewModel;
                }
            }
        }

        public bool ShouldBeDisabled
        {
            set
            {
                // When true, the container is drawn at 40% opacity and the overlay is shown; when
                // false, it returns to full opacity and the overlay is hidden.
                if (value)
                {
                    rootBillboardTileContainer.Opacity = 0.4;
                    statusOverlay.IsVisible = true;
                }
                else
                {
                    rootBillboardTileContainer.Opacity = 1;
                    statusOverlay.IsVisible = false;
                }
            }
        }

        public View TopParentView { set; private get; }

        public BillboardTile()
        {
            InitializeComponent();

            // Both paths start at Content, so the binding context needs a Content member that
            // carries these values; each new value then goes through the change callback.
            this.SetBinding(ImageSourceUrlProperty, "Content.ImageSourceUrl");

            this.SetBinding(ShouldBeDisabledProperty, "Content.ShouldBeDisabled");
        }

        private static void ImageSourceUrlPropertyChanged(BindableObject bindable,
            object oldValue, object newValue)
        {
            if (bindable is BillboardTile tile)
            {
                // A value that is not an ImageSource becomes null here, and the setter ignores the
                // value in any case.
                tile.ImageSourceUrl = newValue as ImageSource;
            }
        }

        private static void ShouldBeDisabledPropertyChanged(BindableObject bindable,
            object oldValue, object newValue)
        {
            // The pattern match skips null and any value that is not a bool, so those leave the
            // tile's state as it was.
            if (bindable is BillboardTile tile && newValue is bool shouldBeDisabled)
            {
                tile.ShouldBeDisabled = shouldBeDisabled;
            }
        }

        public void Dispose()
        {
            return;
        }
    }
}
