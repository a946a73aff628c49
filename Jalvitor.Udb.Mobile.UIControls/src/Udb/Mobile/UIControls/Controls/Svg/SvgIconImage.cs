using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.UIControls.Controls.Svg
{
    /// <summary>
    /// An image named by its icon file: setting SvgIcon loads that file as the image's source, and
    /// an empty name clears it.
    /// </summary>
    public sealed class SvgIconImage : Xamarin.Forms.Image
    {
        public static readonly BindableProperty SvgIconProperty =
            BindableProperty.Create(nameof(SvgIcon), typeof(string), typeof(SvgIconImage), null,
                propertyChanged: (bindable, oldValue, newValue) => ((SvgIconImage)bindable).Source = string.IsNullOrEmpty((string)newValue) ? null : ImageSource.FromFile((string)newValue));

        public string SvgIcon
        {
            get => (string)GetValue(SvgIconProperty);
            set => SetValue(SvgIconProperty, value);
        }
    }
}
