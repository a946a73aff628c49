namespace Jalvitor.Udb.Mobile.Core.Utilities.Constants.Enrollment
{
    /// <summary>
    /// The countries whose states the enrollment address pages list.
    /// </summary>
    public static class EnrollCountriesConstants
    {
        public const string Usa = "USA";
        public const string Canada = "Canada";
    }

    /// <summary>The managed portfolio enrolment's goal keys: a retirement account's.</summary>
    public static class InvestmentConstants
    {
        public const string RETIREMENT_ACCOUNT_ID_ENROLL = nameof(RETIREMENT_ACCOUNT_ID_ENROLL);
    }

    /// <summary>
    /// The enrollment steps, named as alert titles name the step that failed.
    /// </summary>
    public static class EnrollDomainConstants
    {
        public const string _OwnerInformation = "OwnerInformation";
    }
}
