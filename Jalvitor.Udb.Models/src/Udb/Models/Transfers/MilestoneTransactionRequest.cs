/*
 * Requests a transfer between two managed portfolio accounts, adding no fields.
 */
using Jalvitor.Udb.Models.Accounts;

namespace Jalvitor.Udb.Models.Transfers
{
    public sealed class MilestoneTransactionRequest : TransferRequestBase<ManagedPortfolioAccount, ManagedPortfolioAccount>
    {
    }
}
