/*
 * Pairs one profile's contact details with its profile type and whether the current customer owns
 * it.
 */
namespace Jalvitor.Udb.Models.Business
{
    public sealed class AccountProfile
    {
        public int Id { get; set; }
        public string CIF { get; set; }
        public string Name { get; set; }
        public string BusinessEmail { get; set; }
        public string PhoneNumber { get; set; }
        public Enums.AccountProfileType ProfileType { get; set; }
        public bool IsCurrentCustomerOwner { get; set; }
    }
}
