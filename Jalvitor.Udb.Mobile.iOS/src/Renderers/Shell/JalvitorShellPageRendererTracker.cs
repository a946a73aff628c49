/*
 * Shell page tracker that replaces the title view update with its own pass over the navigation
 * bar. After yielding once, it looks for the first nested subview shorter than the bar. If that
 * view's first grandchild is not a label, it inserts a new UILabel that shows the page title, with
 * white text in dark mode.
 */
using Jalvitor.Udb.Mobile.Core.Helpers;
using CoreGraphics;
using System.Threading.Tasks;
using UIKit;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Platform.iOS;

namespace Jalvitor.Udb.Mobile.iOS.Renderers.Shell
{
    public sealed class JalvitorShellPageRendererTracker : ShellPageRendererTracker
    {
        protected override void UpdateTitleView()
        {
            UpdateNavigationbar();
        }

        public async void UpdateNavigationbar()
        {
            var navigationBar = ViewController?.NavigationController?.NavigationBar;
            // Returns when there is no navigation bar or no page; the second condition is true
            // whenever Page is null.
            if (navigationBar == null || Page is null && Page?.BindingContext is null)
                return;

            var isDarkMode = ThemeUtilities.IsDarkMode();
            UIView targetView = null;
            // The yield lets the current layout finish before subviews are read. Because the
            // method is async void, callers cannot await it, and exceptions after this point do
            // not return to them.
            await Task.Yield();
            if (navigationBar.Subviews?.Length > 0)
            {
                foreach (var navigationBarSubview in navigationBar.Subviews)
                {
                    foreach (var navigationBarChildSubview in navigationBarSubview.Subviews)
                    {
                        // Children as tall as the bar or taller are skipped, and the search stops
                        // at the first shorter one, such as a 24-point child in a 44-point bar.
                        if (navigationBarChildSubview.Frame.Size.Height >= navigationBar.Frame.Height)
                            continue;

                        targetView = navigationBarChildSubview;
                        break;
                    }

                    if (targetView != null)
                        break;
                }
            }

            if (targetView == null)
                return;

            if (targetView.Subviews.Length == 0 || targetView.Subviews[0].Subviews.Length == 0)
                return;

            // The check looks at the slot the new label is inserted into, so a later pass that
            // finds the same view sees the label and adds no second one.
            if (!(targetView.Subviews[0].Subviews[0] is UILabel))
            {
                var navTitleLabel = new UILabel();

                try
                {
                    targetView.Subviews[0].InsertSubview(navTitleLabel, 0);
                    // The label spans the full bar width, is 24 points tall and sits 9 points
                    // down.
                    navTitleLabel.Frame = new CGRect(0, 9, navigationBar.Frame.Width, 24);
                }
                catch
                {
                }
                finally
                {
                    // Color and text are set in the finally block, so they are applied even when
                    // the insertion throws.
                    if (isDarkMode)
                    {
                        navTitleLabel.TextColor = UIColor.White;
                    }

                    navTitleLabel.Text = Page?.Title ?? "";
                }
            }
        }
    }
}
