/*
 * Puts a spinner and an inner item stack in one vertical layout and shows exactly one of them: the
 * spinner while loading, the items otherwise. ItemsSource and ItemTemplate go through
 * BindableLayout on the inner stack, which makes one view per item from the template.
 */
using System.Collections;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.UIControls.Controls
{
    /// <summary>
    /// The inner list of the full-screen and selector card lists: its items, each in ItemTemplate,
    /// with a spinner in their place while IsLoading.
    /// </summary>
    public sealed class LoadingItemsView : StackLayout
    {
        private readonly StackLayout _items = new StackLayout { Spacing = 8 };
        private readonly ActivityIndicator _spinner = new ActivityIndicator { IsRunning = true };
        /// <summary>
        /// Starts true, so a new view shows the spinner and hides the items until a caller sets
        /// IsLoading to false.
        /// </summary>
        private bool _isLoading = true;

        public LoadingItemsView()
        {
            Children.Add(_spinner);
            Children.Add(_items);
            Apply();
        }

        public IEnumerable ItemsSource
        {
            get => BindableLayout.GetItemsSource(_items);
            set => BindableLayout.SetItemsSource(_items, value);
        }

        public DataTemplate ItemTemplate
        {
            get => BindableLayout.GetItemTemplate(_items);
            set => BindableLayout.SetItemTemplate(_items, value);
        }

        public bool IsLoading
        {
            get => _isLoading;
            set
            {
                _isLoading = value;
                Apply();
            }
        }

        public Thickness CardsPadding
        {
            get => _items.Padding;
            set => _items.Padding = value;
        }

        /// <summary>
        /// Called by the constructor and by every IsLoading set, so the two children's visibility
        /// always matches _isLoading.
        /// </summary>
        private void Apply()
        {
            _spinner.IsVisible = _isLoading;
            _items.IsVisible = !_isLoading;
        }
    }
}
