using System.Linq;
using Jalvitor.Udb.Mobile.Services.Api.Interfaces;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.Pages.Enrollment
{
    /// <summary>
    /// The trading enrollment's dialog popup (ApplicationPage.DialogPopup), in its plainest form: its
    /// title and message, and a button each, which closes the popup and runs the button's action.
    /// </summary>
    public sealed class DialogPopupPage : ContentPage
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
                        if (Navigation.ModalStack.LastOrDefault() == this)
                            await Navigation.PopModalAsync();
                        if (info.ButtonAction != null)
                            await info.ButtonAction();
                    })
                });
            }
            Content = new ScrollView { Content = layout };
        }
    }
}
