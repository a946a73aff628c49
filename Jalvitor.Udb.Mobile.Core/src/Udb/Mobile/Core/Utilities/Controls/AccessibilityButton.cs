using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.Core.Utilities.Controls
{
    /// <summary>
    /// Button that screen readers announce by its accessible name, or by its text when it has none.
    /// </summary>
    public class AccessibilityButton : Button
    {
        public AccessibilityButton()
        {
            AutomationProperties.SetIsInAccessibleTree(this, true);
        }

        protected override void OnPropertyChanged(string propertyName = null)
        {
            base.OnPropertyChanged(propertyName);

            if (propertyName == TextProperty.PropertyName && string.IsNullOrEmpty(AutomationProperties.GetName(this)))
                AutomationProperties.SetName(this, Text);
        }
    }
}
