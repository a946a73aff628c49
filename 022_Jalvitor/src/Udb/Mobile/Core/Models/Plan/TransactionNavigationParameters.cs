using Jalvitor.Udb.Models.Accounts;

namespace Jalvitor.Udb.Mobile.Core.Models.Plan
{
    /// <summary>
    /// Carries the wrapped transaction together with the account type that owns it.
    /// </summary>
    public sealed class TransactionNavigationParameters
    {
        PfmTransactionWrapper transaction;
        public PfmTransactionWrapper Transaction { get => transaction; set => transaction = value; }


        UdbAccountType accountType;
        public UdbAccountType AccountType { get => accountType; set => accountType = value; }
    }
}
