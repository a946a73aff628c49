/*
 * Describes one child checkbox in a list. Its id, text, description and spoken description are
 * fixed by the constructor, while IsSelected and the checkbox image can be set later.
 * CustomArguments is the payload a checkbox tap hands on.
 */
using Jalvitor.Udb.Mobile.Core.Utilities;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.Core.Models.Observable
{
    public sealed class ChildrenCheckboxItem : ObservableObject
    {
        private bool _isSelected;
        private string _checkboxImageSource;
        private string _id;
        private string _text;
        private string _description;
        private string _automationDescription;
        private string _iconAutomationId;
        private string _automationId;

        /// <summary>
        /// Each argument goes through its private setter, and nothing here checks for null or empty
        /// text. IconAutomationId and AutomationId are never assigned in this class, so they stay
        /// null.
        /// </summary>
        public ChildrenCheckboxItem(string id, string text, string description, string automationDescription)
        {
            Id = id;
            Text = text;
            Description = description;
            AutomationDescription = automationDescription;
        }

        #region Properties

        /// <summary>
        /// The private setters let only the constructor fill these values, so they cannot change
        /// once the item exists.
        /// </summary>
        public string Id { get => _id; private set => _id = value; }
        public string Text { get => _text; private set => _text = value; }
        public string Description { get => _description; private set => _description = value; }
        public string AutomationDescription { get => _automationDescription; private set => _automationDescription = value; }
        public string IconAutomationId { get => _iconAutomationId; private set => _iconAutomationId = value; }
        public string AutomationId { get => _automationId; private set => _automationId = value; }
        /// <summary>
        /// Assigning IsSelected only stores the value; no PropertyChanged is raised.
        /// </summary>
        public bool IsSelected { get => _isSelected; set => _isSelected = value; }
        public string CheckboxImageSource { set => _checkboxImageSource = value; }

        /// <summary>
        /// Getter only, true when the description set through the constructor is not empty.
        /// </summary>
        public bool HasDescription => !string.IsNullOrEmpty(Description);

        #endregion
    }
}

namespace Jalvitor.Udb.Mobile.Core.Models.Observable
{
    /// <summary>
    /// What a checkbox hands its select command: whether it is now checked, and whether the tap came
    /// from a select-all.
    /// </summary>
    public sealed class CustomArguments
    {
        public bool IsFromSelectAll { get; set; }

        public bool IsChecked { get; set; }
    }
}
