// Stand-in for Syncfusion.SfProgressBar.XForms (not served here): only the members this app uses. A linear bar
// (optionally split into segments) holding its range, value, height and colours; nothing is drawn.
using Syncfusion.SfProgressBar.XForms.ProgressBarCore;
using Syncfusion.XForms.ProgressBar;
using Xamarin.Forms;

namespace Syncfusion.SfProgressBar.XForms
{
    public class SfLinearProgressBar : ProgressBarBase
    {
        public static readonly BindableProperty BarHeightProperty =
            BindableProperty.Create(nameof(BarHeight), typeof(double), typeof(SfLinearProgressBar), 4d,
                propertyChanged: (b, o, n) => ((SfLinearProgressBar)b).HeightRequest = (double)n);

        public static readonly BindableProperty SegmentCountProperty =
            BindableProperty.Create(nameof(SegmentCount), typeof(int), typeof(SfLinearProgressBar), 1);

        public static readonly BindableProperty ThemesProperty =
            BindableProperty.Create(nameof(Themes), typeof(ProgressBarTheme), typeof(SfLinearProgressBar), null,
                defaultValueCreator: b => new ProgressBarTheme());

        public double BarHeight
        {
            get => (double)GetValue(BarHeightProperty);
            set => SetValue(BarHeightProperty, value);
        }

        public int SegmentCount
        {
            get => (int)GetValue(SegmentCountProperty);
            set => SetValue(SegmentCountProperty, value);
        }

        /// <summary>The colours of the bar.</summary>
        public ProgressBarTheme Themes
        {
            get => (ProgressBarTheme)GetValue(ThemesProperty);
            set => SetValue(ThemesProperty, value);
        }

        /// <summary>Segments filled for the current value.</summary>
        public int FilledSegments => (int)System.Math.Round(Progress * SegmentCount);
    }
}
