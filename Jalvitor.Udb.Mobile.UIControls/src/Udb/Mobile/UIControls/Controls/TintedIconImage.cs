/*
 * Tints the image in one colour by passing each new Color value to the Xamarin Community Toolkit's
 * icon tint effect.
 */
using Xamarin.CommunityToolkit.Effects;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.UIControls.Controls
{
    /// <summary>
    /// An icon drawn in one colour: its Color tints the image.
    /// </summary>
    public sealed class TintedIconImage : Xamarin.Forms.Image
    {
        /// <summary>
        /// The tint is set only from the change callback, so while Color stays at its Color.Default
        /// default no tint is applied.
        /// </summary>
        public static readonly BindableProperty ColorProperty = BindableProperty.Create(
            nameof(Color), typeof(Color), typeof(TintedIconImage), Color.Default,
            propertyChanged: (bindable, oldValue, newValue) => IconTintColorEffect.SetTintColor(bindable, (Color)newValue));

        public Color Color
        {
            get => (Color)GetValue(ColorProperty);
            set => SetValue(ColorProperty, value);
        }
    }
}
