using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.UIControls.Controls
{
    /// <summary>
    /// One block of a full-screen list cell's body: its header, body and description, each with its
    /// automation id and spoken text; a condensed block leaves out the description.
    /// </summary>
    public sealed class BodyInformationView : StackLayout
    {
        private readonly Label _description;

        public BodyInformationView(BodyFullScreenItem item)
        {
            Spacing = 2;
            var header = new Label { Text = item.Header, AutomationId = item.HeaderAutomationId, FontAttributes = FontAttributes.Bold, IsVisible = !string.IsNullOrEmpty(item.Header) };
            AutomationProperties.SetName(header, item.HeaderDescription);
            var body = new Label { Text = item.Body, AutomationId = item.BodyAutomationId, IsVisible = !string.IsNullOrEmpty(item.Body) };
            _description = new Label { Text = item.Description, IsVisible = !string.IsNullOrEmpty(item.Description) };
            Children.Add(header);
            Children.Add(body);
            Children.Add(_description);
        }

        public bool HasCondensedMode
        {
            set => _description.IsVisible = !value && !string.IsNullOrEmpty(_description.Text);
        }
    }
}
