namespace Jalvitor.Elrilia.Mobile.UIControls.Controls
{
    using Xamarin.Forms;

    public sealed partial class TargetSlider : Grid
    {
        #region MyRegion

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

                GridHorizontalLineContent.TranslationX = minimumPoint;

                FrameRecommended.IsVisible = true;
            }
            else
            {
                GridHorizontalLineContent.IsVisible = false;
            }
        }
    }
}
