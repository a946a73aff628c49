/*
 * Adds no members of its own to Label, and its constructor does nothing.
 */
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.UIControls.Controls
{
    public sealed class LabelSpanDecorations : Label
    {
        public LabelSpanDecorations()
        {
        }
    }
}
