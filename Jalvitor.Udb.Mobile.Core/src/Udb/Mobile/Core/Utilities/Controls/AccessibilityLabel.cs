using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.Core.Utilities.Controls
{
    /// <summary>
    /// Label that screen readers announce as one element: its text is its accessible name unless one is set.
    /// </summary>
    public class AccessibilityLabel : Label
    {
        public AccessibilityLabel()
        {
            AutomationProperties.SetIsInAccessibleTree(this, true);
        }

        protected override void OnPropertyChanged(string propertyName = null)
        {
            base.OnPropertyChanged(propertyName);

            if (propertyName == TextProperty.PropertyName && string.IsNullOrEmpty(AutomationProperties.GetName(this)))
                AutomationProperties.SetName(this, Text);
        }

        /// <summary>
        /// The description screen readers say for the label in place of its text.
        /// </summary>
        public string AccessibilityId
        {
            get => AutomationProperties.GetName(this);
            set => AutomationProperties.SetName(this, value);
        }

        /// <summary>
        /// The same description under the name the sheet items give it.
        /// </summary>
        public string ADADescription
        {
            get => AccessibilityId;
            set => AccessibilityId = value;
        }
    }
}
