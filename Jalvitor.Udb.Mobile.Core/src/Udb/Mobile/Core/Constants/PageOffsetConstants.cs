namespace Jalvitor.Udb.Mobile.Core.Constants
{
    /// <summary>
    /// Routes of the dispute flow's pages, named by the view models that navigate to them.
    /// </summary>
    public static class PageOffsetConstants
    {
        public const string G_UPLOAD_FILES = nameof(G_UPLOAD_FILES);
        public const string G_CONSENT_AGREEMENT = nameof(G_CONSENT_AGREEMENT);
        public const string G_SUBMIT_DISPUTE = nameof(G_SUBMIT_DISPUTE);
        public const string G_DISPUTE_SUBMITTED = nameof(G_DISPUTE_SUBMITTED);
    }
}
