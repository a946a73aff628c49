using System;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Helpers;
using Jalvitor.Udb.Mobile.Utilities.Constants;
using Jalvitor.Udb.Mobile.Utilities.Enumerations;

namespace Jalvitor.Udb.Mobile.ViewModels
{
    /// <summary>
    /// The legal name screen's texts, toasts and back handler.
    /// </summary>
    public sealed partial class EditLegalNameViewModel
    {
        /// <summary>The handlers of the screen's back button (the header's back among them).</summary>
        private new event Action<object> OnBackButtonPressed;

        /// <summary>The screen's back button: runs its handlers.</summary>
        public void BackButtonPressed() => OnBackButtonPressed?.Invoke(null);

        private string ConvertResourceToString(string key) => _resourceManager.GetResource<string>(key, JalvitorStatic.ResourceDictionaryName);

        private void Toast(string message) => _ = _dialogService.DisplayToastAsync(message);

        /// <summary>
        /// The screen's texts as it shows: no field error until a field is checked, and its back
        /// handler set once.
        /// </summary>
        private void IntializeResource()
        {
            LegalFirstNameErrorLabel = string.Empty;
            LegalInitialNameErrorLabel = string.Empty;
            LegalLastNameErrorLabel = string.Empty;
            OnBackButtonPressed -= OnHeaderLeftIconTapCommand;
        }
    }
}
