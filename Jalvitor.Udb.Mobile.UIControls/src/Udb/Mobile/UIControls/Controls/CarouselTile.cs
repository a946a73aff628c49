/*
 * A tile built on Grid that sizes itself and shows header, body and call-to-action content through
 * child elements created by BuildControls. Each public property is setter-only and stores its
 * value with SetValue, and the code reads values back with GetValue. Property-changed callbacks
 * react to those stores: a size or padding change re-runs SetSize, CTA text toggles the link
 * image, and the accessibility description becomes the name of a gesture recognizer. Callbacks use
 * headerLabel, bodyLabel, ctaLabel, linkImage and carouselStackLayout, so those elements must
 * exist before any property is set, which the constructor ensures. After each size allocation the
 * height request is cleared again.
 */
using System.Linq;
using Jalvitor.Financial.Portal.Api.Core.Domain.Dtos.Components;
using Jalvitor.Udb.Mobile.Core;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace Jalvitor.Udb.Mobile.UIControls.Controls
{
    public sealed partial class CarouselTile : Grid
    {
        public string Header
        {
            set => SetValue(HeaderProperty, value);
        }

        public string Body
        {
            set => SetValue(BodyProperty, value);
        }

        public string CTA
        {
            set => SetValue(CTAProperty, value);
        }

        public CarouselSize TileSize
        {
            set => SetValue(TileSizeProperty, value);
        }

        public LinearGradientBrush Gradient
        {
            set => SetValue(GradientProperty, value);
        }

        public Thickness CustomPadding
        {
            set => SetValue(CustomPaddingProperty, value);
        }

        public string HeaderAutomationId
        {
            set => SetValue(HeaderAutomationIdProperty, value);
        }
        public string BodyAutomationId
        {
            set => SetValue(BodyAutomationIdProperty, value);
        }
        public string CTAAutomationId
        {
            set => SetValue(CTAAutomationIdProperty, value);
        }
        public string ADADescription
        {
            set => SetValue(ADADescriptionProperty, value);
        }
        public System.Windows.Input.ICommand CTACommand
        {
            set => SetValue(CTACommandProperty, value);
        }
        public object CTACommandParameter
        {
            set => SetValue(CTACommandParameterProperty, value);
        }

        #region Constructors

        /// <summary>
        /// Does not call InitializeComponent; InitializeControls builds the child elements the
        /// handlers use (the partial class holds them).
        /// </summary>
        public CarouselTile()
        {
            InitializeControls();
        }

        #endregion

        #region Overrides

        /// <summary>
        /// The fixed height that SetSize requests lasts only until this allocation. HeightRequest
        /// -1 means no explicit request, so later layout passes size the tile from its content and
        /// parent until SetSize runs again.
        /// </summary>
        protected sealed override void OnSizeAllocated(double width, double height)
        {
            base.OnSizeAllocated(width, height);

            // Override height request
            this.HeightRequest = -1;
        }

        #endregion

        #region OnPropertyChanged

        /// <summary>
        /// SetSize reads TileSize itself rather than newValue, so the same refresh serves both this
        /// callback and the padding callback.
        /// </summary>
        private static void OnSizeChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is CarouselTile view)
            {
                view.SetSize();
            }
        }

        /// <summary>
        /// Padding is applied only inside SetSize, so a padding change also re-applies the size and
        /// font values for the current TileSize.
        /// </summary>
        private static void OnCustomPaddingChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is CarouselTile view)
            {
                view.SetSize();
            }
        }

        private static void OnADADescriptionChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is CarouselTile view && newValue != oldValue)
            {
                view.ADADescription = (string)newValue;
                // The accessible name goes on the first recognizer in
                // carouselStackLayout.GestureRecognizers, so the order in which recognizers are
                // added decides which one carries it.
                AutomationProperties.SetName((BindableObject)view.carouselStackLayout.GestureRecognizers.FirstOrDefault(), (string)newValue);
            }
        }

        private static void OnCTAChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is CarouselTile view)
            {
                // Only null or empty text hides the link image. Whitespace such as " " still
                // counts as text and shows it.
                if (newValue == null || string.IsNullOrEmpty(newValue.ToString()))
                {
                    view.linkImage.IsVisible = false;
                }
                else
                {
                    view.linkImage.IsVisible = true;
                }
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Any TileSize other than Small takes the large branch. Both branches apply the same
        /// CustomPadding and differ only in the height, width and font-size constants.
        /// </summary>
        private void SetSize()
        {
            if ((CarouselSize)GetValue(TileSizeProperty) == CarouselSize.Small)
            {
                this.Padding = (Thickness)GetValue(CustomPaddingProperty);
                this.HeightRequest = Constants.MarketingCarouselTile.SmallTileHeight;
                this.WidthRequest = Constants.MarketingCarouselTile.SmallTileWidth;
                this.headerLabel.FontSize = Constants.MarketingCarouselTile.SmallHeaderFontSize;
                this.bodyLabel.FontSize = Constants.MarketingCarouselTile.SmallBodyFontSize;
                this.ctaLabel.FontSize = Constants.MarketingCarouselTile.SmallCTAFontSize;
            }
            else
            {
                this.Padding = (Thickness)GetValue(CustomPaddingProperty);
                this.HeightRequest = Constants.MarketingCarouselTile.LargeTileHeight;
                this.WidthRequest = Constants.MarketingCarouselTile.LargeTileWidth;
                this.headerLabel.FontSize = Constants.MarketingCarouselTile.LargeHeaderFontSize;
                this.bodyLabel.FontSize = Constants.MarketingCarouselTile.LargeBodyFontSize;
                this.ctaLabel.FontSize = Constants.MarketingCarouselTile.LargeCTAFontSize;
            }
        }

        private void InitializeControls()
        {
            BuildControls();
        }

        #endregion
    }
}
