using Xamarin.CommunityToolkit.ObjectModel;

namespace Jalvitor.Udb.Mobile.Core.Models.Observable
{
    /// <summary>
    /// One line of body text paired with its automation id.
    /// </summary>
    public sealed class BodyItemModel : ObservableObject
    {
        private string _text;
        private string _automationId;

        #region Properties

        public string Text { get => _text; set => _text = value; }
        public string AutomationId { get => _automationId; set => _automationId = value; }

        #endregion
    }
}
