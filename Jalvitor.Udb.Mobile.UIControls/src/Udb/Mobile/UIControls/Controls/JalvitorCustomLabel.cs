using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.UIControls.Controls
{
    /// <summary>
    /// Label whose platform renderer redraws its text when the formatted text or BgColor changes.
    /// </summary>
    public sealed class JalvitorCustomLabel : Label
    {
        public static readonly BindableProperty BgColorProperty =
            BindableProperty.Create(nameof(BgColor), typeof(Color), typeof(JalvitorCustomLabel), Color.Default);

        public Color BgColor
        {
            get => (Color)GetValue(BgColorProperty);
            set => SetValue(BgColorProperty, value);
        }
    }
}
