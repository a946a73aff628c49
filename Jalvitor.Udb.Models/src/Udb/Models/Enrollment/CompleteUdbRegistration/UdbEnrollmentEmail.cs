namespace Jalvitor.Udb.Models.Enrollment.CompleteUdbRegistration
{
    /// <summary>
    /// An email address of a UDB enrollment.
    /// </summary>
    public sealed class UdbEnrollmentEmail
    {
        public string Email { get; set; }
    }
}
