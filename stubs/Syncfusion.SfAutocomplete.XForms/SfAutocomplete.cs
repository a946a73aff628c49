// Stand-in for Syncfusion.SfAutocomplete.XForms (not served here): a text field that offers the items of its data
// source whose text starts with what is typed, and holds the item chosen.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;

namespace Syncfusion.SfAutocomplete.XForms
{
    public class SfAutocomplete : ContentView
    {
        public static readonly BindableProperty DataSourceProperty =
            BindableProperty.Create(nameof(DataSource), typeof(IEnumerable), typeof(SfAutocomplete), null,
                propertyChanged: (b, o, n) => ((SfAutocomplete)b).Filter());

        public static readonly BindableProperty TextProperty =
            BindableProperty.Create(nameof(Text), typeof(string), typeof(SfAutocomplete), null, BindingMode.TwoWay,
                propertyChanged: (b, o, n) => ((SfAutocomplete)b).Filter());

        public static readonly BindableProperty SelectedItemProperty =
            BindableProperty.Create(nameof(SelectedItem), typeof(object), typeof(SfAutocomplete), null, BindingMode.TwoWay,
                propertyChanged: (b, o, n) => ((SfAutocomplete)b).SelectionChanged?.Invoke(b, EventArgs.Empty));

        public static readonly BindableProperty DisplayMemberPathProperty =
            BindableProperty.Create(nameof(DisplayMemberPath), typeof(string), typeof(SfAutocomplete), null);

        private readonly Entry _entry = new Entry();

        public SfAutocomplete()
        {
            _entry.SetBinding(Entry.TextProperty, new Binding(nameof(Text), BindingMode.TwoWay, source: this));
            Content = _entry;
        }

        public IEnumerable DataSource
        {
            get => (IEnumerable)GetValue(DataSourceProperty);
            set => SetValue(DataSourceProperty, value);
        }

        public string Text
        {
            get => (string)GetValue(TextProperty);
            set => SetValue(TextProperty, value);
        }

        public object SelectedItem
        {
            get => GetValue(SelectedItemProperty);
            set => SetValue(SelectedItemProperty, value);
        }

        public string DisplayMemberPath
        {
            get => (string)GetValue(DisplayMemberPathProperty);
            set => SetValue(DisplayMemberPathProperty, value);
        }

        /// <summary>The items offered for the current text.</summary>
        public IReadOnlyList<object> FilteredItems { get; private set; } = Array.Empty<object>();

        public event EventHandler SelectionChanged;

        /// <summary>
        /// This stub shows no suggestion list: filtering only fills FilteredItems, and nothing in
        /// it sets SelectedItem, unlike Syncfusion's SfAutocomplete, whose drop-down lets the user
        /// pick an item as SelectedItem.
        /// </summary>
        private void Filter()
        {
            var text = Text ?? string.Empty;
            FilteredItems = DataSource == null
                ? Array.Empty<object>()
                : DataSource.Cast<object>()
                    .Where(item => (TextOf(item) ?? string.Empty).StartsWith(text, StringComparison.OrdinalIgnoreCase))
                    .ToList();
            OnPropertyChanged(nameof(FilteredItems));
        }

        private string TextOf(object item)
        {
            if (item == null)
                return null;
            var path = DisplayMemberPath;
            return (string.IsNullOrEmpty(path) ? item : item.GetType().GetProperty(path)?.GetValue(item))?.ToString();
        }
    }
}
