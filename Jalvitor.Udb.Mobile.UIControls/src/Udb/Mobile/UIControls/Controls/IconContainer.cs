using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.UIControls.Controls
{
    /// <summary>
    /// An icon in a box of its own (the full-screen list cells' left icon): the icon's size by its
    /// IconSize, the box's background and rounded corners around it.
    /// </summary>
    public sealed class IconContainer : ContentView
    {
        private readonly Xamarin.Forms.Image _icon = new Xamarin.Forms.Image { HorizontalOptions = LayoutOptions.Center, VerticalOptions = LayoutOptions.Center };
        private IconSize _iconSize = IconSize.Normal;

        public IconContainer()
        {
            Content = _icon;
            IconSize = IconSize.Normal;
        }

        public ImageSource Source
        {
            get => _icon.Source;
            set => _icon.Source = value;
        }

        /// <summary>The icon's side: 16 small, 24 normal, 32 large, or the size the member names.</summary>
        public IconSize IconSize
        {
            get => _iconSize;
            set
            {
                _iconSize = value;
                _icon.WidthRequest = _icon.HeightRequest = value switch
                {
                    IconSize.Small => 16,
                    IconSize.Large => 32,
                    _ => 24
                };
            }
        }

        public double CornerRadius { get; set; }

        protected override void OnSizeAllocated(double width, double height)
        {
            base.OnSizeAllocated(width, height);
            if (CornerRadius > 0 && width > 0 && height > 0)
                Clip = new Xamarin.Forms.Shapes.RoundRectangleGeometry(new CornerRadius(CornerRadius), new Rectangle(0, 0, width, height));
        }
    }
}
