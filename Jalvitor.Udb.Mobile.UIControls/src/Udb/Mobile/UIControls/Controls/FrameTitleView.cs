using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Mobile.UIControls.Effects;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.UIControls.Controls
{
    /// <summary>
    /// The title of a CustomFrameEmptyContainer: a label whose text and heading level the frame
    /// sets, or a label of the caller's own in its place.
    /// </summary>
    public sealed class FrameTitleView : ContentView
    {
        private readonly Label _title = new Label();

        public FrameTitleView()
        {
            Content = _title;
        }

        public string Text
        {
            set => _title.Text = value;
        }

        public HeadingLevel HeadingLevel
        {
            set => SemanticEffect.SetHeadingLevel(_title, value);
        }
    }
}
