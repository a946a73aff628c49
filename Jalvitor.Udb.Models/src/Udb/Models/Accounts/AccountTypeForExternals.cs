/*
 * An enum with no named values; its default value is zero.
 */
namespace Jalvitor.Udb.Models.Accounts
{
    public enum AccountTypeForExternals
    {
    }
}
