/*
 * Identifies whom a transfer goes to by display name, email, phone and numeric id.
 */
namespace Jalvitor.Udb.Models.Transfers
{
    public sealed class Recipient
    {
        public string DisplayName { get; set; }
        public string EmailAddress { get; set; }
        public Payees.Phone Phone { get; set; }
        public long RecipientId { get; set; }
    }
}
