/*
 * Describes one profile tied to an account: identifier, CIF, name, business email and phone,
 * profile type, and whether the current customer owns it.
 */
using Jalvitor.Udb.Models.Business.Enums;
using Jalvitor.Udb.Models.Accounts.Enums;

namespace Jalvitor.Udb.Models.Accounts
{
    public sealed class AccountProfile
    {
        public int Id { get; set; }
        public string CIF { get; set; }
        public string Name { get; set; }
        public string BusinessEmail { get; set; }
        public string PhoneNumber { get; set; }
        public AccountProfileType ProfileType { get; set; }
        public bool IsCurrentCustomerOwner { get; set; }
    }
}
