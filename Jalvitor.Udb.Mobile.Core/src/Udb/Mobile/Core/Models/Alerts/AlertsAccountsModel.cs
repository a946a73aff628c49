using System;
using System.Collections.Generic;
using Jalvitor.Udb.Models.Accounts;
using Newtonsoft.Json;
using Xamarin.CommunityToolkit.ObjectModel;

namespace Jalvitor.Udb.Mobile.Core.Models.Alerts
{
    /// <summary>
    /// One selectable account in the alerts account filter and alert setup lists.
    /// </summary>
    public sealed class AlertsAccountsModel : ObservableObject
    {
        #region Private Members

        private bool _isSelected;

        #endregion Private Members 

        #region Public Properties

        /// <summary>
        /// This defines the account source for the alert
        /// </summary>
        public VerticalAccount BankAccount { get; set; }

        /// <summary>
        /// The account as the alert screens and the account sheet take it.
        /// </summary>
        public BankAccount Account { get; set; }

        /// <summary>
        /// Position of the account within its group when the list is sorted.
        /// </summary>
        public int OrderId { get; set; }

        /// <summary>
        /// Account identifier used to match this row to the server account.
        /// </summary>
        public int AccountId { get; set; }

        /// <summary>
        /// This defines the products item name
        /// </summary>
        public string AccountName { get; set; }

        /// <summary>
        /// This defines the full and actual bank name
        /// </summary>
        public string BankNameFull { get; set; }

        /// <summary>
        /// Group name that decides which header the account appears under.
        /// </summary>
        public string AccountTypeGroup { get; set; }

        /// <summary>
        /// This defines the last four digits of the account number
        /// </summary>
        public string Last4DigitAccountNumber { get; set; }

        /// <summary>
        /// This defines the last four digits of the account number prefined with the missing hypen number
        /// </summary>
        public string Last4DigitAccountNumberPrefixHypen { get; set; }

        /// <summary>
        /// This defines the last four digits of the account number prefined without the missing hypen number
        /// This is usefull for control security device
        /// </summary>
        public string LabelToDisplayWithoutHypenNumber { get; set; }

        /// <summary>
        /// This defines wheter the model is checked and selected for the alert type
        /// </summary>
        public bool IsSelected
        {
            // Only IsSelected raises change notification, so only checkbox state updates live in
            // bound views.
            get => _isSelected;
            set => SetProperty(ref _isSelected, value);
        }

        /// <summary>
        /// Whether the account is ticked in the alerts filter (the history is asked for the ticked ones).
        /// </summary>
        public bool IsChecked { get; set; }
        /// <summary>
        /// The kind of account the row holds: nameof(VerticalAccount) for a bank account,
        /// nameof(LoanAccount) for a loan.
        /// </summary>
        public string DataSource { get; set; }
        /// <summary>The bank account the row holds.</summary>
        public VerticalAccount BankAccountsList => BankAccount;
        public Guid ID { get; set; }
        public int AssetAccountId { get; set; }
        public string AccountType { get; set; }
        public string AccountTypeDisplayName { get; set; }
        public string VendorAccountType { get; set; }
        public string AccountSubType { get; set; }
        public object Status { get; set; }
        public bool IncludeInNextAlertUpdate { get; set; }
        public decimal? AvailableBalance { get; set; }
        public string AvailableBalanceDisplayString { get; set; }
        public decimal? CurrentBalance { get; set; }
        public decimal? AvailableTransferAmount { get; set; }
        public bool IsOpened { get; set; }
        public int Box2700Index { get; set; }
        public string AccountNumber { get; set; }
        public string AccountNumberDisplay { get; set; }
        public bool HasLink { get; set; }

        /// <summary>
        /// The kinds of alert (UdbAlertType names) asked for this account; none names every kind.
        /// </summary>
        public List<string> SelectedTransactionTypes { get; set; } = new List<string>();

        #endregion Public Properties
    }
}
