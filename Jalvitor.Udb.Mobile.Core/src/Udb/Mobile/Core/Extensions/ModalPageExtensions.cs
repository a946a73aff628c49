using System.Collections.Generic;
using System.Threading.Tasks;
using CommunityToolkit.Mvvm.Messaging;
using Jalvitor.Elrilia.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Mobile.ViewModels.Recipients;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.Core.Extensions
{
    public static class ModalPageExtensions
    {
        /// <summary>
        /// Shows the text's screen as a modal page and waits until it is left: saved (the screen
        /// sends the forward message; the page closes), or gone back from (cancelled). The text's
        /// result says which, with the text held.
        /// </summary>
        public static async Task ShowModalPage(this INavigation navigation, SimpleTextGetterObservableModel model, bool animated)
        {
            var page = model.ModalPage.Page;
            var left = new TaskCompletionSource<bool>();
            var listener = new object();
            UserSession.all = model;
            (page.BindingContext as IQueryAttributable)?.ApplyQueryAttributes(new Dictionary<string, string>());
            WeakReferenceMessenger.Default.Register<BackButtonPressedMessage>(listener, (_, message) => left.TrySetResult(message.Direction == NavigationDirection.Front));
            page.Disappearing += (sender, args) => left.TrySetResult(false);
            await navigation.PushModalAsync(page, animated);
            var saved = await left.Task;
            WeakReferenceMessenger.Default.Unregister<BackButtonPressedMessage>(listener);
            if (saved)
                await navigation.PopModalAsync(animated);
            model.Result = new SimpleTextGetterResult(!saved, model.Value);
        }

        /// <summary>
        /// Shows the popup over the page, on the app's one popup stack.
        /// </summary>
        public static Task ShowPopupAsync(this Page page, Rg.Plugins.Popup.Pages.PopupPage popup)
            => Rg.Plugins.Popup.Services.PopupNavigation.Instance.PushAsync(popup);
    }
}
