// Stand-in for Rg.Plugins.Popup's navigation event arguments (package not served here): only the members this app calls.
using System;
using Rg.Plugins.Popup.Pages;

namespace Rg.Plugins.Popup.Events
{
    /// <summary>
    /// The popup that was pushed or popped, and whether that was animated.
    /// </summary>
    public class PopupNavigationEventArgs : EventArgs
    {
        public PopupNavigationEventArgs(PopupPage page, bool isAnimated)
        {
            Page = page;
            IsAnimated = isAnimated;
        }

        public PopupPage Page { get; }

        public bool IsAnimated { get; }
    }
}
