using System;

namespace Jalvitor.Udb.Mobile.ViewModels.PersonalInformation
{
    /// <summary>
    /// What the date of birth screen checks and the first commit leaves out.
    /// </summary>
    public sealed partial class DOBViewModel
    {
        /// <summary>
        /// A date of birth is valid once one is given, not after today and not before the
        /// earliest date the picker allows.
        /// </summary>
        private bool IsDOBValidFunction()
            => DateOfBirth.HasValue && DateOfBirth.Value.Date <= TodayDate && (MinDate is not DateTime earliest || DateOfBirth.Value.Date >= earliest);
    }
}
