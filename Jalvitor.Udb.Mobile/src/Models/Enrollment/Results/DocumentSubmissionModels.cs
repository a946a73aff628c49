using System.Collections.Generic;

namespace Jalvitor.Udb.Models.Enrollment.Documents
{
    /// <summary>
    /// Kept after an upload that followed a rejection: the documents were sent again.
    /// </summary>
    public sealed class DocumentSubmission
    {
        public bool DocumentSubmitted { get; set; }
    }

    /// <summary>
    /// Whether the applicant may submit documents for the process, and whether the errors allowed are spent.
    /// </summary>
    public sealed class DocumentSubmissionApiResult
    {
        public bool ProceedToSubmitDocument { get; set; }
        public bool PastErrorLimit { get; set; }
    }

    /// <summary>
    /// A product-flow service's answer: success, its status code (ProductFlowServiceStatusCode), its data or error.
    /// </summary>
    public class ProductFlowServiceResult<T>
    {
        public bool IsSuccess { get; set; }
        public string StatusCode { get; set; }
        public T ResponseData { get; set; }
        public string ErrorMessage { get; set; }
        public string ErrorCode { get; set; }
    }

    /// <summary>The documents' check: the process' new status once all are in.</summary>
    public sealed class DocumentSubmissionResult : ProductFlowServiceResult<ResultDocumentSubmission>
    {
    }

    public sealed class ResultDocumentSubmission
    {
        public string NewStatus { get; set; }
    }

    /// <summary>An applicant's unresolved adverse documents.</summary>
    public sealed class ApplicantDocumentResult : ProductFlowServiceResult<ApplicantDocuments>
    {
    }

    public sealed class ApplicantDocuments
    {
        public List<ApplicantDocument> Adverse { get; set; } = new List<ApplicantDocument>();
    }

    /// <summary>The process a document upload ran in: its execution point and the document type's value (its reason).</summary>
    public sealed class ExecutedProcessInfo
    {
        public System.Guid ExecutionPointID { get; set; }
        public int ExecutionReason { get; set; }
    }

    /// <summary>The applicant's application result as kept after the submit: the classifications its mails name.</summary>
    public sealed class ApplicantApplicationResult
    {
        public string CashFromCheckClassification { get; set; }
        public FingerprintClassification Fingerprint1 { get; set; }
    }

    public sealed class FingerprintClassification
    {
        public string ClassificationBlobID { get; set; }
    }
}
