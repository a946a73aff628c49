using System.Windows.Input;
using Jalvitor.Elrilia.Models.Profile;

namespace Jalvitor.Udb.Mobile.ViewModels.PersonalInformation
{
    public sealed partial class HomePhoneViewModel
    {
        private bool submitEnabled;
        private string homePhoneValue;
        private string PhoneNumberError;
        private string homePhoneEntryValue;
        private string mobilePhone;
        private CustomerPhoneNumbersRequest updatePhoneRequest;
        private CustomerDetailsResponse clientDetailsResponse;
        private bool isPhoneValid;
        private ICommand submitCommand;
        private ICommand deleteModalPopupCommand;
        private ICommand mobileUnfocusedCommand;

        /// <summary>
        /// The home phone as the screen was shown.
        /// </summary>
        private string oldVal;

        /// <summary>
        /// The submit is enabled for a valid number other than the one shown at first.
        /// </summary>
        private void EnabledOrDisableSubmitButton() => SubmitEnabled = isPhoneValid && homePhoneValue != oldVal;
    }
}
