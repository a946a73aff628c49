/*
 * Connects an ImageLongPress element's native UIButton touch events to three command methods on
 * the element, each called with the element's CommandParameter. OnElementChanged stores the
 * element in a field that all three handlers read, so it must run before any touch arrives.
 * Handlers are detached first and attached again only while a new element exists.
 */
using Jalvitor.Udb.Mobile.UIControls.Controls;
using Xamarin.Forms;
using Xamarin.Forms.Platform.iOS;
using Jalvitor.Udb.Mobile.iOS.Renderers;
using UIKit;

[assembly: ExportRenderer(typeof(ImageLongPress), typeof(ImageLongPressRenderer))]
namespace Jalvitor.Udb.Mobile.iOS.Renderers
{
    /// <summary>
    /// Maps button touches to hold commands: press on touch down, break on touch up inside, release
    /// on touch up outside.
    /// </summary>
    public sealed class ImageLongPressRenderer : ButtonRenderer
    {
        private ImageLongPress customButton;

        protected override void OnElementChanged(ElementChangedEventArgs<Button> e)
        {
            base.OnElementChanged(e);

            if (Control is not UIButton thisButton)
            {
                return;
            }

            // The cast throws if this renderer is ever given a Button that is not an
            // ImageLongPress.
            customButton = (ImageLongPress)Element;

            // Handlers are removed before being added so each is attached once per control.
            thisButton.TouchDown -= ThisButton_TouchDown;
            thisButton.TouchUpInside -= ThisButton_TouchUpInside;
            thisButton.TouchUpOutside -= ThisButton_TouchUpOutside;

            // When the element is being removed, the handlers stay detached, so later touches no
            // longer reach the old element.
            if (e.NewElement == null)
            {
                return;
            }

            thisButton.TouchDown += ThisButton_TouchDown;
            thisButton.TouchUpInside += ThisButton_TouchUpInside;
            thisButton.TouchUpOutside += ThisButton_TouchUpOutside;
        }

        private void ThisButton_TouchDown(object sender, System.EventArgs e)
        {
            // No timer runs here; the command is called at the moment of touch down.
            this.customButton.OnPressThreeSecondsCommand(this.customButton.CommandParameter);
        }

        private void ThisButton_TouchUpOutside(object sender, System.EventArgs e)
        {
            this.customButton.OnReleaseThreeSecondsCommand(this.customButton.CommandParameter);
        }

        private void ThisButton_TouchUpInside(object sender, System.EventArgs e)
        {
            this.customButton.OnBreakCommand(this.customButton.CommandParameter);
        }
    }
}
