using System.Collections.Generic;

namespace Jalvitor.Udb.Models.AccountAggregation.PFM
{
    /// <summary>A transaction of an account the plan's net worth lists.</summary>
    public interface ITransactions
    {
    }

    /// <summary>An account of the plan's net worth with its transactions.</summary>
    public sealed class ReferenceAccountWithTransaction
    {
        public ReferenceAccountWithTransaction(UdbReferenceAccount referenceAccount, IEnumerable<ITransactions> transactions)
        {
            ReferenceAccount = referenceAccount;
            Transactions = transactions;
        }

        public UdbReferenceAccount ReferenceAccount { get; }

        public IEnumerable<ITransactions> Transactions { get; }
    }
}
