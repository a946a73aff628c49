// Stand-in for Syncfusion.XForms.ComboBox (Syncfusion.SfComboBox.XForms, not served here): only the members this app
// uses. It holds its items and the selected one, and raises SelectionChanged when the selection changes.
using System;
using System.Collections;
using Xamarin.Forms;

namespace Syncfusion.XForms.ComboBox
{
    public sealed class ComboBoxSelectionChangedEventArgs : EventArgs
    {
        public ComboBoxSelectionChangedEventArgs(object value) => Value = value;

        /// <summary>The item now selected (null when cleared).</summary>
        public object Value { get; }
    }

    public class SfComboBox : ContentView
    {
        public static readonly BindableProperty DataSourceProperty =
            BindableProperty.Create(nameof(DataSource), typeof(IEnumerable), typeof(SfComboBox), null);

        public static readonly BindableProperty SelectedItemProperty =
            BindableProperty.Create(nameof(SelectedItem), typeof(object), typeof(SfComboBox), null, BindingMode.TwoWay,
                propertyChanged: (b, o, n) => ((SfComboBox)b).SelectionChanged?.Invoke(b, new ComboBoxSelectionChangedEventArgs(n)));

        public static readonly BindableProperty DisplayMemberPathProperty =
            BindableProperty.Create(nameof(DisplayMemberPath), typeof(string), typeof(SfComboBox), null);

        /// <summary>The items to choose from.</summary>
        public IEnumerable DataSource
        {
            get => (IEnumerable)GetValue(DataSourceProperty);
            set => SetValue(DataSourceProperty, value);
        }

        public object SelectedItem
        {
            get => GetValue(SelectedItemProperty);
            set => SetValue(SelectedItemProperty, value);
        }

        /// <summary>The item property shown as the item's text.</summary>
        public string DisplayMemberPath
        {
            get => (string)GetValue(DisplayMemberPathProperty);
            set => SetValue(DisplayMemberPathProperty, value);
        }

        /// <summary>The text of the selected item.</summary>
        public string Text
        {
            get
            {
                var item = SelectedItem;
                if (item == null)
                    return null;
                var path = DisplayMemberPath;
                var value = string.IsNullOrEmpty(path) ? item : item.GetType().GetProperty(path)?.GetValue(item);
                return value?.ToString();
            }
        }

        public event EventHandler<ComboBoxSelectionChangedEventArgs> SelectionChanged;
    }
}
