/*
 * Declares a sealed Grid subtype whose only member is an empty parameterless constructor, so it
 * behaves exactly like a plain Grid.
 */
using Jalvitor.Udb.Mobile.UIControls.Controls;
using Jalvitor.Udb.Mobile.UIControls.Controls.Renderers;
using Xamarin.Forms;
using Xamarin.Forms.PlatformConfiguration;

namespace Jalvitor.Udb.Mobile.UIControls.Controls.Renderers
{
    public sealed class KeyboardViewRenderer : Grid
    {
        #region Constructors
        public KeyboardViewRenderer()
        {
        }
        #endregion
    }
}
