/*
 * A time-range filter built from a segmented list and an option view, configured entirely through
 * set-only properties. The settings fall into three groups: layout and automation id, applied to
 * this grid itself; segment items, spacing, item width and style; and the look of the option view
 * and its line, which go to FilterOption. No value is stored here, and each assignment is pushed
 * on at once, so a later change means assigning the property again.
 */
using Jalvitor.Udb.Mobile.Core.Models;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using System.Collections.ObjectModel;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.UIControls.Controls
{
    [XamlFilePath("Controls/TimeFilter/JalvitorTimeFilter.xaml")]
    public sealed partial class JalvitorTimeFilter : Grid
    {

        /// <summary>
        /// The first seven setters act on the grid itself, not on a child, so they size, place and
        /// label the whole control.
        /// </summary>
        public double TimeFilterControlHeight
        {
            set { HeightRequest = value; }
        }
        public double TimeFilterControlWidth
        {
            set { WidthRequest = value; }
        }
        public LayoutOptions TimeFilterControlHorizontalOption
        {
            set { HorizontalOptions = value; }
        }
        /// <summary>
        /// Item width and, further down, the segment style are set on this control rather than on
        /// Segmented.
        /// </summary>
        public double TimeFilterControlItemWidth
        {
            set { ItemWidth = value; }
        }
        public Thickness TimeFilterControlMargin
        {
            set { Margin = value; }
        }
        public Thickness TimeFilterControlPadding
        {
            set { Padding = value; }
        }
        public string TimeFilterControlAutomationID
        {
            set { AutomationId = value; }
        }
        /// <summary>
        /// Assigning hands the whole collection to Segmented.
        /// </summary>
        public ObservableCollection<SegmentedControlItem> ItemsSource
        {
            set { Segmented.ItemsSource = value; }
        }

        public double SpaceBetweenItems
        {
            set { Segmented.SpaceBetweenItems = value; }
        }
        /// <summary>
        /// The highlight type and every option and line setting below go to FilterOption, so the
        /// segment list and the option view are configured separately.
        /// </summary>
        public HighlightedType OptionHighlightedType
        {
            set { FilterOption.OptionHighlightedType = value; }
        }
        public Style TimeFilterControlStyle
        {
            set { SegmentedItemStyle = value; }
        }
        //Option View
        public double OptionHeight
        {
            set { FilterOption.FilterHeight = value; }
        }
        public double OptionWidth
        {
            set { FilterOption.FilterWidth = value; }
        }
        public Style OptionStyle
        {
            set { FilterOption.FilterStyle = value; }
        }
        //Option Line
        public bool IsOptionLineVisible
        {
            set { FilterOption.IsLineVisible = value; }
        }
        public double OptionLineHeight
        {
            set { FilterOption.LineHeight = value; }
        }
        public double OptionLineWidth
        {
            set { FilterOption.LineWidth = value; }
        }
        public Style OptionLineStyle
        {
            set { FilterOption.LineStyle = value; }
        }

        /// <summary>
        /// Despite sitting with the control-level names, this sets the horizontal layout of
        /// FilterOption, not of this grid.
        /// </summary>
        public LayoutOptions HorizontalOptionsItems
        {
            set { FilterOption.OptionFilterControlHorizontalOption = value; }
        }

        public JalvitorTimeFilter()
        {
            InitializeComponent();
        }
    }
}
