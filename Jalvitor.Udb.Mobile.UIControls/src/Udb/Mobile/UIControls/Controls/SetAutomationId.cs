using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.UIControls.Controls
{
    /// <summary>
    /// Gives an element a new automation id. Element.AutomationId may be set only once, so a cell
    /// that is reused for other data writes the bindable value directly instead.
    /// </summary>
    public static class SetAutomationId
    {
        public static void SetValue(Element element, string automationId)
        {
            element?.SetValue(Element.AutomationIdProperty, automationId);
        }
    }
}
