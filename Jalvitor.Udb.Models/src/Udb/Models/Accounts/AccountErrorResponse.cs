/*
 * A memberless sealed type; AllAccountResponse.ProcessingErrors holds a list of these.
 */
namespace Jalvitor.Udb.Models.Accounts
{
    public sealed class AccountErrorResponse
    {
    }
}
