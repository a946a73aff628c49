using System;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Factories.Pages.MoveMoney;
using Jalvitor.Udb.Mobile.Models.General;
using Jalvitor.Udb.Mobile.Resources;
using Newtonsoft.Json;

namespace Jalvitor.Udb.Mobile.ViewModels
{
    /// <summary>
    /// The rest of the in-app security question's screen: the values handed on to it, its error
    /// banner's state, its continue text, and the code screen a right answer goes on to.
    /// </summary>
    public sealed partial class YourSecurityQuestionViewModel
    {
        private bool isNavigating;
        private bool calledRemove;

        private string GlobalContinueLabel => AppResources.ResourceManager.GetString(nameof(GlobalContinueLabel), AppResources.Culture);

        /// <summary>The error banner: shown, and of which kind.</summary>
        public bool IsAlertBannerVisible { get; private set; }
        public ErrorType AlertBannerType { get; private set; }

        /// <summary>
        /// The value handed on with the navigation under the key ("flow.value"), as the type asked
        /// (a query's text is read as JSON); false when none was handed on.
        /// </summary>
        private bool TryGetParameter<T>(string key, out T value)
        {
            value = default;
            var parameters = _navigationService.NavigationParameters;
            if (parameters == null || !parameters.TryGetValue(key, out var found) || found == null)
                return false;
            if (found is T typed)
                value = typed;
            else if (found is string text)
                value = JsonConvert.DeserializeObject<T>(text);
            else
                value = JsonConvert.DeserializeObject<T>(JsonConvert.SerializeObject(found));
            return value != null;
        }

        /// <summary>Hides the banner (reset) and keeps the kind it will show as.</summary>
        private void ResetBannerEvent(bool reset, ErrorType type)
        {
            AlertBannerType = type;
            if (reset)
                IsAlertBannerVisible = false;
            OnPropertyChanged(nameof(IsAlertBannerVisible));
        }

        /// <summary>Shows (or hides) the banner.</summary>
        private void SetBannerEvent(bool visible, bool notify)
        {
            IsAlertBannerVisible = visible;
            if (notify)
                OnPropertyChanged(nameof(IsAlertBannerVisible));
        }

        /// <summary>
        /// A right answer goes on to the one-time code screen with the code's values of the sign-in
        /// (OTPViewParam); the loading dialog ends first.
        /// </summary>
        private async Task GoToOTPViewAsync()
        {
            await _dialogService.HideDialogLoadingAsync();
            var pageFactory = new OTPViewPageFactory(OTPViewParam, null);
            await _navigationService.NavigateToAsync(pageFactory.NavigationURI, pageFactory.NavigationParameters);
        }
    }
}
