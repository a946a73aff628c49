namespace Jalvitor.Udb.Models.Profile
{
    public sealed class CustomerEmail
    {
        public string EmailAddress { get; set; }
        public string EmailType { get; set; }
        public bool IsPrimary { get; set; }
        public string Status { get; set; }
    }
}
