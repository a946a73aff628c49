/*
 * Shell renderer that stores the Forms Shell it renders in a public field once the element is set,
 * and forwards property changes to the base renderer unchanged. It nests a tab bar appearance
 * tracker whose members do nothing with the controller or appearance they receive.
 */
using Foundation;
using System.Collections.Generic;
using System.ComponentModel;
using UIKit;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Platform.iOS;
using Jalvitor.Udb.Mobile.Core.Helpers;
using Jalvitor.Udb.Mobile.Core.Models.Observable;

namespace Jalvitor.Udb.Mobile.iOS.Renderers.Shell
{
    public sealed class AppShellRenderer : ShellRenderer
    {
        private bool _isSelectionAnimated;
        private IEnumerable<BadgeItemModel> _badgeItems;
        public Xamarin.Forms.Shell _formsShellControl;

        public AppShellRenderer()
        {
        }

        protected override void OnElementSet(Xamarin.Forms.Shell shell)
        {
            base.OnElementSet(shell);
            // Assigned after the base call, so the field is null until the first element is set
            // and holds the latest one after that.
            _formsShellControl = shell;
        }

        protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            base.OnElementPropertyChanged(sender, e);
        }

        public sealed class JalvitorShellTabBarAppearanceTracker : IShellTabBarAppearanceTracker
        {
            public JalvitorShellTabBarAppearanceTracker(AppShellRenderer shell)
            {
            }

            public void SetAppearance(UITabBarController controller, ShellAppearance appearance)
            {
            }

            public void Dispose()
            {

            }

            public void ResetAppearance(UITabBarController controller)
            {

            }

            public void UpdateLayout(UITabBarController controller)
            {

            }
        }
    }
}
