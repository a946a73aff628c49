/*
 * Holds the enrollment flow's analytics event names, property names and route names as string
 * constants. Each value comes from nameof, so it is exactly its field's name. Renaming a field
 * therefore also renames the event, property or route text that is sent or matched, and that text
 * would no longer line up with names already in use.
 */
namespace Jalvitor.Udb.Mobile.Utilities.Constants
{
    /// <summary>
    /// Names of the enrollment flow's analytics events and properties, and of the routes it opens.
    /// </summary>
    public static class AppCenterConstants
    {
        public const string ResumeEnrollment = nameof(ResumeEnrollment);
        public const string ResumeApplicationWorkFlow = nameof(ResumeApplicationWorkFlow);
        public const string AccountApplicationTransferCD = nameof(AccountApplicationTransferCD);
        public const string StableEnrollmentWorkflow = nameof(StableEnrollmentWorkflow);
        public const string StableEnrollentInvesting = nameof(StableEnrollentInvesting);
        public const string ScreenName = nameof(ScreenName);
        public const string ScanSummaryView = nameof(ScanSummaryView);
        public const string Product_Selection = nameof(Product_Selection);
        public const string ProductName = nameof(ProductName);
        public const string MitekScanSummaryView = nameof(MitekScanSummaryView);
        public const string ApplicationName = nameof(ApplicationName);
    }
}
