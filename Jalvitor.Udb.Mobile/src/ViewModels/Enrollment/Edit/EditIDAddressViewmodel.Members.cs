using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Jalvitor.Elrilia.Models.Addresses;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.ViewModels.Enrollment.Edit
{
    public sealed partial class EditIDAddressViewmodel
    {
        /// <summary>What the keyboard's change does to the tab bar: the event sent, and its name.</summary>
        private enum Enumerator
        {
            Emit,
            TabBarHidden
        }

        /// <summary>
        /// The tab bar hides while the keyboard is open (the event is sent under its name too).
        /// </summary>
        private void createTabBarIsVisibleEvent(Enumerator action, Enumerator eventName, bool hidden)
        {
            if (action != Enumerator.Emit)
                return;
            MessagingCenter.Send<BaseViewModel, bool>(this, eventName.ToString(), hidden);
            if (Shell.Current?.CurrentPage != null)
                Shell.SetTabBarIsVisible(Shell.Current.CurrentPage, !hidden);
        }

        /// <summary>The screen's way back and its dialogs.</summary>
        private INavigationService NavigationDialogService => _navigationService;
        private IDialogService DialogService => _dialogService;

        /// <summary>The store the sign-in's address answers are kept under.</summary>
        private static class StoreConstants
        {
            public const string ApplySignInStore = nameof(ApplySignInStore);
        }

        /// <summary>
        /// Which message an address check's answer calls for: none for no text, else the number the
        /// text gives (1 when it gives none).
        /// </summary>
        private static class Utilities
        {
            public static int DisplayMessage(string result)
            {
                if (string.IsNullOrWhiteSpace(result))
                    return 0;
                var number = Regex.Match(result, @"\d+");
                return number.Success && int.TryParse(number.Value, out int index) ? index : 1;
            }
        }

        /// <summary>
        /// The address fields' checks: the street 3 to 255 characters, the apartment or suite at most
        /// 255 (it may be empty), the city 2 to 100, the state a two-letter code, the ZIP five digits
        /// or ZIP+4.
        /// </summary>
        private static class StreetAddressValidator
        {
            public static bool IsValid(string value) => !string.IsNullOrWhiteSpace(value) && value.Trim().Length >= 3 && value.Length <= 255;
        }

        private static class ApartmentOrSuiteValidator
        {
            public static bool IsValid(string value) => (value ?? string.Empty).Length <= 255;
        }

        private static class CityValidator
        {
            public static bool IsValid(string value) => !string.IsNullOrWhiteSpace(value) && value.Trim().Length >= 2 && value.Length <= 100;
        }

        private static class StateValidator
        {
            public static bool IsValid(string value) => value != null && Regex.IsMatch(value, "^[A-Za-z]{2}$");
        }

        private static class ZipCodeValidator
        {
            public static bool IsValid(string value) => new Core.Utilities.Helpers.Validations.UsZipCodeRequired().Check(value);
        }
    }

    /// <summary>
    /// The tax information step of the identification edit, where the address edit goes back to.
    /// </summary>
    public sealed class EditIdTaxInformation1Viewmodel : BaseViewModel
    {
    }

    /// <summary>
    /// An address check's texts: the answer split at its suggestion codes, and a suggestion read as an
    /// address ("street, apartment, city, ST 12345", the apartment optional).
    /// </summary>
    public static class AddressTextExtensions
    {
        public static IEnumerable<string> SplitString(this string text, string keyword1, string keyword2, string keyword3)
            => (text ?? string.Empty).Split(new[] { keyword1, keyword2, keyword3 }, System.StringSplitOptions.None).Select(part => part.Trim());

        public static AddressDetails ToAddress2(this string text)
        {
            var parts = (text ?? string.Empty).Split(',').Select(part => part.Trim()).ToList();
            var address = new AddressDetails { Street = string.Empty };
            if (parts.Count < 3)
                return address;
            var stateAndZip = parts[parts.Count - 1].Split(new[] { ' ' }, System.StringSplitOptions.RemoveEmptyEntries);
            address.Street = parts[0];
            address.ApartmentOrSuite = parts.Count > 3 ? parts[1] : string.Empty;
            address.City = parts[parts.Count - 2];
            address.State = stateAndZip.FirstOrDefault();
            address.Zip5 = stateAndZip.Skip(1).FirstOrDefault();
            return address;
        }
    }
}
