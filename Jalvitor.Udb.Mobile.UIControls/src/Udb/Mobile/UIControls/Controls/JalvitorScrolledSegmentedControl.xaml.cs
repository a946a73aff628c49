/*
 * Hosts a segmented option repeater inside a ScrollView and forwards every public setter straight
 * to that repeater, so this type keeps no state of its own beyond the child created from XAML. All
 * of the public properties are write-only: values are stored on the repeater and can't be read
 * back through this control. During layout, the repeater's option sizing runs before and after the
 * base ScrollView pass.
 */
using Jalvitor.Udb.Mobile.Core.Models;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using System.Collections.ObjectModel;
using System.Runtime.CompilerServices;
using Xamarin.CommunityToolkit.UI.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.UIControls.Controls
{
    public sealed partial class JalvitorScrolledSegmentedControl : ScrollView
    {
        /// <summary>
        /// Margin and padding go to the repeater inside the scroll view, not to the ScrollView
        /// itself. They therefore shift the options within the scrollable content.
        /// </summary>
        public Thickness SegmentedControlMargin
        {
            set => SegmentedControlOptionRepeater.Margin = value;
        }

        public Thickness SegmentedControlPadding
        {
            set => SegmentedControlOptionRepeater.Padding = value;
        }

        /// <summary>
        /// Assigning a collection replaces the repeater's source. There is no getter, so callers
        /// must keep their own reference if they want to add or remove items later.
        /// </summary>
        public ObservableCollection<SegmentedControlItem> ItemsSource
        {
            set => SegmentedControlOptionRepeater.ItemsSource = value;
        }

        public double SpaceBetweenItems
        {
            set => SegmentedControlOptionRepeater.Spacing = value;
        }

        /// <summary>
        /// Only the repeater's HeightRequest is set; the layout may still override it. The
        /// ScrollView's own height is not touched.
        /// </summary>
        public double SegmentedControlHeight
        {
            set => SegmentedControlOptionRepeater.HeightRequest = value;
        }

        public string SegmentedControlAutomationID
        {
            set => SegmentedControlOptionRepeater.AutomationId = value;
        }

        public Style OptionContainerStyle
        {
            set => SegmentedControlOptionRepeater.OptionContainerStyle = value;
        }

        public double OptionContainerWidth
        {
            set => SegmentedControlOptionRepeater.OptionContainerWidth = value;
        }

        public double OptionContainerHeight
        {
            set => SegmentedControlOptionRepeater.OptionContainerHeight = value;
        }

        public double OptionHeight
        {
            set => SegmentedControlOptionRepeater.OptionHeight = value;
        }

        public Style OptionStyle
        {
            set => SegmentedControlOptionRepeater.OptionStyle = value;
        }

        public double OptionWidth
        {
            set => SegmentedControlOptionRepeater.OptionWidth = value;
        }

        /// <summary>
        /// The public name differs from the target: the value is stored in the repeater's
        /// OptionLineVisible.
        /// </summary>
        public bool IsOptionLineVisible
        {
            set => SegmentedControlOptionRepeater.OptionLineVisible = value;
        }

        public double OptionLineHeight
        {
            set => SegmentedControlOptionRepeater.OptionLineHeight = value;
        }

        public double OptionLineWidth
        {
            set => SegmentedControlOptionRepeater.OptionLineWidth = value;
        }

        public Style OptionLineStyle
        {
            set => SegmentedControlOptionRepeater.OptionLineStyle = value;
        }

        public HighlightedType OptionHighlightedType
        {
            set => SegmentedControlOptionRepeater.OptionHighlightedType = value;
        }
       
        /// <summary>
        /// InitializeComponent builds SegmentedControlOptionRepeater from the XAML. Every setter
        /// dereferences it, so none can run before this constructor finishes.
        /// </summary>
        public JalvitorScrolledSegmentedControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The base layout is wrapped, so the ScrollView's own child layout runs here.
        /// </summary>
        protected override sealed void LayoutChildren(double x, double y, double width, double height)
        {
            // Option sizes are updated before the size pass so the pass sees current sizes.
            SegmentedControlOptionRepeater.UpdateOptionsSize();
            // The override goes through the base child layout with the given bounds, then the
            // repeater corrects sizes that did not bind to the available width.
            base.LayoutChildren(x, y, width, height);
            SegmentedControlOptionRepeater.UpdateOptionsSizeWhenAvailableWidthDidNotBind();
        }

        /// <summary>
        /// Same effect as the SegmentedControlPadding setter; a non-Thickness value is ignored.
        /// </summary>
        private static void SegmentedControlPaddingChanged(BindableObject bindable, object oldValue, object newValue)
        {
            // The pattern match rejects bindables of other types as well as a null or boxed
            // non-Thickness value, so those calls do nothing.
            if (bindable is JalvitorScrolledSegmentedControl jalvitorScrolledSegmentedControl && newValue is Thickness padding)
            {
                jalvitorScrolledSegmentedControl.SegmentedControlOptionRepeater.Padding = padding;
            }
        }
    }
}
