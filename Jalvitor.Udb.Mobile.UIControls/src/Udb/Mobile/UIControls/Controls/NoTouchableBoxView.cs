/*
 * BoxView subtype that adds no members; its constructor only calls the base constructor.
 */
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.UIControls.Controls
{
    public class NoTouchableBoxView : BoxView
    {
        public NoTouchableBoxView() : base() { }
    }
}
