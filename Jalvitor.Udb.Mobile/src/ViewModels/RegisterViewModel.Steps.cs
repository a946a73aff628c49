using System;
using System.Linq;
using Xamarin.Essentials;

namespace Jalvitor.Udb.Mobile.ViewModels
{
    /// <summary>
    /// The registration's first step: its checks (an e-mail, a ten-digit phone), its next (the person kept for the later
    /// steps, then the SSN and date-of-birth step) and the dialer its support call uses.
    /// </summary>
    public sealed partial class RegisterViewModel
    {
        /// <summary>Whether the environment picked is a production one, whose addresses are not read again.</summary>
        public bool SkipURLsRetrieving { get; private set; }

        private bool IsValidEmail(string email) => Core.Utilities.Utility.IsValidEmail(email?.Trim());

        /// <summary>A phone number of ten digits, as <c>(XXX) XXX-XXXX</c> shows it.</summary>
        private bool IsNumberValid(string number) => number != null && number.Count(char.IsDigit) == 10 && number.All(c => char.IsDigit(c) || " ()-".Contains(c));

        /// <summary>
        /// Every field checked and both agreements read: the person is kept on the device and the SSN and date-of-birth
        /// step opens; else the fields show their errors.
        /// </summary>
        private async void NextButtonCommandAction()
        {
            FirstNameUnfocusedAction();
            LastNameUnfocusedAction();
            EmailUnfocusedAction();
            MobileUnfocusedAction();
            if (!(IsValidFirstName && IsValidLastName && IsEmailValid && IsMobileNoValid && ItWasOnlineAccessAgreeded && ItWasTermsAndConditionsAgreeded))
                return;
            SaveFirstname(FirstName);
            Preferences.Set(Constants.LOCAL_DB_LAST_NAME_KEY, LastName);
            SaveEmail(EmailId);
            Preferences.Set(Constants.LOCAL_DB_PHONE_KEY, MobileNumber);
            await _navigationService.PushAsync(typeof(Registration.SsnDobMatchViewModel));
        }

        /// <summary>The device's dialer: offered on a phone.</summary>
        private static class PhoneDialer
        {
            public static bool IsSupported => DeviceInfo.Idiom == DeviceIdiom.Phone;

            public static void Open(string number) => Xamarin.Essentials.PhoneDialer.Open(number);
        }
    }
}
