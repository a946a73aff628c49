/*
 * Requests a transfer from a bank account into a self-directed trading account, with funding,
 * payoff and contribution-year details.
 */
using Jalvitor.Udb.Models.Accounts;
using Jalvitor.Udb.Models.Transfers.Enums;

namespace Jalvitor.Udb.Models.Transfers
{
    public sealed class InteralToSDTTransactionRequest : TransferRequestBase<BankAccount, SelfDirectedTradingAccount>
    {
        public bool IsFunding { get; set; }
        public ContributionYearType ContributionYear { get; set; }
        public bool IsPayoff { get; set; }
    }
}
