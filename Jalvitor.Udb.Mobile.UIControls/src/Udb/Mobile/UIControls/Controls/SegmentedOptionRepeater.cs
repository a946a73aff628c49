/*
 * Builds a horizontal row of JalvitorSegmentedControlItem views from an observable collection of
 * SegmentedControlItem and keeps the row in step with it. Any change to the collection rebuilds
 * the whole row. A change to an item's IsEnabled, IsLoading or IsActive updates only that item's
 * option. The size and style settings live in fields and are copied onto each option when it is
 * built and again whenever one of them is set. A tap runs Select, which changes the items'
 * IsActive; the per-item handler then carries that change onto the options.
 */
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Windows.Input;
using Jalvitor.Udb.Mobile.Core.Models;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.UIControls.Controls
{
    /// <summary>
    /// The options of a segmented control: one JalvitorSegmentedControlItem per item of ItemsSource,
    /// in a row. A tap highlights as OptionHighlightedType says (OneTime: no lasting highlight;
    /// ContinueOneOption: the tapped option only; ContinueMultiOptions: the tapped option toggles),
    /// runs the item's own command with its parameter, then ItemClickedCommand with the item.
    /// </summary>
    public sealed class SegmentedOptionRepeater : StackLayout
    {
        private ObservableCollection<SegmentedControlItem> _itemsSource;
        private Style _optionContainerStyle;
        /// <summary>
        /// A value of -1 means the size is not set. Both width methods treat an option width of
        /// zero or less as unset.
        /// </summary>
        private double _optionContainerWidth = -1;
        private double _optionContainerHeight = -1;
        private double _optionHeight = -1;
        private double _optionWidth = -1;
        private Style _optionStyle;
        private bool _optionLineVisible;
        private double _optionLineHeight = -1;
        private double _optionLineWidth = -1;
        private Style _optionLineStyle;

        public SegmentedOptionRepeater()
        {
            Orientation = StackOrientation.Horizontal;
        }

        public ObservableCollection<SegmentedControlItem> ItemsSource
        {
            get => _itemsSource;
            // Unhooks the old collection before hooking the new one, so a replaced collection no
            // longer triggers rebuilds. Assigning null leaves the row empty.
            set
            {
                if (_itemsSource != null)
                {
                    _itemsSource.CollectionChanged -= OnItemsChanged;
                }

                _itemsSource = value;
                if (_itemsSource != null)
                {
                    _itemsSource.CollectionChanged += OnItemsChanged;
                }

                Rebuild();
            }
        }

        public HighlightedType OptionHighlightedType { get; set; }

        public ICommand ItemClickedCommand { get; set; }

        /// <summary>
        /// Each setter stores its value and reapplies every setting to the existing options.
        /// Options built later get the settings in Rebuild.
        /// </summary>
        public Style OptionContainerStyle { set { _optionContainerStyle = value; Refresh(); } }
        public double OptionContainerWidth { set { _optionContainerWidth = value; Refresh(); } }
        public double OptionContainerHeight { set { _optionContainerHeight = value; Refresh(); } }
        public double OptionHeight { set { _optionHeight = value; Refresh(); } }
        public double OptionWidth { set { _optionWidth = value; Refresh(); } }
        public Style OptionStyle { set { _optionStyle = value; Refresh(); } }
        public bool OptionLineVisible { set { _optionLineVisible = value; Refresh(); } }
        public double OptionLineHeight { set { _optionLineHeight = value; Refresh(); } }
        public double OptionLineWidth { set { _optionLineWidth = value; Refresh(); } }
        public Style OptionLineStyle { set { _optionLineStyle = value; Refresh(); } }

        /// <summary>
        /// Gives each option the width set for it (OptionWidth), when one is set.
        /// </summary>
        public void UpdateOptionsSize()
        {
            // With no width set, including the -1 default, the options keep their current width
            // requests.
            if (_optionWidth <= 0)
            {
                return;
            }

            foreach (var option in Children.OfType<JalvitorSegmentedControlItem>())
            {
                option.WidthRequest = _optionWidth;
            }
        }

        /// <summary>
        /// With no width set for the options, they share the repeater's width equally once it has
        /// one, so a few options still fill the bar.
        /// </summary>
        public void UpdateOptionsSizeWhenAvailableWidthDidNotBind()
        {
            var options = Children.OfType<JalvitorSegmentedControlItem>().ToList();
            if (_optionWidth > 0 || options.Count == 0 || Width <= 0)
            {
                return;
            }

            // Example: a width of 300, horizontal padding of 20, spacing of 10 and 3 options give
            // (300 - 20 - 10 * 2) / 3 = 260 / 3, about 86.67 per option.
            var width = (Width - Padding.HorizontalThickness - Spacing * (options.Count - 1)) / options.Count;
            // Padding and spacing can take up the whole width; a zero or negative result is not
            // applied.
            if (width <= 0)
            {
                return;
            }

            foreach (var option in options)
            {
                if (option.WidthRequest != width)
                {
                    option.WidthRequest = width;
                }
            }
        }

        private void OnItemsChanged(object sender, NotifyCollectionChangedEventArgs e) => Rebuild();

        private void Rebuild()
        {
            // Detaches from the items of the current options first, so items that were removed or
            // replaced stop reaching OnItemPropertyChanged for this row.
            foreach (var option in Children.OfType<JalvitorSegmentedControlItem>())
            {
                if (option.BindingContext is SegmentedControlItem item)
                {
                    item.PropertyChanged -= OnItemPropertyChanged;
                }
            }

            Children.Clear();
            if (_itemsSource == null)
            {
                return;
            }

            foreach (var item in _itemsSource)
            {
                // The item is the option's BindingContext. Apply and OnItemPropertyChanged find
                // the item, or the option, through it.
                var option = new JalvitorSegmentedControlItem { BindingContext = item };
                option.OptionText = item.Title;
                option.OptionAutomationID = item.AutomationID;
                option.OptionADADescription = item.ADADescription;
                // Each command captures its own item, so a tap selects the item its option was
                // built for.
                option.OptionClickedCommand = new Command(() => Select(item));
                option.IsActive = item.IsActive;
                option.IsEnabledOptionMenu = item.IsEnabled;
                option.IsLoading = item.IsLoading;
                Apply(option);
                // Removed again at the next Rebuild through the option's BindingContext.
                item.PropertyChanged += OnItemPropertyChanged;
                Children.Add(option);
            }
        }

        private void Refresh()
        {
            foreach (var option in Children.OfType<JalvitorSegmentedControlItem>())
            {
                Apply(option);
            }
        }

        private void Apply(JalvitorSegmentedControlItem option)
        {
            option.OptionContainerStyle = _optionContainerStyle;
            option.OptionContainerWidth = _optionContainerWidth;
            option.OptionContainerHeight = _optionContainerHeight;
            option.OptionHeight = _optionHeight;
            option.OptionWidth = _optionWidth;
            option.OptionStyle = _optionStyle;
            option.OptionLineHeight = _optionLineHeight;
            option.OptionLineWidth = _optionLineWidth;
            option.OptionLineStyle = _optionLineStyle;
            // The line shows only when line visibility is on and the option's item is active. An
            // option whose BindingContext is not a SegmentedControlItem never shows it.
            option.IsOptionLineVisible = _optionLineVisible && option.BindingContext is SegmentedControlItem { IsActive: true };
        }

        private void OnItemPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            var item = (SegmentedControlItem)sender;
            // If the item is no longer in the row, nothing changes. If the same item appears
            // twice, only its first option is updated.
            var option = Children.OfType<JalvitorSegmentedControlItem>().FirstOrDefault(o => o.BindingContext == item);
            if (option == null)
            {
                return;
            }

            switch (e.PropertyName)
            {
                case nameof(SegmentedControlItem.IsEnabled):
                    option.IsEnabledOptionMenu = item.IsEnabled;
                    break;
                case nameof(SegmentedControlItem.IsLoading):
                    option.IsLoading = item.IsLoading;
                    break;
                // IsActive also reapplies the settings, because the line's visibility depends on
                // it.
                case nameof(SegmentedControlItem.IsActive):
                    option.IsActive = item.IsActive;
                    Apply(option);
                    break;
            }
        }

        private void Select(SegmentedControlItem tapped)
        {
            // Any other highlight type, such as OneTime, leaves every item's IsActive as it is.
            // Example with ContinueOneOption: if A is active and B is tapped, A becomes false and
            // then B becomes true. Each change reaches its option through OnItemPropertyChanged.
            switch (OptionHighlightedType)
            {
                case HighlightedType.ContinueOneOption:
                    foreach (var item in _itemsSource)
                    {
                        if (item != tapped && item.IsActive)
                        {
                            item.IsActive = false;
                        }
                    }

                    if (!tapped.IsActive)
                    {
                        tapped.IsActive = true;
                    }

                    break;
                case HighlightedType.ContinueMultiOptions:
                    tapped.IsActive = !tapped.IsActive;
                    break;
            }

            // The item's own command runs before ItemClickedCommand. Each one runs only when it
            // exists and its CanExecute returns true, so one can run without the other.
            if (tapped.ItemCommand?.CanExecute(tapped.ItemCommandParameter) == true)
            {
                tapped.ItemCommand.Execute(tapped.ItemCommandParameter);
            }

            if (ItemClickedCommand?.CanExecute(tapped) == true)
            {
                ItemClickedCommand.Execute(tapped);
            }
        }
    }
}
