namespace Jalvitor.Udb.Mobile.Resources
{
    /// <summary>
    /// The enrollment edit screens' query keys (the values an opener hands the screen) and the ZIP code's
    /// format: five digits, then the ZIP+4 extension, which the lookup drops.
    /// </summary>
    internal static partial class Constants
    {
        internal static class NavigationQuery
        {
            internal const string ApplicantEmploymentStatus = nameof(ApplicantEmploymentStatus);
            internal const string ErrorMessage1 = nameof(ErrorMessage1);
            internal const string ErrorMessage2 = nameof(ErrorMessage2);
            internal const string ErrorMessage3 = nameof(ErrorMessage3);
            internal const string ErrorMessage4 = nameof(ErrorMessage4);
            internal const string ErrorMessage5 = nameof(ErrorMessage5);
            internal const string OccupationErrorMessage = nameof(OccupationErrorMessage);
            internal const string PreOccupationErrorMessage = nameof(PreOccupationErrorMessage);
            internal const string EmployerErrorMessage = nameof(EmployerErrorMessage);
        }

        internal static class Validate
        {
            internal const string zipCodePattern = @"^(\d{5})-?(\d{4})$";
            internal const string zipCodeReplacement = "$1";
        }
    }
}
