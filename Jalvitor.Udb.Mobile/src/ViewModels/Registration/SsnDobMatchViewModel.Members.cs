using System;
using System.Linq;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Utilities.Helpers;

namespace Jalvitor.Udb.Mobile.ViewModels.Registration
{
    public sealed partial class SsnDobMatchViewModel
    {
        /// <summary>The app's command manager, which the screen's next button is made with.</summary>
        private ICommandManager _commandManager => AppContainer.Instance.Resolve<ICommandManager>();

        /// <summary>
        /// The next button's check: a date of birth chosen that lies in the past, and a social security
        /// number of nine digits; the button is enabled only then.
        /// </summary>
        private void IsDateValid()
            => IsNextButtonEnabled = DateOfBirth.HasValue && DateOfBirth.Value.Date < DateTime.Today
                && (SSN ?? string.Empty).Count(char.IsDigit) == 9 && (SSN ?? string.Empty).All(c => char.IsDigit(c) || c == '-');
    }

    /// <summary>The keys of the app resources the registration screens read.</summary>
    public static class AppResourceKeyConstants
    {
        public const string JalvitorCenterPhoneNumber = nameof(JalvitorCenterPhoneNumber);
        public const string UnableToEnroll = nameof(UnableToEnroll);
    }
}
