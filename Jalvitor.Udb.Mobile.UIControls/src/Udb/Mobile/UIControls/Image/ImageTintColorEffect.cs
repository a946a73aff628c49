using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.UIControls.Image
{
    /// <summary>
    /// The colour an image is tinted with (the recipient pages' disabled ink), a resource of theirs.
    /// </summary>
    public sealed class ImageTintColorEffect : BindableObject
    {
        public static readonly BindableProperty ColorTintingProperty = BindableProperty.Create(nameof(ColorTinting), typeof(Color), typeof(ImageTintColorEffect), Color.Default);

        public Color ColorTinting
        {
            get => (Color)GetValue(ColorTintingProperty);
            set => SetValue(ColorTintingProperty, value);
        }
    }
}
