namespace Jalvitor.Udb.Models.CreditScores
{
    /// <summary>
    /// The body of udb/creditscores/uploadsupportdocument (a credit dispute's supporting
    /// documents); no caller sets a field of it yet.
    /// </summary>
    public sealed class UdbUploadSupportDocumentRequest
    {
    }
}
