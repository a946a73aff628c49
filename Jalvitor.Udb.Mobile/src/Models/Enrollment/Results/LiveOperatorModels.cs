namespace Jalvitor.Udb.Models.Enrollment.Documents
{
    /// <summary>Whether a live operator is ready to check the applicant's identity documents.</summary>
    public sealed class ValidationLiveOperatorResult : ProductFlowServiceResult<ValidationLiveOperatorTransactionResponseResult>
    {
    }

    public sealed class ValidationLiveOperatorTransactionResponseResult
    {
        public Jalvitor.Udb.Mobile.Core.Models.Enrollment.Shared.OperatorRequiredEnum OperatorRequired { get; set; }
    }
}
