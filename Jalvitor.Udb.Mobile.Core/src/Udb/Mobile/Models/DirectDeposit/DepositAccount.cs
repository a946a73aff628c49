/*
 * A bank account entry for direct deposit that can hold sub-accounts of the same type, with an
 * account name and a share kept as text.
 */
namespace Jalvitor.Udb.Mobile.Models.DirectDeposit
{
    public sealed partial class DepositAccount : Jalvitor.Udb.Models.Accounts.BankAccount
    {
        /// <summary>The accounts held under this one.</summary>
        public System.Collections.Generic.List<DepositAccount> SubAccounts { get; set; }
        private string _accountName;
        private string _percentage;

        public string AccountName { get => _accountName; set { _accountName = value; } }
        /// <summary>
        /// Percentage is stored as given; nothing here parses it or checks its range.
        /// </summary>
        public string Percentage { get => _percentage; set { _percentage = value; } }
    }
}
