using System.Windows.Input;

namespace Jalvitor.Udb.Mobile.ViewModels
{
    public sealed partial class RegistrationConfirmationViewModel
    {
        /// <summary>
        /// Goes back to the registration's security question page with the user name and token.
        /// </summary>
        public ICommand BackCommand { get; set; }
    }
}
