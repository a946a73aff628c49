namespace Jalvitor.Financial.Portal.Api.Core.Domain.Dtos.InteractionStudio
{
    /// <summary>
    /// Credit-score enrollment event: who enrolled it, through which channel, whether the user is
    /// now enrolled, and the flow path taken.
    /// </summary>
    public sealed class EnrollmentCreditScore
    {
        public string Agent { get; set; }
        public string Channel { get; set; }
        public bool Enrolled { get; set; }
        public string Path { get; set; }
    }
}
