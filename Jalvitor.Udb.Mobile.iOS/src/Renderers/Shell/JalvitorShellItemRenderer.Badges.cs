using System.Collections.Generic;
using System.Linq;
using CoreGraphics;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using UIKit;

namespace Jalvitor.Udb.Mobile.iOS.Renderers.Shell
{
    public sealed partial class JalvitorShellItemRenderer
    {
        private IEnumerable<BadgeItemModel> _badgeItems;
        private bool _isSelectionAnimated;
        private UIView _selectedIndicatorView;

        /// <summary>
        /// Puts the selected-tab indicator behind the selected tab in the given colour: the tab's whole slot of
        /// the bar when size is empty, else that size centred in it; it moves with an animation when selection
        /// is animated.
        /// </summary>
        private void SetSelectedIndicatorView(CGSize size, UIColor color)
        {
            var items = TabBar.Items;
            if (items is null || items.Length == 0)
                return;

            var slotWidth = TabBar.Frame.Width / items.Length;
            var slotHeight = TabBar.Frame.Height;
            var width = size.IsEmpty ? slotWidth : size.Width;
            var height = size.IsEmpty ? slotHeight : size.Height;
            var frame = new CGRect(slotWidth * SelectedIndex + (slotWidth - width) / 2, (slotHeight - height) / 2, width, height);

            if (_selectedIndicatorView is null)
            {
                _selectedIndicatorView = new UIView { UserInteractionEnabled = false };
                TabBar.InsertSubview(_selectedIndicatorView, 0);
            }

            _selectedIndicatorView.BackgroundColor = color;
            if (_isSelectionAnimated)
                UIView.Animate(0.25, () => _selectedIndicatorView.Frame = frame);
            else
                _selectedIndicatorView.Frame = frame;
        }

        /// <summary>
        /// Adds the badges: each tab that has a badge item at its position becomes a badged tab (same title and
        /// images), showing its indicator as its badge item says; without adding, the badged tabs go back to
        /// plain ones.
        /// </summary>
        private void AddOrRemoveBadgeView(bool add)
        {
            var controllers = ViewControllers;
            var badgeCount = _badgeItems?.Count() ?? 0;
            for (int i = 0; i < controllers.Length; i++)
            {
                var item = controllers[i].TabBarItem;
                if (add && i < badgeCount && item is not BadgedTabBarItem)
                    controllers[i].TabBarItem = new BadgedTabBarItem(item.Title, item.Image, item.SelectedImage);
                else if (!add && item is BadgedTabBarItem)
                    controllers[i].TabBarItem = new UITabBarItem(item.Title, item.Image, item.SelectedImage);
            }

            ViewControllers = controllers;
            if (add && _badgeItems is not null)
                UpdateNotificationBadgeStates();
        }
    }
}
