/*
 * Pairs a destination account with a brokerage's institution name and account number, both held as
 * strings.
 */
namespace Jalvitor.Udb.Models.Transactions
{
    using Accounts;

    public class BrokerageTransaction
    {
        public Account ToAccount { get; set; }

        public string BrokerageInstitution { get; set; }

        public string BrokerageAccountNumber { get; set; }
    }
}
