/*
 * Displays a slider with labelled minimum and maximum ends and an optional recommended band drawn
 * over the track. Most bindable properties have no change callback in this class. Only the two
 * recommended percentages trigger DrawingRecommendedTan, which turns them into a band width and
 * offset from the slider's current width.
 */
namespace Jalvitor.Elrilia.Mobile.UIControls.Controls
{
    using Xamarin.Forms;

    public sealed partial class TargetSlider : Grid
    {
        #region MyRegion

        public static readonly BindableProperty MaximunValueProperty = BindableProperty.Create(nameof(MaximunValue), typeof(double), typeof(TargetSlider), 1.0);
        public static readonly BindableProperty MaximunColorProperty = BindableProperty.Create(nameof(MaximunColor), typeof(Color), typeof(TargetSlider), Color.Default);
        public static readonly BindableProperty MinimumValueProperty = BindableProperty.Create(nameof(MinimumValue), typeof(double), typeof(TargetSlider), 0.0);
        public static readonly BindableProperty MinimunColorProperty = BindableProperty.Create(nameof(MinimunColor), typeof(Color), typeof(TargetSlider), Color.Default);
        /// <summary>
        /// SliderValue binds two-way by default, so a value moved by the user can flow back to its
        /// source.
        /// </summary>
        public static readonly BindableProperty SliderValueProperty = BindableProperty.Create(nameof(SliderValue), typeof(double), typeof(TargetSlider), 0.0, BindingMode.TwoWay);
        public static readonly BindableProperty MinimunTextProperty = BindableProperty.Create(nameof(MinimunText), typeof(string), typeof(TargetSlider));
        public static readonly BindableProperty MaximunTextProperty = BindableProperty.Create(nameof(MaximunText), typeof(string), typeof(TargetSlider));
        public static readonly BindableProperty ShowRecommendedProperty = BindableProperty.Create(nameof(ShowRecommended), typeof(bool), typeof(TargetSlider), false);
        public static readonly BindableProperty RecommendedTextProperty = BindableProperty.Create(nameof(RecommendedText), typeof(string), typeof(TargetSlider));
        public static readonly BindableProperty RecommendedColorProperty = BindableProperty.Create(nameof(RecommendedColor), typeof(Color), typeof(TargetSlider), Color.Default);
        /// <summary>
        /// Both percentages default to 0 and are read as fractions of the track, from 0 to 1.
        /// </summary>
        public static readonly BindableProperty RecommendedMaximunPercentageProperty = BindableProperty.Create(nameof(RecommendedMaximunPercentage), typeof(double), typeof(TargetSlider), 0.0, propertyChanged: MaximunRecommendedChanged);
        public static readonly BindableProperty RecommendedMinimunPercentageProperty = BindableProperty.Create(nameof(RecommendedMinimunPercentage), typeof(double), typeof(TargetSlider), 0.0, propertyChanged: MinimunRecommendedChanged);

        public double MaximunValue
        {
            set => this.SetValue(MaximunValueProperty, value);
        }

        public Color MaximunColor
        {
            set => SetValue(MaximunColorProperty, value);
        }

        public double MinimumValue
        {
            set => this.SetValue(MinimumValueProperty, value);
        }

        public Color MinimunColor
        {
            set => SetValue(MinimunColorProperty, value);
        }

        /// <summary>
        /// Write-only from code: the value can be read back only through GetValue or its two-way
        /// binding.
        /// </summary>
        public double SliderValue
        {
            set => this.SetValue(SliderValueProperty, value);
        }

        public string MinimunText
        {
            set => this.SetValue(MinimunTextProperty, value);
        }

        public string MaximunText
        {
            set => SetValue(MaximunTextProperty, value);
        }

        public bool ShowRecommended
        {
            set => SetValue(ShowRecommendedProperty, value);
        }

        public string RecommendedText
        {
            set => SetValue(RecommendedTextProperty, value);
        }

        public Color RecommendedColor
        {
            set => SetValue(RecommendedColorProperty, value);
        }

        public double RecommendedMaximunPercentage
        {
            get => (double)this.GetValue(RecommendedMaximunPercentageProperty);
            set => this.SetValue(RecommendedMaximunPercentageProperty, value);
        }

        public double RecommendedMinimunPercentage
        {
            get => (double)this.GetValue(RecommendedMinimunPercentageProperty);
            set => this.SetValue(RecommendedMinimunPercentageProperty, value);
        }
        #endregion MyRegion

        public TargetSlider() => this.InitializeComponent();

        /// <summary>
        /// Both percentage setters redraw the recommended band, so either bound can change alone.
        /// </summary>
        static void MaximunRecommendedChanged(BindableObject bindable, object oldValue, object newValue) => ((TargetSlider)bindable).DrawingRecommendedTan();

        static void MinimunRecommendedChanged(BindableObject bindable, object oldValue, object newValue) => ((TargetSlider)bindable).DrawingRecommendedTan();

        /// <summary>
        /// It reads slider.Width at call time, and only the two percentage callbacks call it here.
        /// Before the first layout Xamarin.Forms reports a Width of -1, which gives a base of -41
        /// and a band with a negative width.
        /// </summary>
        void DrawingRecommendedTan()
        {
            // ValidationSlider Percentages
            if ((RecommendedMinimunPercentage >= 0 && RecommendedMinimunPercentage <= 1) && (RecommendedMaximunPercentage >= 0 && RecommendedMaximunPercentage <= 1))
            {
                // Recalculate Width
                var calculateWidth = (slider.Width - 40);

                // Bound positions add back the 20-unit left inset. With a 300 track, 0.25 and 0.75
                // give 95 and 245, a 150-wide band at offset 95.
                double minimumPoint = (calculateWidth * RecommendedMinimunPercentage) + 20;

                double maximunPoint = (calculateWidth * RecommendedMaximunPercentage) + 20;

                // The width is negative if the minimum percentage exceeds the maximum.
                GridHorizontalLineContent.WidthRequest = maximunPoint - minimumPoint;

                // The band is shifted by TranslationX to the minimum bound's position, measured in
                // the same units as the slider width.
                GridHorizontalLineContent.TranslationX = minimumPoint;

                GridHorizontalLineContent.IsVisible = true;

                // The recommended frame is shown together with the band.
                FrameRecommended.IsVisible = true;
            }
            else
            {
                // A bound outside 0..1 on either side hides the band, for example 1.2 as the
                // maximum or -0.1 as the minimum.
                GridHorizontalLineContent.IsVisible = false;
            }
        }
    }
}
