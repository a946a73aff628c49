/*
 * Renders JalvitorListView with a transparent table background and an empty footer view.
 */
using Jalvitor.Udb.Mobile.iOS.Renderers;
using Jalvitor.Udb.Mobile.UIControls.CommonExtensions;
using Jalvitor.Udb.Mobile.UIControls.Controls;
using UIKit;
using Xamarin.Forms;
using Xamarin.Forms.Platform.iOS;
[assembly: ExportRenderer(typeof(JalvitorListView), typeof(JalvitorListViewRenderer))]
namespace Jalvitor.Udb.Mobile.iOS.Renderers
{
    public sealed class JalvitorListViewRenderer : ListViewRenderer
    {
        public JalvitorListViewRenderer()
        {
            // On iOS 15 or later the constructor sets the UITableView appearance proxy, which
            // affects every table view created afterwards, not only this one.
            if (UIDevice.CurrentDevice.CheckSystemVersion(15, 0))
            {
                UITableView.Appearance.BackgroundColor = Color.Transparent.ToUIColor();
            }
        }

        protected override void OnElementChanged(ElementChangedEventArgs<ListView> e)
        {
            base.OnElementChanged(e);

            if (Control is not null)
            {
                Control.BackgroundColor = Color.Transparent.ToUIColor();
                // An empty footer view keeps the table from drawing separator lines below the last
                // row.
                Control.TableFooterView = new UIView();
            }
        }
    }
}
