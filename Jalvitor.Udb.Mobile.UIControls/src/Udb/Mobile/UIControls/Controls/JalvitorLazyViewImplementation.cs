/*
 * A concrete JalvitorLazyView whose constructor creates a TView with its parameterless constructor
 * and assigns it to View.
 */
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.UIControls.Controls
{
    public sealed class JalvitorLazyViewImplementation<TView> : JalvitorLazyView
        where TView : View, new()
    {
        public JalvitorLazyViewImplementation() => View = new TView();
    }
}
