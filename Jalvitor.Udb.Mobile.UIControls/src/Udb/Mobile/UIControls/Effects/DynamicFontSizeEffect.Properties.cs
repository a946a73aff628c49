using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.UIControls.Effects
{
    /// <summary>
    /// The attached values that the platform effect reads, each adding the effect through the
    /// change handler beside its setter; the effect resolves as "Jalvitor.DynamicFontSizeEffect".
    /// </summary>
    public sealed partial class DynamicFontSizeEffect
    {
        public DynamicFontSizeEffect() : base("Jalvitor." + nameof(DynamicFontSizeEffect))
        {
        }

        public static readonly BindableProperty MaxFontSizeProperty =
            BindableProperty.CreateAttached("MaxFontSize", typeof(double), typeof(DynamicFontSizeEffect), 0d, propertyChanged: OnPropertyChanged);

        public static double GetMaxFontSize(BindableObject view) => (double)view.GetValue(MaxFontSizeProperty);

        public static readonly BindableProperty NamedSizeProperty =
            BindableProperty.CreateAttached("NamedSize", typeof(NamedSize), typeof(DynamicFontSizeEffect), NamedSize.Default, propertyChanged: OnPropertyChanged);

        public static NamedSize GetNamedSize(BindableObject view) => (NamedSize)view.GetValue(NamedSizeProperty);
    }
}
