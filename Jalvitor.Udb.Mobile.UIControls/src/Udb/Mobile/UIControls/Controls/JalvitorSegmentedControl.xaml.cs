/*
 * Wraps an inner OptionRepeater in a StackLayout and exposes its layout, style, data and command
 * settings as write-only properties. Each property forwards its value unchanged to the matching
 * repeater member. Because these are plain setters rather than bindable properties, they can be
 * assigned from XAML or code but not bound or read back. All rendering and tap handling of the
 * options happens in the repeater.
 */
using Jalvitor.Udb.Mobile.Core.Models;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using System.Collections.ObjectModel;
using System.Runtime.CompilerServices;
using System.Windows.Input;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.UIControls.Controls
{
    public sealed partial class JalvitorSegmentedControl : StackLayout
    {
        public ObservableCollection<SegmentedControlItem> ItemsSource
        {
            // The same collection instance is handed over, so the repeater and the caller share
            // it.
            set => OptionRepeater.ItemsSource = value;
        }

        public double SpaceBetweenItems
        {
            set => OptionRepeater.Spacing = value;
        }

        public double SegmentedControlHeight
        {
            set => OptionRepeater.HeightRequest = value;
        }

        public string SegmentedControlAutomationID
        {
            set => OptionRepeater.AutomationId = value;
        }

        public Style OptionContainerStyle
        {
            set => OptionRepeater.OptionContainerStyle = value;
        }

        public double OptionContainerWidth
        {
            set => OptionRepeater.OptionContainerWidth = value;
        }

        public double OptionContainerHeight
        {
            set => OptionRepeater.OptionContainerHeight = value;
        }

        public double OptionHeight
        {
            set => OptionRepeater.OptionHeight = value;
        }

        public double OptionWidth
        {
            set => OptionRepeater.OptionWidth = value;
        }

        public Style OptionStyle
        {
            set => OptionRepeater.OptionStyle = value;
        }

        public bool IsOptionLineVisible
        {
            // Maps to the repeater's OptionLineVisible, whose name differs from this property's.
            set => OptionRepeater.OptionLineVisible = value;
        }

        public double OptionLineHeight
        {
            set => OptionRepeater.OptionLineHeight = value;
        }

        public double OptionLineWidth
        {
            set => OptionRepeater.OptionLineWidth = value;
        }

        public Style OptionLineStyle
        {
            set => OptionRepeater.OptionLineStyle = value;
        }

        public HighlightedType OptionHighlightedType
        {
            set => OptionRepeater.OptionHighlightedType = value;
        }

        public LayoutOptions HorizontalOptionsItems
        {
            // Sets HorizontalOptions on the repeater, not on this StackLayout, so it positions the
            // row of options inside this control.
            set => OptionRepeater.HorizontalOptions = value;
        }

        public ICommand ItemClickedCommand
        {
            // The repeater holds the command; what it passes as the parameter on a tap is decided
            // there.
            set => OptionRepeater.ItemClickedCommand = value;
        }

        public JalvitorSegmentedControl()
        {
            InitializeComponent();
        }
    }
}
