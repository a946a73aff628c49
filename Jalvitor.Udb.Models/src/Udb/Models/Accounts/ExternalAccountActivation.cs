/*
 * Pairs two amounts with an external account's id and mask; both amounts are non-nullable and read
 * 0 if unset.
 */
namespace Jalvitor.Udb.Models.Accounts
{
    public sealed class ExternalAccountActivation
    {
        public long ExternalAccountId { get; set; }
        public decimal FirstAmount { get; set; }
        public decimal SecondAmount { get; set; }
        public string AccountMask { get; set; }
    }
}
