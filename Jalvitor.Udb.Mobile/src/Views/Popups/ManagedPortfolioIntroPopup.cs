using System.Windows.Input;
using Rg.Plugins.Popup.Pages;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile
{
    /// <summary>The intro popups' titles.</summary>
    public enum IntroTitles
    {
        TheRightPlan
    }

    /// <summary>
    /// A managed portfolio step's intro: its title, text and sections, one under the other, and a
    /// next button. No file gives its view; it is written plain.
    /// </summary>
    public sealed class ManagedPortfolioIntroPopup : PopupPage
    {
        private readonly Button _nextButton = new Button { AutomationId = nameof(NextButtonCommand) };

        public ManagedPortfolioIntroPopup(IntroTitles title, params string[] texts)
        {
            var body = new StackLayout { Padding = 20, BackgroundColor = Color.White };
            body.Children.Add(new Label { Text = title.ToString(), FontAttributes = FontAttributes.Bold });
            foreach (var text in texts)
                body.Children.Add(new Label { Text = text });
            body.Children.Add(_nextButton);
            Content = new ScrollView { Content = body };
        }

        public ICommand NextButtonCommand { get => _nextButton.Command; set => _nextButton.Command = value; }
    }
}
