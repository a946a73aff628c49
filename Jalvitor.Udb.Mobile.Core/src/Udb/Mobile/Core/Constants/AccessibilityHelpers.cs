using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.Core.Constants
{
    public static class AccessibilityHelpers
    {
        /// <summary>
        /// The description screen readers give for the element.
        /// </summary>
        public static void SetDescription(BindableObject element, string description)
        {
            if (element != null)
                AutomationProperties.SetHelpText(element, description);
        }
    }
}
