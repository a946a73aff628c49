namespace Jalvitor.Udb.Models.Profile
{
    public sealed class CustomerEmail
    {
        public string EmailAddress { get; set; }
        /// <summary>
        /// The address under the name the alternate e-mail screen reads and sets.
        /// </summary>
        public string Email { get => EmailAddress; set => EmailAddress = value; }
        public string EmailType { get; set; }
        public bool IsPrimary { get; set; }
        public string Status { get; set; }
    }
}
