using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.UIControls.Controls
{
    /// <summary>
    /// The scrolling body of a modal page; it keeps the scroll offsets and the scrolled view that
    /// the page hands on for its navigation bar.
    /// </summary>
    public class JalvitorModalScrollView : ScrollView
    {
        public double ScrollStart { get; set; }
        public double ScrollEnd { get; set; }
        public View ScrollViewReference { get; set; }
    }
}
