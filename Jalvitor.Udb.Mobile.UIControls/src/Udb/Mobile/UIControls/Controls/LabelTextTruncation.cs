/*
 * A Label whose overflowing text is cut at the end with an ellipsis.
 */
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.UIControls.Controls
{
    public sealed partial class LabelTextTruncation : Label
    {
        public LabelTextTruncation()
        {
            // This is set only in the constructor, so a LineBreakMode given in XAML or assigned
            // later replaces it.
            LineBreakMode = LineBreakMode.TailTruncation;
        }
    }
}
