namespace Jalvitor.Udb.Mobile.Core.Models.LegalDocuments
{
    /// <summary>Why the legal documents screen lists documents to accept: a sign-up's.</summary>
    public enum PendingLegalDocumentType
    {
        Registration
    }
}
