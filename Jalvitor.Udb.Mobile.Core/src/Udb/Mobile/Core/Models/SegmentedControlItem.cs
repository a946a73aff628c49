namespace Jalvitor.Udb.Mobile.Core.Models
{
    using System.Windows.Input;
    using Xamarin.CommunityToolkit.ObjectModel;
    using Jalvitor.Udb.Mobile.Resources;

    /// <summary>
    /// Tab item whose accessibility text gains a selected prefix when it becomes active.
    /// </summary>
    public sealed class SegmentedControlItem : ObservableObject
    {        
        private readonly string _adaSelected;

        private string _aDADescription;
        private bool _isActived;
        private bool _isEnabled;
        private bool _isLoading;

        public SegmentedControlItem(string _title, ICommand _itemCommand, object _itemCommandParameter = null, string _ADADescription = null, int _tabIndex = 0, bool _isActive = false, bool _isEnabled = true, bool isLoading = false)
        {
            // The trailing space plus the space in the format gives two spaces between the prefix
            // and the description.
            _adaSelected = AppResources.ADA_Selected + " ";

            Title = _title;
            ItemCommand = _itemCommand;
            ItemCommandParameter = _itemCommandParameter;
            ADADescription = _ADADescription;
            TabIndex = _tabIndex;

            // IsActive is set after ADADescription so the prefix is added to the given
            // description.
            IsActive = _isActive;
            IsEnabled = _isEnabled;
            IsLoading = isLoading;
        }

        public string Title { get; set; }

        public ICommand ItemCommand { get; private set; }

        public object ItemCommandParameter { get; private set; }

        public string ADADescription
        {
            get => _aDADescription;
            private set => SetProperty(ref _aDADescription, value);
        }

        public int TabIndex { get; private set; }

        public string AutomationID { get; private set; }

        public bool IsActive
        {
            get => _isActived;
            set 
            {
                // The prefix is added when the item becomes active and removed when it becomes
                // inactive.
                if (value == true && !_isActived)
                {
                    ADADescription = string.Format("{0} {1}", _adaSelected, ADADescription);
                }
                else if (value == false && _isActived && ADADescription != null && ADADescription.StartsWith(_adaSelected + " "))
                {
                    ADADescription = ADADescription.Substring(_adaSelected.Length + 1);
                }

                SetProperty(ref _isActived, value);
            }
        }

        public bool IsEnabled
        {
            get => _isEnabled;
            set => SetProperty(ref _isEnabled, value);
        }

        public bool IsLoading
        {
            get => _isLoading;
            set => SetProperty(ref _isLoading, value);
        }

        /// <summary>
        /// Goes through the IsActive setter, so the same prefix rule applies.
        /// </summary>
        /// <summary>
        /// A segment built by its properties (a vertical's filter or placeholder option).
        /// </summary>
        public SegmentedControlItem() : this(null, null)
        {
        }

        /// <summary>
        /// The name the segment is looked up by.
        /// </summary>
        public string Key { get; set; }

        /// <summary>The item's shown label, where its Text holds a value's name.</summary>
        public string DisplayName { get; set; }

        public string Text { get => Title; set => Title = value; }

        public bool IsChecked { get => IsActive; set => IsActive = value; }

        public ICommand Command { get => ItemCommand; set => ItemCommand = value; }
        public string DisplayText { get => Title; set => Title = value; }
        public object CommandParameter { get => ItemCommandParameter; set => ItemCommandParameter = value; }
        /// <summary>The command the segmented control runs when the item is picked (beside the item's own).</summary>
        public ICommand Commamand { get; set; }

        public void IsItemActived(bool _isActive)
        {
            IsActive = _isActive;
        }

        /// <summary>A segment of a time range: its text, and the range it stands for.</summary>
        public SegmentedControlItem(string text) : this(text, null) { }
        /// <summary>An option at its place, with its text and tag.</summary>
        public SegmentedControlItem(int tabIndex, string text, object tag) : this(text, tag) { TabIndex = tabIndex; }

        public SegmentedControlValue Value { get; set; }

        /// <summary>A segment of a chart's time filter: its text, and what it stands for (its Tag).</summary>
        public SegmentedControlItem(string text, object tag) : this(text, (ICommand)null)
        {
            Tag = tag;
        }

        private bool _isSelected;

        public bool IsSelected { get => _isSelected; set => SetProperty(ref _isSelected, value); }

        /// <summary>What the segment stands for, as its control reads it (a time filter's index).</summary>
        public object Tag { get; set; }

        /// <summary>What picking the segment does (a saving and investing chart's tab).</summary>
        public Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.ItemCommandType ItemCommandType { get; set; }
    }

    /// <summary>
    /// A segment's Value: the time range it stands for (the invest charts' filters), or whether it is the one
    /// picked (the net worth chart's filter sets true on its first segment).
    /// </summary>
    public readonly struct SegmentedControlValue : System.IEquatable<SegmentedControlValue>
    {
        private readonly object _value;

        private SegmentedControlValue(object value) => _value = value;

        public static implicit operator SegmentedControlValue(Jalvitor.Udb.Models.JalvitorInvest.Enums.TimeRangeFilters timeRange) => new SegmentedControlValue(timeRange);

        public static implicit operator SegmentedControlValue(bool isPicked) => new SegmentedControlValue(isPicked);

        public static implicit operator Jalvitor.Udb.Models.JalvitorInvest.Enums.TimeRangeFilters(SegmentedControlValue value)
            => value._value is Jalvitor.Udb.Models.JalvitorInvest.Enums.TimeRangeFilters timeRange ? timeRange : default;

        public static bool operator ==(SegmentedControlValue left, SegmentedControlValue right) => left.Equals(right);

        public static bool operator !=(SegmentedControlValue left, SegmentedControlValue right) => !left.Equals(right);

        public bool Equals(SegmentedControlValue other) => Equals(_value, other._value);

        public override bool Equals(object obj) => obj is SegmentedControlValue other && Equals(other);

        public override int GetHashCode() => _value?.GetHashCode() ?? 0;

        public override string ToString() => _value?.ToString();
    }
}
