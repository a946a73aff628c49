/*
 * Groups a user's phones (home, two cells, work, work fax) with a one-time password and a chosen
 * business id.
 */
namespace Jalvitor.Udb.Models.Profile
{
    public sealed class UserPhones
    {
        public Phone HomePhone { get; set; }
        public Phone CellPhone1 { get; set; }
        public Phone CellPhone2 { get; set; }
        public Phone WorkPhone { get; set; }
        public Phone WorkFax { get; set; }
        public string OTP { get; set; }
        public int SelectedBusinessId { get; set; }
    }
}
