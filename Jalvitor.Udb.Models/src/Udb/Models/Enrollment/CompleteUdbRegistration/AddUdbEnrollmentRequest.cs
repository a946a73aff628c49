namespace Jalvitor.Udb.Models.Enrollment.CompleteUdbRegistration
{
    /// <summary>
    /// The user-facing enrollment of a user as UDB keeps it: the names and primary email that a
    /// profile change updates.
    /// </summary>
    public sealed class AddUdbEnrollmentRequest
    {
        public string FirstName { get; set; }

        public string LastName { get; set; }

        public UdbEnrollmentEmail PrimaryEmail { get; set; } = new UdbEnrollmentEmail();
    }
}
