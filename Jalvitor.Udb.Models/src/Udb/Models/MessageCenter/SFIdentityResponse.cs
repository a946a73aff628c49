/*
 * A person's first and last name, email, and a JalvitorInvestInterest flag.
 */
namespace Jalvitor.Udb.Models.MessageCenter
{
    public sealed class SFIdentityResponse
    {
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string Email { get; set; }
        public bool JalvitorInvestInterest { get; set; }
    }
}
