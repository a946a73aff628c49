/*
 * A sealed type with no members, so it carries no data.
 */
namespace Jalvitor.Udb.Models
{
    public sealed class AccountDetail
    {
    }
}
