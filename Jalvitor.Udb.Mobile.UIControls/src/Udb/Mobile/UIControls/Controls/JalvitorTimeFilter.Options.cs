using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.UIControls.Controls
{
    /// <summary>
    /// The time filter's view (its XAML, which the first commit leaves out: a segmented control of
    /// the time ranges), its item width and style, and its option view: the settings of the
    /// options the segmented control shows.
    /// </summary>
    public sealed partial class JalvitorTimeFilter
    {
        private JalvitorSegmentedControl Segmented;
        private TimeFilterOption _filterOption;

        private void InitializeComponent()
        {
            Segmented = new JalvitorSegmentedControl();
            Children.Add(Segmented);
        }

        private double ItemWidth { set => Segmented.OptionContainerWidth = value; }

        private Style SegmentedItemStyle { set => Segmented.OptionContainerStyle = value; }

        private TimeFilterOption FilterOption => _filterOption ??= new TimeFilterOption(Segmented);

        /// <summary>
        /// Hands each option setting to the segmented control's options.
        /// </summary>
        private sealed class TimeFilterOption
        {
            private readonly JalvitorSegmentedControl _segmented;

            public TimeFilterOption(JalvitorSegmentedControl segmented) => _segmented = segmented;

            public HighlightedType OptionHighlightedType { set => _segmented.OptionHighlightedType = value; }
            public double FilterHeight { set => _segmented.OptionHeight = value; }
            public double FilterWidth { set => _segmented.OptionWidth = value; }
            public Style FilterStyle { set => _segmented.OptionStyle = value; }
            public bool IsLineVisible { set => _segmented.IsOptionLineVisible = value; }
            public double LineHeight { set => _segmented.OptionLineHeight = value; }
            public double LineWidth { set => _segmented.OptionLineWidth = value; }
            public Style LineStyle { set => _segmented.OptionLineStyle = value; }
            public LayoutOptions OptionFilterControlHorizontalOption { set => _segmented.HorizontalOptionsItems = value; }
        }
    }
}
