namespace Jalvitor.Udb.Models.Enrollment.CompleteUdbRegistration
{
    /// <summary>
    /// Stamps the first BRIVODOR sign-in of a user.
    /// </summary>
    public sealed class UpdateBrivodorLoginTimeRequest
    {
        public int UserId { get; set; }
    }
}
