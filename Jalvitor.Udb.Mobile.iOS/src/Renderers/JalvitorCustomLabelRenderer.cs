/*
 * Calls Setup whenever the custom label's FormattedText or BgColor property changes, after the
 * base LabelRenderer has handled the change.
 */
using Jalvitor.Udb.Mobile.UIControls.Controls;
using Xamarin.Forms;
using Xamarin.Forms.Platform.iOS;
using Jalvitor.Udb.Mobile.iOS.Renderers;
using UIKit;
using System.ComponentModel;
using Xamarin.CommunityToolkit.Extensions;
using Jalvitor.Udb.Mobile.UIControls.CommonExtensions.Enums;
using Jalvitor.Udb.Mobile.UIControls.CommonExtensions;

[assembly: ExportRenderer(typeof(JalvitorCustomLabel), typeof(JalvitorCustomLabelRenderer))]
namespace Jalvitor.Udb.Mobile.iOS.Renderers
{
    public sealed partial class JalvitorCustomLabelRenderer : LabelRenderer
    {
        protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // The base handling runs first, so the native label already holds the new value when
            // Setup runs.
            base.OnElementPropertyChanged(sender, e);

            if (e.PropertyName == Xamarin.Forms.Label.FormattedTextProperty.PropertyName
                || e.PropertyName == JalvitorCustomLabel.BgColorProperty.PropertyName)
            {
                Setup();
            }
        }
    }
}
