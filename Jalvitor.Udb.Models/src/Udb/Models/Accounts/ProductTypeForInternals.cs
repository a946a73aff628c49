/*
 * Declares an enum with no named members; only cast integer values exist.
 */
namespace Jalvitor.Udb.Models.Accounts
{
    public enum ProductTypeForInternals
    {
    }
}
