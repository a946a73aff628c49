using System;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.StatementsDocuments;
using Newtonsoft.Json;
using Xamarin.CommunityToolkit.ObjectModel;
using System.Runtime.CompilerServices;

namespace Jalvitor.Udb.Mobile.Core.Models.StatementsDocuments
{
    /// <summary>
    /// Account entry used in the statements and documents account filter. Only IsSelected raises
    /// change notification.
    /// </summary>
    public sealed class StatementsDocumentsAccountsModel : ObservableObject
    {
        private bool _isSelected;

        public int OrderId { get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        public int AccountId { get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        public string? AccountNumber { get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        public string? AccountName { get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        /// <summary>
        /// Excluded from JSON, so BankName is lost on a serialize round trip; BankNameFull is kept.
        /// </summary>
        [JsonIgnore]
        public string? BankName { get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

        public string? BankNameFull { get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        /// <summary>
        /// String of account type
        /// </summary>
        public Jalvitor.Udb.Models.Accounts.AccountType AccountType { get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        public string? Last4DigitAccountNumber { get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        /// <summary>
        /// Display strings are stored as given and are not derived from AccountNumber, so they can
        /// fall out of step with it.
        /// </summary>
        public string? Last4DigitAccountNumberPrefixHypen { get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        public string? LabelToDisplayWithoutHypenNumber { get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        public StatementsDocumentsAccountType AccountTypeEnum { get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        /// <summary>
        /// boolean value meant for UI to know if this account
        /// has already been selected
        /// </summary>
        /// <summary>The statements list's account row: the account, the names it shows, its style class and whether it can be chosen.</summary>
        public Jalvitor.Udb.Models.Accounts.VerticalAccount? AccountInfo { get; set; }
        public string? DisplayName { get; set; }
        public string? ExtendedName { get; set; }
        public string? AccountPresentation { get; set; }
        public string? ClassName { get; set; }
        public bool IsEnabled { get; set; }
        public bool IsSelected { get => this._isSelected; [MethodImpl(MethodImplOptions.NoInlining)] set => SetProperty(ref this._isSelected, value); }
        public StatementsDocumentsAccountType Type { get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

        // The statements accounts filter names the account's choice, its details and its transactions so.
        [JsonIgnore] public bool IsAccountChecked { get => IsSelected; set => IsSelected = value; }
        [JsonIgnore] public Jalvitor.Udb.Models.Accounts.VerticalAccount? AccountDisplayFullDetails => AccountInfo;
        [JsonIgnore] public System.Collections.Generic.List<Jalvitor.Udb.Models.Transactions.UdbInternalTransaction> AccountTransactions { get; set; } = new System.Collections.Generic.List<Jalvitor.Udb.Models.Transactions.UdbInternalTransaction>();

        // One account is listed once, however often the accounts are read again.
        public override bool Equals(object? obj) => obj is StatementsDocumentsAccountsModel other && other.AccountId == AccountId && other.AccountNumber == AccountNumber;
        public override int GetHashCode() => HashCode.Combine(AccountId, AccountNumber);
    }
}
