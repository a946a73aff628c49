using System.Collections;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.UIControls.Controls
{
    /// <summary>
    /// The titled list's view (its XAML, which the first commit leaves out): the title over the
    /// list of items, each shown by its header text.
    /// </summary>
    public sealed partial class FullScreenWithTitleList
    {
        private Label titleLabel;
        private TitledItemsList FullScreenWithTitlesListView;

        private void InitializeComponent()
        {
            titleLabel = new Label();
            FullScreenWithTitlesListView = new TitledItemsList();
            RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            RowDefinitions.Add(new RowDefinition { Height = GridLength.Star });
            Children.Add(titleLabel, 0, 0);
            Children.Add(FullScreenWithTitlesListView, 0, 1);
        }

        /// <summary>
        /// The items' list, in the first row of its grid (whose height the list type sets).
        /// </summary>
        private sealed class TitledItemsList : Grid
        {
            private readonly CollectionView _items = new CollectionView
            {
                ItemTemplate = new DataTemplate(() =>
                {
                    var text = new Label();
                    text.SetBinding(Label.TextProperty, nameof(Core.Models.Observable.FullScreenListItem.HeaderText));
                    return text;
                })
            };

            public TitledItemsList()
            {
                RowDefinitions.Add(new RowDefinition { Height = GridLength.Star });
                Children.Add(_items);
            }

            public IEnumerable ItemsSource { set => _items.ItemsSource = value; }
        }
    }
}
