using System;
using System.Threading.Tasks;
using Jalvitor.Udb.Models.Enrollment.JalvitorResult;

namespace Jalvitor.Udb.Mobile.ViewModels.ProductsAndServices
{
    /// <summary>
    /// The details page's state while it loads, the handlers of its buttons and web view, and the
    /// calls its load makes.
    /// </summary>
    public sealed partial class ProductsServicesDetailsContainerViewModel
    {
        private Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.LoadingStatus _loadingStatus;
        private string _loadingText;

        public Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.LoadingStatus LoadingStatus { get => _loadingStatus; set => SetProperty(ref _loadingStatus, value); }
        public string LoadingText { get => _loadingText; set => SetProperty(ref _loadingText, value); }

        /// <summary>
        /// The page shows the web content at the address.
        /// </summary>
        private void IsWebContent(string url)
        {
            _isWebContent = true;
            URL = url;
        }

        /// <summary>
        /// The primary call to action opens the product's page (its path) in the browser.
        /// </summary>
        private async void OnPrimaryCTAPressed()
        {
            var address = PagePath ?? _path;
            if (!string.IsNullOrEmpty(address))
            {
                await _browserURLHelper.OpenURL(address);
            }
        }

        /// <summary>
        /// The secondary call to action (the CD title) opens the CD selection sheet.
        /// </summary>
        private void OnSecondaryCTAPressed() => OpenCDSheetAction();

        private async void OnBackButtonPressed() => await _navigationService.GoBackAsync();

        private async void OnCrossButtonPressed() => await _navigationService.GoBackAsync();

        /// <summary>
        /// The web view shows its loading while it navigates, and stops once it has.
        /// </summary>
        private Task OnWebViewNavigatingAsync(object navigatingArgs)
        {
            IsWebviewLoading = true;
            return Task.CompletedTask;
        }

        private void OnWebViewNavigated() => IsWebviewLoading = false;

        /// <summary>
        /// Whether the member has an application open with several products, and a new one, for
        /// the product: as the app keeps them in its cache (none: not a success).
        /// </summary>
        private Task<JalvitorResult> GetActiveApplicationWithMultipleProducts(string productCode)
            => Task.FromResult(_cacheService.GetValue<JalvitorResult>(nameof(GetActiveApplicationWithMultipleProducts) + productCode) ?? new JalvitorResult());

        private Task<JalvitorResult> GetNewApplicationWithMultipleProducts(string productCode)
            => Task.FromResult(_cacheService.GetValue<JalvitorResult>(nameof(GetNewApplicationWithMultipleProducts) + productCode) ?? new JalvitorResult());

        /// <summary>
        /// The address with the signed-in session's token.
        /// </summary>
        private Task<string> GenerateUrlFromJwt(string url)
            => Task.FromResult(url + (url.Contains("?") ? "&" : "?") + "token=" + Uri.EscapeDataString(_cacheService.AccessToken ?? string.Empty));

        /// <summary>
        /// The in-flight selection's display recorded in the interaction studio.
        /// </summary>
        private Task AppendInteractionSDTInflightAsync() => _interactionStudioApiHandler.AddInteractionEventAsync(nameof(AppendInteractionSDTInflightAsync));

        /// <summary>
        /// The CD selection's cards: the interaction studio's offers.
        /// </summary>
        private async Task getCoreContent(bool forceRefresh)
        {
            CDSelectionList = await _interactionStudioApiHandler.GetOffersInteractionStudio();
        }

        /// <summary>
        /// A failed load shown on the page's error view.
        /// </summary>
        private Task HandleInternetErrorAsync(Exception exception, string className, string methodName, Func<string, Task> retry, bool isApiError)
        {
            ShowErrorView(exception, className + "." + methodName, isApiError);
            return Task.CompletedTask;
        }
    }
}
