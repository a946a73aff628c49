using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.UIControls.Controls
{
    /// <summary>
    /// A view whose content a subclass builds (see JalvitorLazyViewImplementation); a loading
    /// indicator stands in its place until the view is set. CollapsedContent is the placeholder and
    /// ExpandedContent the content that a page swaps on appearing when RegisterOnScreenEvents is set.
    /// </summary>
    public abstract class JalvitorLazyView : ContentView
    {
        private readonly Grid _layout = new Grid();
        private readonly ActivityIndicator _loadingIndicator = new ActivityIndicator
        {
            IsRunning = true,
            HorizontalOptions = LayoutOptions.Center,
            VerticalOptions = LayoutOptions.Center,
        };
        private View _view;

        protected JalvitorLazyView()
        {
            _layout.Children.Add(_loadingIndicator);
            Content = _layout;
        }

        public View View
        {
            get => _view;
            protected set
            {
                if (_view != null)
                {
                    _layout.Children.Remove(_view);
                }

                _view = value;
                if (value != null)
                {
                    _layout.Children.Insert(0, value);
                    HideLoadingIndicator();
                }
            }
        }

        public View CollapsedContent { get; set; }

        public View ExpandedContent { get; set; }

        public bool RegisterOnScreenEvents { get; set; }

        public void HideLoadingIndicator()
        {
            _loadingIndicator.IsRunning = false;
            _loadingIndicator.IsVisible = false;
        }
    }
}
