/*
 * Mirrors an observable list of action sheet items as a vertical stack of rows. Four setters feed
 * one Build that discards all rows and makes them anew. The items setter moves the
 * CollectionChanged subscription from the old collection to the new one, so edits to the current
 * list rebuild the rows and edits to a replaced list do not.
 */
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Windows.Input;
using Jalvitor.Udb.Mobile.Core.Models;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.UIControls.Controls
{
    /// <summary>
    /// The rows of a simple sheet: one SimpleSheetItem for each action sheet item (its title and
    /// description), rebuilt when the items change. A tap runs the sheet's ItemClickCommand, or the
    /// item's own command when the sheet gives none, with the item as parameter.
    /// </summary>
    public class SimpleSheetItemsCollection : StackLayout
    {
        private ObservableCollection<ActionSheetItem> _items;
        private string _isSelected;
        private Color _textColor = Color.Default;
        private ICommand _itemClickCommand;

        public SimpleSheetItemsCollection() => Spacing = 0;

        public ObservableCollection<ActionSheetItem> ActionSheetItems
        {
            set
            {
                if (_items != null)
                    _items.CollectionChanged -= OnItemsChanged;
                _items = value;
                if (_items != null)
                    _items.CollectionChanged += OnItemsChanged;
                Build();
            }
        }

        public string IsSelected
        {
            get => _isSelected;
            set
            {
                _isSelected = value;
                Build();
            }
        }

        public Color ActionItemsTextColor
        {
            set
            {
                _textColor = value;
                Build();
            }
        }

        public ICommand ItemClickCommand
        {
            set
            {
                _itemClickCommand = value;
                Build();
            }
        }

        private void OnItemsChanged(object sender, NotifyCollectionChangedEventArgs e) => Build();

        private void Build()
        {
            // Clearing first keeps rows from piling up. Each setter or collection change costs a
            // full rebuild, so setting all four properties builds the rows four times.
            Children.Clear();
            if (_items == null)
                return;

            foreach (ActionSheetItem item in _items)
            {
                var row = new SimpleSheetItem
                {
                    Title = item.Title,
                    SubTitle = item.Description,
                    ItemClickedCommand = _itemClickCommand ?? item.ItemCommand,
                    ItemClickedCommandParameter = item
                };
                // Color.Default and a null IsSelected mean not set: the row then keeps its own
                // TitleColor or IsSelected.
                if (_textColor != Color.Default)
                    row.TitleColor = _textColor;
                if (_isSelected != null)
                    row.IsSelected = _isSelected;
                Children.Add(row);
            }
        }
    }
}
