namespace Jalvitor.Udb.Models.Enrollment.ConsumerDeposit
{
    /// <summary>
    /// The additional consumer-deposit details of an applicant (sent as is; no member is set by the client).
    /// </summary>
    public sealed class AdditionalConsumerDeposit
    {
    }
}
