/*
 * Declares a carousel tile's bindable values and child views, and BuildControls binds those views
 * to the values and lays them out. Header, body, call-to-action text, their automation ids, the
 * background gradient and the tap command reach the views through bindings. Size, padding,
 * call-to-action text and spoken description also have change handlers. A nested Constants class
 * holds the small and large tile dimensions and font sizes.
 */
using Jalvitor.Financial.Portal.Api.Core.Domain.Dtos.Components;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.UIControls.Controls
{
    /// <summary>
    /// A marketing carousel's tile: its bindable values and the parts its view is built of (the
    /// tappable stack with the header, body and call to action, and the link icon shown beside a
    /// call to action).
    /// </summary>
    public sealed partial class CarouselTile
    {
        public static readonly BindableProperty HeaderProperty = BindableProperty.Create(nameof(Header), typeof(string), typeof(CarouselTile));
        public static readonly BindableProperty BodyProperty = BindableProperty.Create(nameof(Body), typeof(string), typeof(CarouselTile));
        /// <summary>
        /// Besides being bound to ctaLabel, the call-to-action text also goes to OnCTAChanged
        /// whenever it changes.
        /// </summary>
        public static readonly BindableProperty CTAProperty = BindableProperty.Create(nameof(CTA), typeof(string), typeof(CarouselTile), propertyChanged: OnCTAChanged);
        /// <summary>
        /// Starts at Large, and the handler runs only when the size changes, so a tile left at
        /// Large never reaches OnSizeChanged.
        /// </summary>
        public static readonly BindableProperty TileSizeProperty = BindableProperty.Create(nameof(TileSize), typeof(CarouselSize), typeof(CarouselTile), CarouselSize.Large, propertyChanged: OnSizeChanged);
        public static readonly BindableProperty GradientProperty = BindableProperty.Create(nameof(Gradient), typeof(LinearGradientBrush), typeof(CarouselTile));
        /// <summary>
        /// default(Thickness) is zero on every side, so setting zero again raises no change.
        /// </summary>
        public static readonly BindableProperty CustomPaddingProperty = BindableProperty.Create(nameof(CustomPadding), typeof(Thickness), typeof(CarouselTile), default(Thickness), propertyChanged: OnCustomPaddingChanged);
        public static readonly BindableProperty HeaderAutomationIdProperty = BindableProperty.Create(nameof(HeaderAutomationId), typeof(string), typeof(CarouselTile));
        public static readonly BindableProperty BodyAutomationIdProperty = BindableProperty.Create(nameof(BodyAutomationId), typeof(string), typeof(CarouselTile));
        public static readonly BindableProperty CTAAutomationIdProperty = BindableProperty.Create(nameof(CTAAutomationId), typeof(string), typeof(CarouselTile));
        public static readonly BindableProperty ADADescriptionProperty = BindableProperty.Create(nameof(ADADescription), typeof(string), typeof(CarouselTile), propertyChanged: OnADADescriptionChanged);
        /// <summary>
        /// The command and its parameter reach the tap recognizer through bindings made in
        /// BuildControls, not through callbacks.
        /// </summary>
        public static readonly BindableProperty CTACommandProperty = BindableProperty.Create(nameof(CTACommand), typeof(System.Windows.Input.ICommand), typeof(CarouselTile));
        public static readonly BindableProperty CTACommandParameterProperty = BindableProperty.Create(nameof(CTACommandParameter), typeof(object), typeof(CarouselTile));

        private readonly StackLayout carouselStackLayout = new StackLayout();
        private readonly Label headerLabel = new Label { FontAttributes = FontAttributes.Bold };
        private readonly Label bodyLabel = new Label();
        private readonly Label ctaLabel = new Label();
        /// <summary>
        /// Starts hidden, and BuildControls leaves it hidden.
        /// </summary>
        private readonly Xamarin.Forms.Image linkImage = new Xamarin.Forms.Image { Source = "ic_link.png", IsVisible = false };

        /// <summary>
        /// Binds the parts to the tile's values and lays them out; a tap on the tile runs its call to action.
        /// </summary>
        private void BuildControls()
        {
            // Every binding names the tile as its source, so each keeps working whatever
            // BindingContext the tile is given, such as the item it displays.
            headerLabel.SetBinding(Label.TextProperty, new Binding(nameof(Header), source: this));
            headerLabel.SetBinding(AutomationIdProperty, new Binding(nameof(HeaderAutomationId), source: this));
            bodyLabel.SetBinding(Label.TextProperty, new Binding(nameof(Body), source: this));
            bodyLabel.SetBinding(AutomationIdProperty, new Binding(nameof(BodyAutomationId), source: this));
            ctaLabel.SetBinding(Label.TextProperty, new Binding(nameof(CTA), source: this));
            ctaLabel.SetBinding(AutomationIdProperty, new Binding(nameof(CTAAutomationId), source: this));
            // The tile binds its own Background to its own Gradient property.
            this.SetBinding(BackgroundProperty, new Binding(nameof(Gradient), source: this));

            // The recognizer is attached to the inner stack rather than the tile, so taps outside
            // that stack do not run the command.
            var tap = new TapGestureRecognizer();
            tap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding(nameof(CTACommand), source: this));
            tap.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding(nameof(CTACommandParameter), source: this));
            carouselStackLayout.GestureRecognizers.Add(tap);

            carouselStackLayout.Children.Add(headerLabel);
            carouselStackLayout.Children.Add(bodyLabel);
            // The call-to-action text and the link icon sit side by side in their own horizontal
            // row.
            carouselStackLayout.Children.Add(new StackLayout { Orientation = StackOrientation.Horizontal, Children = { ctaLabel, linkImage } });
            // Each call adds another stack, so BuildControls must run only once per tile; SetSize
            // is called once the parts are in place.
            Children.Add(carouselStackLayout);
            SetSize();
        }
    }
}

namespace Jalvitor.Udb.Mobile.UIControls
{
    public static partial class Constants
    {
        /// <summary>
        /// A marketing carousel tile's sizes: its height, width and font sizes, small and large.
        /// </summary>
        public static class MarketingCarouselTile
        {
            /// <summary>
            /// Sizes are in Xamarin.Forms device-independent units: the small tile is 160 wide by
            /// 120 high, and the large one 280 by 180.
            /// </summary>
            public const double SmallTileHeight = 120;
            public const double SmallTileWidth = 160;
            public const double SmallHeaderFontSize = 14;
            public const double SmallBodyFontSize = 12;
            public const double SmallCTAFontSize = 12;
            /// <summary>
            /// The large fonts are bigger by 4 for the header (14 to 18) and by 2 for the body and
            /// call to action (12 to 14).
            /// </summary>
            public const double LargeTileHeight = 180;
            public const double LargeTileWidth = 280;
            public const double LargeHeaderFontSize = 18;
            public const double LargeBodyFontSize = 14;
            public const double LargeCTAFontSize = 14;
        }
    }
}
