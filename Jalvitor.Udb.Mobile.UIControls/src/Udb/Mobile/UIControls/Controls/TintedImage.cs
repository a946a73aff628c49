using Xamarin.CommunityToolkit.Effects;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.UIControls.Controls
{
    /// <summary>An image whose icon is painted in its tint colour (AccountAggregationIcon's bank and link icons).</summary>
    public sealed class TintedImage : Xamarin.Forms.Image
    {
        public static readonly BindableProperty TintColorProperty = BindableProperty.Create(nameof(TintColor), typeof(Color), typeof(TintedImage), Color.Default,
            propertyChanged: (b, o, n) => IconTintColorEffect.SetTintColor(b, (Color)n));

        public Color TintColor { get => (Color)GetValue(TintColorProperty); set => SetValue(TintColorProperty, value); }

        /// <summary>The tint under the name the messaging card's arrow sets.</summary>
        public Color IconTintColor { get => TintColor; set => TintColor = value; }
    }
}
