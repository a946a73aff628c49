using Jalvitor.Udb.Mobile.Models.General;
using Rg.Plugins.Popup.Pages;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.Views.Popups
{
    /// <summary>
    /// A forgot-credentials dialog: its model's title, lines and button.
    /// </summary>
    public class DialogModalPopupView : PopupPage
    {
        DialogModel _dialogModel;

        public DialogModel DialogModel
        {
            get => _dialogModel;
            set
            {
                _dialogModel = value;
                var lines = new StackLayout { BackgroundColor = Color.White, Padding = 20, VerticalOptions = LayoutOptions.Center };
                foreach (var text in new[] { value.Title, value.Description, value.Description2, value.Description3, value.Description4, value.Description5 })
                    lines.Children.Add(new Label { Text = text });
                lines.Children.Add(new Button { Text = value.ButtonText, Command = value.ButtonDefaultAction });
                Content = lines;
            }
        }
    }

    /// <summary>
    /// The missing-phone dialog of the forgot-credentials screens.
    /// </summary>
    public sealed class ForgotCredentialsModalPopupView : DialogModalPopupView
    {
    }

    /// <summary>
    /// The forgot-password screen's invalid-username dialog.
    /// </summary>
    public sealed class ForgotPasswordModalPopupView : DialogModalPopupView
    {
    }

    /// <summary>
    /// The popup the soft-token overlay fills.
    /// </summary>
    public sealed class ForgotSoftTokenModalPopupView : PopupPage
    {
        public ForgotSoftTokenModalPopupView()
        {
            Content = GlobalSetting.Instance.Overlays.ForgotSoftTokenOverlay.Content;
        }
    }

    /// <summary>
    /// Says a lookup failed; its parameters say what a retry does. It shows the
    /// SomethingWentWrongWithRetryPage's content on that page's view model from the container,
    /// whose button goes back to the login page.
    /// </summary>
    public sealed class SomethingWentWrongWithRetryModalPopupView : PopupPage
    {
        public SomethingWentWrongWithRetryModalPopupView()
        {
            var page = new Jalvitor.Udb.Mobile.Pages.General.SomethingWentWrongWithRetryPage();
            DependencyInjection.ViewModelLocator.Resolve<Core.Interfaces.General.INavigationService>().BindViewModel(page);
            Content = page.Content;
            Content.BindingContext = page.BindingContext;
        }
    }
}
