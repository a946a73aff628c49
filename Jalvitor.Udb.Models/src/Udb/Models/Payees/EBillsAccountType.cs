/*
 * An e-bill account listed in a login status response, given as an id and a value.
 */
namespace Jalvitor.Udb.Models.Payees
{
    public sealed class EBillsAccountType
    {
        public long Id { get; set; }
        public string Value { get; set; }
    }
}
