namespace Jalvitor.Udb.Utilities.Constants
{
    /// <summary>
    /// The messages a failed call reports with (formatted with the value the call was made with).
    /// </summary>
    public static class ExceptionConstants
    {
        public const string OrganizationEmpty = "No organization named {0} could be loaded.";
        public const string OrganizationId = "No organization with id {0} could be loaded.";
    }
}
