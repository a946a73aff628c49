using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.UIControls.Views
{
    /// <summary>
    /// The overlay laid over the whole app while it loads: a label on an absolute layout, which
    /// MoveLabel places at a point of the screen (the iOS app hands it the points touched). The
    /// static calls act on the overlay made last.
    /// </summary>
    public sealed class AppGlobalLoadingOverlay : ContentView
    {
        static AppGlobalLoadingOverlay _current;

        readonly Label _label = new Label();

        public AppGlobalLoadingOverlay()
        {
            Content = new AbsoluteLayout { Children = { _label } };
            _current = this;
        }

        public static void MoveLabel(Point point)
        {
            if (_current != null)
                AbsoluteLayout.SetLayoutBounds(_current._label, new Rectangle(point, new Size(AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize)));
        }
    }
}
