namespace Jalvitor.Udb.Models.Enrollment.CompleteUdbRegistration
{
    /// <summary>
    /// The answer to an enrollment update; IsError is true when UDB did not take it.
    /// </summary>
    public sealed class AddUdbEnrollmentResponse
    {
        public bool? IsError { get; set; }
    }
}
