using UIKit;

namespace Jalvitor.Udb.Mobile.iOS.Renderers.Shell
{
    /// <summary>
    /// A tab that can show a badge indicator, a dot drawn by the tab bar item's own badge in the indicator's
    /// colour; while the tab loads the indicator is not shown.
    /// </summary>
    public sealed class BadgedTabBarItem : UITabBarItem
    {
        public enum BadgeIndicatorState
        {
            Hidden,
            Visible
        }

        private BadgeIndicatorState _state = BadgeIndicatorState.Hidden;
        private bool _isLoading;

        public BadgedTabBarItem(string title, UIImage image, UIImage selectedImage) : base(title, image, selectedImage)
        {
            BadgeIndicator = new Indicator(this);
        }

        public Indicator BadgeIndicator { get; }

        public void SetBadgeIndicatorState(BadgeIndicatorState state)
        {
            _state = state;
            UpdateBadge();
        }

        public void SetIsLoading(bool isLoading)
        {
            _isLoading = isLoading;
            UpdateBadge();
        }

        private void UpdateBadge() => BadgeValue = !_isLoading && _state == BadgeIndicatorState.Visible ? string.Empty : null;

        /// <summary>
        /// The indicator's colour, which is the item's badge colour.
        /// </summary>
        public sealed class Indicator
        {
            private readonly UITabBarItem _item;

            internal Indicator(UITabBarItem item) => _item = item;

            public UIColor Color { get => _item.BadgeColor; set => _item.BadgeColor = value; }
        }
    }
}
