using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.UIControls.Controls
{
    /// <summary>
    /// The button of a selector card item; its style's visual states (Normal, Focused, Disabled) follow the item's selection and enabled state.
    /// </summary>
    public class JalvitorSelectorCardButton : Button
    {
    }
}
