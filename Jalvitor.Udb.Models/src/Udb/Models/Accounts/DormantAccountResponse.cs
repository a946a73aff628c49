/*
 * Adds no members to AccountsToBeFundedResponse, so it carries exactly the base type's data under
 * its own sealed type.
 */
namespace Jalvitor.Udb.Models.Accounts
{
    public sealed class DormantAccountResponse : Jalvitor.Udb.Models.Interceptor.AccountsToBeFundedResponse
    {
    }
}
