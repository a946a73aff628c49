using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.UIControls.Controls
{
    /// <summary>
    /// The button of a sheet item; its style's visual states (Normal, Focused, Disabled, Alert) follow the item's selection, enabled and alert state.
    /// </summary>
    public class JalvitorSheetItemButton : Button
    {
    }
}
