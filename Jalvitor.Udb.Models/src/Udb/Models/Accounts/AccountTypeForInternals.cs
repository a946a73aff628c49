/*
 * Holds a single account type code as a settable, nullable string.
 */
namespace Jalvitor.Udb.Models.Accounts
{
    public sealed class AccountTypeForInternals
    {
        public string Code { get; set; }
    }
}
