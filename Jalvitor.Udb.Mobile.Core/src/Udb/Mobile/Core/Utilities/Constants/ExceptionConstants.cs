namespace Jalvitor.Udb.Utilities.Constants
{
    /// <summary>
    /// The keys a failed call reports with (formatted with the value the call was made with).
    /// </summary>
    public static class ExceptionConstants
    {
        public const string OrganizationEmpty = nameof(OrganizationEmpty) + ": {0}";
        public const string OrganizationId = nameof(OrganizationId) + ": {0}";
    }
}
