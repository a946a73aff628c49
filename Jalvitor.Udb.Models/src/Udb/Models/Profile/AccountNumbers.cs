/*
 * Holds the customer's primary, secondary and linked secondary account numbers as plain strings.
 */
namespace Jalvitor.Udb.Models.Profile
{
    public sealed class AccountNumbers
    {
        public string PrimaryAccount { get; set; }
        public string SecondaryAccount { get; set; }
        public string LinkedSecondaryAccounts { get; set; }
    }
}
