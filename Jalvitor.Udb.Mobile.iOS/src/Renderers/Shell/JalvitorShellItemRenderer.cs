/*
 * Shell item renderer that customizes the iOS tab bar. It rewrites titles, title offsets, fonts
 * and accessibility labels of the tabs, and it drives badge dots and loading states on badged tab
 * items from a badge list and the bound ShellItemModel. It also sets bar and indicator colors. A
 * change of the shell item's current item reruns the layout, accessibility and selection steps in
 * that order, and an IsLoading change moves the badged items into or out of loading. Every subview
 * layout pass calls the selected indicator setup again with Grey13.
 */
using Jalvitor.Udb.Mobile.Core.Helpers;
using Jalvitor.Udb.Mobile.Resources;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.Core.Utilities;
using Jalvitor.Udb.Mobile.Core.Utilities.Constants;
using Jalvitor.Udb.Mobile.UIControls.Extensions;
using Jalvitor.Udb.Mobile.UIControls.Renderers;
using CoreGraphics;
using Foundation;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using UIKit;
using Xamarin;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Platform.iOS;
using Rectangle = CoreGraphics.CGRect;

namespace Jalvitor.Udb.Mobile.iOS.Renderers.Shell
{
    public sealed partial class JalvitorShellItemRenderer : ShellItemRenderer
    {
        public override void ViewDidLayoutSubviews()
        {
            base.ViewDidLayoutSubviews();
            // Runs after every layout pass, so Grey13 is passed again after any color that
            // SetBackgroudColors passed earlier.
            UpdateSelectedIndicatorView();
        }

        public void UpdateNotificationBadgeStates()
        {
            if (TabBar.Items is not null)
            {
                for (int i = 0; i < TabBar.Items.Length; i++)
                {
                    UITabBarItem tabBarItem = TabBar.Items[i];
                    if (tabBarItem is BadgedTabBarItem badgedTabBarItem)
                    {
                        // Badges match tabs by position: tab i shows its dot only if the badge
                        // list has an entry at i with ShowBadgeIndicator set. With 4 tabs and 2
                        // badge items, tabs 2 and 3 are always hidden. SetBadgeItems must have
                        // supplied a list first, because Count is called on it directly.
                        badgedTabBarItem.SetBadgeIndicatorState(_badgeItems.Count() > i && _badgeItems.ElementAt(i).ShowBadgeIndicator ? BadgedTabBarItem.BadgeIndicatorState.Visible : BadgedTabBarItem.BadgeIndicatorState.Hidden);
                    }
                }
            }
        }

        public void SetBackgroudColors(UIColor indicatorColor, UIColor bgColor)
        {
            // The light grey unselected tint applies only when theme switching is enabled and the
            // device is in dark mode; otherwise unselected tabs are gray whatever the theme.
            bool isDark = Settings.ThemeChangedEnabled && ThemeUtilities.IsDarkMode();
            
            SetSelectedIndicatorView(CGSize.Empty, indicatorColor);
            TabBar.BarTintColor = bgColor;
            if(isDark)
                TabBar.UnselectedItemTintColor = Color.FromHex("#C9C7C7").ToUIColor();
            else
                TabBar.UnselectedItemTintColor = Color.Gray.ToUIColor();
        }

        public void SetIsSelectionAnimated(bool isSelectionAnimated) => _isSelectionAnimated = isSelectionAnimated;

        public void SetBadgeItems(IEnumerable<BadgeItemModel> badgeItems)
        {
            _badgeItems = badgeItems;

            // Replacing the list at once checks every tab's badge visibility against the new
            // entries again.
            UpdateNotificationBadgeStates();
        }

        public void SetUITabBarBackgroundColor(UIColor uIColor)
        {
            TabBar.BarTintColor = uIColor;
        }

        public void SetBadgeIndicatorColor(Xamarin.Forms.Color badgeColor)
        {
            foreach (var tabBarItem in this.TabBar.Items)
            {
                // Only badged tab items take the color; plain UITabBarItems keep theirs.
                if (tabBarItem is BadgedTabBarItem badgedTabBarItem)
                {
                    badgedTabBarItem.BadgeIndicator.Color = badgeColor.ToUIColor();
                }
            }
        }

        protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            base.OnElementPropertyChanged(sender, e);

            if (e.PropertyName == ShellItem.CurrentItemProperty.PropertyName)
            {
                UpdateTabBar();
            }
            else if (e.PropertyName == "IsLoading")
            {
                // Loading is turned on for each badged item only while the bound ShellItemModel
                // reports IsLoading. A binding context of any other type changes nothing in either
                // branch.
                if (TabBar.Items is not null)
                {
                    foreach (var tabBarItem in TabBar.Items)
                    {
                        if (tabBarItem is BadgedTabBarItem badgedTabBarItem)
                        {
                            if (ShellItem.BindingContext is ShellItemModel model && model.IsLoading)
                            {
                                badgedTabBarItem.SetIsLoading(true);
                            }
                        }
                    }
                }

                if (ShellItem.BindingContext is ShellItemModel model2 && !model2.IsLoading)
                {
                    // Once the model is no longer loading, the badge views are added or removed
                    // first, and only then is loading cleared on each badged item.
                    AddOrRemoveBadgeView(true);

                    foreach (var tabBarItem in TabBar.Items)
                    {
                        if (tabBarItem is BadgedTabBarItem badgedTabBarItem)
                        {
                            badgedTabBarItem.SetIsLoading(false);
                        }
                    }
                }
            }
        }

        public void UpdateTabBar()
        {
            // The order is titles and fonts first, then accessibility labels, then the selection
            // layout.
            UpdateTabBarLayout();
            UpdateAccesibilityDescription();
            UpdateTabBarSelectionIndicator();
        }

        /// <summary>
        /// Matches the default titles without regard to case and replaces them with resource text
        /// plus a horizontal title shift; the Home tab loses its title. For example, a tab titled
        /// "leads" takes TabbarLeadsText and shifts its title 14 points left, while More shifts 18
        /// points right.
        /// </summary>
        private void UpdateTabBarLayout()
        {
            UIFont selectedFont = null;
            UIFont normalFont = null;
            UIFont changeFont = null;

            foreach (var tabbarItem in TabBar.Items)
            {
                // Badged tab items keep their titles and offsets; only the font steps below apply
                // to them.
                if (tabbarItem is not BadgedTabBarItem)
                {
                    if (string.Compare(tabbarItem.Title, "Home", StringComparison.OrdinalIgnoreCase) == 0)
                    {
                        tabbarItem.Title = String.Empty;
                        tabbarItem.TitlePositionAdjustment = new UIOffset(-34, 0);
                    }
                    else if (string.Compare(tabbarItem.Title, "Prebrief", StringComparison.OrdinalIgnoreCase) == 0)
                    {
                        tabbarItem.Title = AppResources.TabbarPrebriefTextForiOS;
                        tabbarItem.TitlePositionAdjustment = new UIOffset(-30, 0);
                    }
                    else if (string.Compare(tabbarItem.Title, "Debrief", StringComparison.OrdinalIgnoreCase) == 0)
                    {
                        tabbarItem.Title = AppResources.NavigationDebrief;
                        tabbarItem.TitlePositionAdjustment = new UIOffset(-28, 0);
                    }
                    else if (string.Compare(tabbarItem.Title, "Integrations", StringComparison.OrdinalIgnoreCase) == 0)
                    {
                        tabbarItem.TitlePositionAdjustment = new UIOffset(0, 0);
                    }
                    else if (string.Compare(tabbarItem.Title, "Leads", StringComparison.OrdinalIgnoreCase) == 0)
                    {
                        tabbarItem.Title = AppResources.TabbarLeadsText;
                        tabbarItem.TitlePositionAdjustment = new UIOffset(-14, 0);
                    }
                    else if (Resources.Strings.AppResources.MoreText.Equals(tabbarItem.Title, StringComparison.OrdinalIgnoreCase))
                    {
                        tabbarItem.TitlePositionAdjustment = new UIOffset(18, 0);
                    }
                }

                if (tabbarItem is not null)
                {
                    // Fonts are read from the first tab whose Selected and Normal fonts are both
                    // non-null, and those fonts are reused for every later tab. Until such a tab
                    // is found, each tab is asked again.
                    if(selectedFont == null || normalFont == null)
                    {
                        selectedFont = tabbarItem.GetTitleTextAttributes(UIControlState.Selected)?.Font;
                        normalFont = tabbarItem.GetTitleTextAttributes(UIControlState.Normal)?.Font;
                    }

                    // The selected title uses the bold system font at the selected font's size, or
                    // 12 points if no selected font was found. A 10-point selected font gives a
                    // 10-point bold font.
                    changeFont = UIFont.BoldSystemFontOfSize(selectedFont?.PointSize ?? 12);
                    tabbarItem?.SetTitleTextAttributes(new UITextAttributes
                    {
                        Font = normalFont,
                    }, UIControlState.Normal);

                    tabbarItem?.SetTitleTextAttributes(new UITextAttributes
                    {
                        Font = changeFont,
                    }, UIControlState.Selected);   
                }
                // These run after the block above; the Selected state keeps the bold font set
                // there.
                tabbarItem?.SetTitleTextAttributes(new UITextAttributes
                {
                    Font = selectedFont,
                }, UIControlState.Focused);
                tabbarItem?.SetTitleTextAttributes(new UITextAttributes
                {
                    Font = changeFont,
                }, UIControlState.Selected);
                // The Highlighted state keeps the plain selected font, not the bold one.
                tabbarItem?.SetTitleTextAttributes(new UITextAttributes
                {
                    Font = selectedFont,
                }, UIControlState.Highlighted);
            }
        }

        private void UpdateAccesibilityDescription()
        {
            // Labels are set by fixed position, not by title, so they assume the order Prebrief,
            // Leads, Integrations, More. An array of fewer than four items throws an index
            // exception.
            this.TabBar.Items[0].AccessibilityLabel = "Prebrief screen";
            this.TabBar.Items[1].AccessibilityLabel = "Leads screen";
            this.TabBar.Items[2].AccessibilityLabel = "Integration screen";
            this.TabBar.Items[3].AccessibilityLabel = "More screen";
        }

        private void UpdateTabBarSelectionIndicator()
        {
            var updatedUiEnabled = Settings.IsEnableUpdatedUIFeatures;
            // Nothing happens when no controller is selected or when the updated UI setting is on.
            if (SelectedViewController == null || updatedUiEnabled)
            {
                return;
            }

            // Trigger layout, in case the user changes the current tab via the API
            // Otherwise, the indicator only moves when the user explicitly changes the tabs by tapping on the icon
            if (!SelectedViewController.IsViewLoaded)
            {
                // A view that is not yet loaded is laid out through a queued main-thread call, so
                // the layout runs after this method returns.
                LayoutSelectedViewController();
                return;
            }

            SelectedViewController.View.LayoutIfNeeded();
        }

        /// <summary>
        /// Passes an empty size with the Grey13 resource color.
        /// </summary>
        private void UpdateSelectedIndicatorView()
        => SetSelectedIndicatorView(CGSize.Empty, AppResources.Grey13.ToUIColor());

        private void LayoutSelectedViewController()
        {
            Device.BeginInvokeOnMainThread(() => SelectedViewController?.View.LayoutIfNeeded());
        }
    }
}
