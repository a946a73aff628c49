using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.Core.Utilities.Controls
{
    /// <summary>
    /// Image that stays out of the screen reader's tree unless it is given an accessible name.
    /// </summary>
    public class AccessibilityImage : Image
    {
        public AccessibilityImage()
        {
            AutomationProperties.SetIsInAccessibleTree(this, false);
        }

        protected override void OnPropertyChanged(string propertyName = null)
        {
            base.OnPropertyChanged(propertyName);

            if (propertyName == AutomationProperties.NameProperty.PropertyName)
                AutomationProperties.SetIsInAccessibleTree(this, !string.IsNullOrEmpty(AutomationProperties.GetName(this)));
        }
    }
}
