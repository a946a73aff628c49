using System.Threading.Tasks;
namespace Jalvitor.Udb.Mobile.Core.Interfaces.General
{
    public interface IToastService
    {
        void Init();
        /// <summary>A success toast.</summary>
        void Show(string message) => ShowToast(message);

        /// <summary>
        /// One toast at a time: a new one replaces the one open; ShowToast and ShowMessage show a
        /// success toast, ShowErrorToast a failure one.
        /// </summary>
        Task InitShowToast(string message, bool isSuccesfull);
        void InitShowToastNow(string message, bool isSuccesfull);
        Task InitCloseToast();
        Task ShowToast(string message);
        Task ShowToastAsync(string message) => ShowToast(message);
        /// <summary>A toast of the kind given; None closes the one shown.</summary>
        Task DisplayToast(string message, Core.Utilities.Enumerations.ToastMessage type) => type == Core.Utilities.Enumerations.ToastMessage.None ? InitCloseToast() : ShowToast(message);
        Task ShowMessage(string message);
        Task ShowErrorToast(string message);
        Task ShowToastMessage(string message);

        /// <summary>
        /// Shows the message in a toast, as ShowToast does; the title names what it is about.
        /// </summary>
        Task SendToast(string title, string message) => ShowToast(message);
        Task SendToast(string message) => ShowToast(message);

        Task DisplayToastAsync(ToastMessageConfiguration configuration) => ShowToast(configuration.Text);

        Task NotifyErrorAsync(string message) => ShowErrorToast(message);

        /// <summary>
        /// A failed service's message, and a refused call's (the retry and cancel are the toast's
        /// choices: the toast offers none, so neither runs).
        /// </summary>
        Task ShowToastMessage(ServiceInfo serviceInfo, System.Action retryAction, System.Action cancelAction) => ShowErrorToast(serviceInfo.ErrorMessage);
        Task ShowToastMessage(Jalvitor.Udb.Mobile.Core.Utilities.Validations.Login.LoginErrorCodeManager.Type type, string message, object data) => ShowErrorToast(message);
        Task ShowFailed(string message) => ShowErrorToast(message);
        Task LaunchToast(string message) => ShowToast(message);
        /// <summary>Shows the message in a toast without waiting for it.</summary>
        void ShortAlert(string message) => _ = ShowToast(message);

        /// <summary>
        /// Shows the text of the key from the app's text resources.
        /// </summary>
        Task ShowToast(Enums.ToastMessageType type, string messageKey)
            => ShowToast(Jalvitor.Udb.Mobile.Resources.TextResources.ResourceManager.GetString(messageKey, Jalvitor.Udb.Mobile.Resources.TextResources.Culture));
    }
}
