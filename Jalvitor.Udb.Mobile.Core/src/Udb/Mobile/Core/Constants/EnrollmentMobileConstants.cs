namespace Jalvitor.Udb.Mobile.Core.Constants
{
    /// <summary>The text store's keys of the enrollment screens.</summary>
    public static class EnrollmentMobileConstants
    {
        public const string EnrollmentPersonalDetailsTitle = nameof(EnrollmentPersonalDetailsTitle);
    }

    /// <summary>The prefixes of the automation ids made from a text (a state picker's options).</summary>
    public static class AutomationIdConstants
    {
        public const string State = nameof(State);
    }
}
