namespace Jalvitor.Identity.Client.Models
{
    /// <summary>
    /// Outcome of an enrollment (new user or added credentials) at the identity server.
    /// </summary>
    public class EnrollmentResult
    {
        public bool Success { get; set; }
        public int UserId { get; set; }
        public string UserName { get; set; }
        public string Message { get; set; }
    }
}
