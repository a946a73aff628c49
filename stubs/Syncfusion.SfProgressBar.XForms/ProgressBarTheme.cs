// Stand-in for Syncfusion.SfProgressBar.XForms.ProgressBarCore (Syncfusion.SfProgressBar.XForms, not served here):
// the colours a progress bar is drawn with.
using Xamarin.Forms;

namespace Syncfusion.SfProgressBar.XForms.ProgressBarCore
{
    public sealed class ProgressBarTheme : BindableObject
    {
        public static readonly BindableProperty ProgressBackgroundProperty =
            BindableProperty.Create(nameof(ProgressBackground), typeof(Color), typeof(ProgressBarTheme), Color.Default);

        public static readonly BindableProperty ProgressShimmerBackgroundProperty =
            BindableProperty.Create(nameof(ProgressShimmerBackground), typeof(Color), typeof(ProgressBarTheme), Color.Default);

        public static readonly BindableProperty SegmentBackgroundProperty =
            BindableProperty.Create(nameof(SegmentBackground), typeof(Color), typeof(ProgressBarTheme), Color.Default);

        public static readonly BindableProperty SegmentShimmerBackgroundProperty =
            BindableProperty.Create(nameof(SegmentShimmerBackground), typeof(Color), typeof(ProgressBarTheme), Color.Default);

        /// <summary>Colour of the filled part.</summary>
        public Color ProgressBackground
        {
            get => (Color)GetValue(ProgressBackgroundProperty);
            set => SetValue(ProgressBackgroundProperty, value);
        }

        /// <summary>Colour of the filled part's shimmer.</summary>
        public Color ProgressShimmerBackground
        {
            get => (Color)GetValue(ProgressShimmerBackgroundProperty);
            set => SetValue(ProgressShimmerBackgroundProperty, value);
        }

        /// <summary>Colour of the filled segments.</summary>
        public Color SegmentBackground
        {
            get => (Color)GetValue(SegmentBackgroundProperty);
            set => SetValue(SegmentBackgroundProperty, value);
        }

        /// <summary>Colour of the filled segments' shimmer.</summary>
        public Color SegmentShimmerBackground
        {
            get => (Color)GetValue(SegmentShimmerBackgroundProperty);
            set => SetValue(SegmentShimmerBackgroundProperty, value);
        }
    }
}
