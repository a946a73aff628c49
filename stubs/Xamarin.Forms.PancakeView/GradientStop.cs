// Stand-in for the Xamarin.Forms.PancakeView GradientStop and GradientStopCollection (package not served here): the colours of a PancakeView's background gradient.
using System.Collections.ObjectModel;

namespace Xamarin.Forms.PancakeView
{
    public class GradientStop : BindableObject
    {
        public static readonly BindableProperty ColorProperty =
            BindableProperty.Create(nameof(Color), typeof(Color), typeof(GradientStop), Color.Default);

        public static readonly BindableProperty OffsetProperty =
            BindableProperty.Create(nameof(Offset), typeof(float), typeof(GradientStop), 0f);

        public Color Color
        {
            get => (Color)GetValue(ColorProperty);
            set => SetValue(ColorProperty, value);
        }

        public float Offset
        {
            get => (float)GetValue(OffsetProperty);
            set => SetValue(OffsetProperty, value);
        }
    }

    public class GradientStopCollection : ObservableCollection<GradientStop>
    {
    }
}
