using System.Windows.Input;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.UIControls.Controls
{
    /// <summary>
    /// The header or footer line of an uber tile: its text, the automation id and screen-reader
    /// description it carries, and the command a tap on it runs.
    /// </summary>
    public class UberTileTitle : ContentView
    {
        private readonly Label _label = new Label { VerticalTextAlignment = TextAlignment.Center };
        private readonly TapGestureRecognizer _tap = new TapGestureRecognizer();

        public UberTileTitle()
        {
            Padding = new Thickness(16, 12);
            Content = _label;
            GestureRecognizers.Add(_tap);
        }

        public string TitleAutomationId
        {
            get => _label.AutomationId;
            set => _label.AutomationId = value;
        }

        public string TitleDescription { set => AutomationProperties.SetName(_label, value); }

        public ICommand TapCommand { set => _tap.Command = value; }

        public object TapCommandParameter { set => _tap.CommandParameter = value; }

        /// <summary>
        /// Shows the text under the given automation id; a line without text is hidden.
        /// </summary>
        public void SetAutomationAndSemanticsProperties(string automationId, string text)
        {
            _label.AutomationId = automationId;
            _label.Text = text;
            IsVisible = !string.IsNullOrEmpty(text);
        }
    }
}
