using Rg.Plugins.Popup.Pages;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.UI
{
    /// <summary>An asset class's information: its title and description, with a close button (and a footer when asked).</summary>
    public sealed class InformationPopup : PopupPage
    {
        public InformationPopup(string title, string description, bool isShowFooter = true)
        {
            var close = new Button { Text = "X", AutomationId = "InformationPopupClose" };
            close.Clicked += async (s, e) => await PopupNavigation.Instance.PopAsync();
            Content = new StackLayout
            {
                Padding = 20,
                Children =
                {
                    close,
                    new Label { Text = title },
                    new Label { Text = description },
                    new BoxView { IsVisible = isShowFooter, HeightRequest = 1 }
                }
            };
        }
    }

    /// <summary>Told while investing that the portfolio can't be edited yet: its close button goes through its navigation handler.</summary>
    public sealed class EditPortfolioWhileInvestingPopup : PopupPage
    {
        public EditPortfolioWhileInvestingPopup()
        {
            var close = new Button { Text = "OK", AutomationId = "EditPortfolioWhileInvestingClose" };
            close.Clicked += async (s, e) => await Navigation.ClosePopupAsync();
            Content = new StackLayout { Padding = 20, Children = { close } };
        }

        public new NavigationHandler Navigation { get; set; } = new NavigationHandler();
    }

    /// <summary>A popup's way back: the popup on top closed.</summary>
    public sealed class NavigationHandler
    {
        public System.Threading.Tasks.Task ClosePopupAsync() => PopupNavigation.Instance.PopAsync();
    }
}
