using System.Linq;
using Jalvitor.Udb.Mobile.Services.Api.Interfaces;
using Rg.Plugins.Popup.Pages;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.Pages.Enrollment
{
    /// <summary>
    /// The trading enrollment's dialog popup (ApplicationPage.DialogPopup), in its plainest form: its
    /// title and message, and a button each, which closes the popup and runs the button's action. A popup
    /// above the screen (PopupNavigation): closing it is no navigation of the screen beneath.
    /// </summary>
    public sealed class DialogPopupPage : PopupPage
    {
        public DialogPopupPage(ApplicationPageModel model)
        {
            BindingContext = model;
            var layout = new StackLayout { Padding = 20, Spacing = 12 };
            layout.Children.Add(new Label { AutomationId = "DialogPopupTitle", Text = model["MessageTitle"] as string });
            layout.Children.Add(new Label { AutomationId = "DialogPopupMessage", Text = model["Message"] as string });
            foreach (var info in model.Buttons ?? Enumerable.Empty<DialogPopupButtonInfo>())
            {
                layout.Children.Add(new Button
                {
                    AutomationId = "DialogPopupButton",
                    Text = info.ButtonText,
                    Command = new Command(async () =>
                    {
                        if (PopupNavigation.Instance.PopupStack.LastOrDefault() == this)
                            await PopupNavigation.Instance.PopAsync();
                        if (info.ButtonAction != null)
                            await info.ButtonAction();
                    })
                });
            }
            Content = new ScrollView { Content = layout };
        }
    }
}
