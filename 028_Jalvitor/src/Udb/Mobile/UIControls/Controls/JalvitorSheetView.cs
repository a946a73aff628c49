using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.UIControls.Controls
{
    /// <summary>
    /// The panel of a bottom sheet page that holds the sheet's content.
    /// </summary>
    public class JalvitorSheetView : ContentView
    {
        /// <summary>
        /// Brings the panel back to its place at the bottom after its size changed while open.
        /// </summary>
        public void Transform() => TranslationY = 0;
    }
}
