using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using Jalvitor.Elrilia.Models.Enrollment.Applicant;
using Jalvitor.Udb.Mobile.Core.Interfaces.Platform;
using Jalvitor.Udb.Mobile.Core.Utilities.Events;
using Jalvitor.Udb.Mobile.Core.Utilities.Helpers;
using Jalvitor.Udb.Mobile.Resources;

namespace Jalvitor.Udb.Mobile.ViewModels
{
    public sealed partial class EditPersonalAffiliationsViewModel
    {
        /// <summary>The applicant being edited, as the enrollment keeps it (TrustedDeviceService).</summary>
        private ApplicantPerson _applicantPerson;

        /// <summary>The screen's name, its loading text and its step in the flow.</summary>
        public string Name { get; set; }
        public string LoadingTitle { get; set; }
        public string StepsLabel { get; set; }
        public string Steps { get; set; }

        /// <summary>
        /// The affiliation questions' check boxes, by the ids the screen tells them by; their labels
        /// are the text store's entries of those ids.
        /// </summary>
        public ObservableCollection<AffiliationCheckbox> SelectedCheckboxes { get; } = new ObservableCollection<AffiliationCheckbox>
        {
            new AffiliationCheckbox("ARE_AFFILIATED_WITH_OTHER_FIRM"),
            new AffiliationCheckbox("ARE_CORPORATE_OFFICER_SHAREHOLDER_TRADING"),
            new AffiliationCheckbox("ARE_POLITICALLY_EXPOSED")
        };

        /// <summary>A question's check box: its id, its label and whether it is checked.</summary>
        public sealed class AffiliationCheckbox : Xamarin.CommunityToolkit.ObjectModel.ObservableObject
        {
            private bool _isChecked;

            public AffiliationCheckbox(string checkboxId)
            {
                CheckboxId = checkboxId;
                Label = Jalvitor.Udb.Mobile.Resources.LocalizationResourceManager.Instance[checkboxId];
            }

            public string CheckboxId { get; }
            public string Label { get; }
            public bool IsChecked { get => _isChecked; set => SetProperty(ref _isChecked, value); }
        }

        /// <summary>A tap and a screen shown, recorded through the analytics service.</summary>
        private static void TrackClick(string name) => Microsoft.AppCenter.Analytics.Analytics.TrackEvent(name);
        private static void TrackView(string name) => Microsoft.AppCenter.Analytics.Analytics.TrackEvent(name);

        /// <summary>The keyboard's handler goes as the screen is left.</summary>
        private void CleanupSubscriptions() => _keyboardService.KeyboardChanged -= KeyboardService_KeyboardChanged;

        /// <summary>The screen's title is the applicant's first name.</summary>
        private void SetUserTitle() => Title = _applicantPerson?.FirstName;

        /// <summary>The application saved is the one the enrollment goes on with.</summary>
        private void SaveApplicationId(Guid applicationId) => Xamarin.Essentials.Preferences.Set(nameof(SaveApplicationId), applicationId.ToString());

        private Task DisplayAlert(string title, string message) => _dialogService.ShowAlert(title, message);

        /// <summary>The screen's loading, with its text (the loading shows none).</summary>
        private void ShowLoading(string o) => ShowLoading(true);

        /// <summary>An alert that the option of that kind (employment, title, country, company) is not chosen.</summary>
        private Task DisplayAlertNoOtionSelected(string option) => _dialogService.ShowAlertAsync(string.Format(AppResources.NoOptionSelected ?? "{0}", option));

        /// <summary>A short toast of the message.</summary>
        private static class Toast
        {
            public static void ShortAlert(string message) => _ = Jalvitor.Udb.Mobile.DependencyInjection.ViewModelLocator.Resolve<Jalvitor.Udb.Mobile.Core.Interfaces.General.IToastService>().ShowToast(message);
        }

        /// <summary>
        /// The screen's analytics: a tap of a screen's control, and a user action timed from its start
        /// (Enter) to its end (LeaveAction), recorded with its seconds.
        /// </summary>
        private static class Analytics
        {
            public static void TrackClick(string screen, string control, string kind)
                => Microsoft.AppCenter.Analytics.Analytics.TrackEvent(control, new Dictionary<string, string> { { nameof(screen), screen }, { nameof(kind), kind } });

            public sealed class DTXAction
            {
                private static readonly Dictionary<string, DateTime> Started = new Dictionary<string, DateTime>();

                private DTXAction(string name) => Name = name;

                public string Name { get; }

                public static DTXAction Enter(string name)
                {
                    lock (Started)
                        Started[name ?? string.Empty] = DateTime.UtcNow;
                    return new DTXAction(name);
                }

                public static void LeaveAction(string name)
                {
                    DateTime start;
                    lock (Started)
                    {
                        if (!Started.TryGetValue(name ?? string.Empty, out start))
                            return;
                        Started.Remove(name ?? string.Empty);
                    }
                    Microsoft.AppCenter.Analytics.Analytics.TrackEvent(name, new Dictionary<string, string> { { "seconds", ((int)(DateTime.UtcNow - start).TotalSeconds).ToString() } });
                }
            }
        }

        /// <summary>
        /// The device's keyboard as the app's container gives it (the platform's keyboard service).
        /// </summary>
        private sealed class KeyboardService : IKeyboardService
        {
            private static IKeyboardService Platform => AppContainer.Instance.Resolve<IKeyboardService>();

            public double KeyboardHeight => Platform.KeyboardHeight;
            public bool IsKeyboardVisible => Platform.IsKeyboardVisible;
            public bool IsEnabled { get => Platform.IsEnabled; set => Platform.IsEnabled = value; }

            public event EventHandler<KeyboardEventArgs> KeyboardChanged
            {
                add => Platform.KeyboardChanged += value;
                remove => Platform.KeyboardChanged -= value;
            }

            public void HideKeyboard() => Platform.HideKeyboard();
            public void ShowKeyboard() => Platform.ShowKeyboard();
        }
    }

    /// <summary>
    /// The enrollment as the trusted device keeps it: the device's id, the enrollment's external key
    /// and its applicant.
    /// </summary>
    public static class TrustedDeviceService
    {
        public static string TrustedDeviceId { get; set; }
        public static string EnrollmentExternalKey { get; set; }
        public static ApplicantPerson ApplicantPerson { get; set; }
    }

    /// <summary>
    /// The signed-in session's enrollment: its applicant.
    /// </summary>
    public static class UserSession
    {
        public static ApplicantPerson ApplicantPerson { get; set; }
    }

    /// <summary>
    /// The screen that follows the personal affiliations: the applicant's identity verification.
    /// </summary>
    public sealed class IdentityVerificationViewModel : Jalvitor.Udb.Mobile.Core.ViewModels.BaseViewModel
    {
    }
}
