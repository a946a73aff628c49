using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.UIControls.Controls
{
    /// <summary>
    /// The image button of a full-screen list item; its style's visual states (Normal, Focused, Disabled) follow the item's selection and enabled state.
    /// </summary>
    public class JalvitorFullImageButton : ImageButton
    {
    }
}
