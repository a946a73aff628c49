using System;
using System.ComponentModel.DataAnnotations;
using System.Web.Services;

namespace Jalvitor.Udb.Models.Accounts
{
    /// <summary>
    /// Base for accounts shown in a single list, whether held here or linked from another
    /// institution.
    /// </summary>
    public abstract partial class VerticalAccount : IPortfolioAccount
    {
        /// <summary>The account's number as the settings key its cached details by, when it was last active
        /// (its last update), and its link number at the aggregator (none for an account held here).</summary>
        [Newtonsoft.Json.JsonIgnore, System.Text.Json.Serialization.JsonIgnore] public string VerticalAccountNumber => AccountNumber;
        [Newtonsoft.Json.JsonIgnore, System.Text.Json.Serialization.JsonIgnore] public DateTime? LastActivityDate => LastUpdated;
        public string AccountLinkNumberEncrypted { get; set; }
        /// <summary>The account's colour (hex) where the screens tint it.</summary>
        public string DefaultColor { get; set; }
        public int ProviderAccountId { get; set; }
        public UdbAccountType UdbAccountType { get; set; }
        public bool CanBeToAccount { get; set; }
        public string Nickname { get; set; }
        public string AccountNumber { get; set; }
        public int Id { get; set; }
        public string LabelToDisplay { get; set; }
        public string ShortLabelToDisplay { get; set; }
        public string AccountType { get; set; }
        public string ProductType { get; set; }
        public AccountProduct Product { get; set; }
        /// <summary>
        /// This is a single pre-chosen display figure, not any one named balance.
        /// </summary>
        public decimal BalanceToDisplay { get; set; }
        public bool CanBeFromAccount { get; set; }
        public bool CredentialsHaveChanged { get; set; }
        public DateTime? LastUpdated { get; set; }
        public string OutOfSyncAccountPeriod { get; set; }
        public string Name { get; set; }
        public string BankName { get; set; }
        public string RoutingNumber { get; set; }
        public long AggregatedAccountId { get; set; }
        public AccountTypeForExternals AccountTypeExternal { get; set; }
        public AccountTypeForInternals AccountTypeInternal { get; set; }
        public ProductTypeForInternals ProductTypeInternal { get; set; }
        public long ExternalAccountId { get; set; }
        /// <summary>
        /// True whenever the internal account type has a non-blank Code, unless it was set (the
        /// external borrow accounts sheet marks the loans it builds). Read unset, this dereferences
        /// AccountTypeInternal, so it throws if that property is null.
        /// </summary>
        public bool IsExternal { get { return _isExternal ?? !String.IsNullOrWhiteSpace(AccountTypeInternal.Code); } set { _isExternal = value; } }
        private bool? _isExternal;
        public string Status { get; set; }

        /// <summary>The account's state as the spending lists compare it (empty when none is given).</summary>
        [Newtonsoft.Json.JsonIgnore, System.Text.Json.Serialization.JsonIgnore] public string AccountStatus => Status ?? string.Empty;
        public bool PendingVerification { get; set; }
        public bool IsRetirement { get; set; }
        public bool IsFavorite { get; set; }
        /// <summary>
        /// The account's id as the transfer screens call it (its Id).
        /// </summary>
        [Newtonsoft.Json.JsonIgnore, System.Text.Json.Serialization.JsonIgnore] public int AccountId { get => Id; set => Id = value; }
        /// <summary>
        /// The back end's own kind of the account ("checking", "savings", "mortgage", ...), which the alert filters group by.
        /// </summary>
        public string VendorAccountType { get; set; }
        public string AccountSubType { get; set; }
        public string SubType => AccountSubType;
        public Guid ID { get; set; }
        /// <summary>The account's name as the back end gives it, else its nickname (the transfer screens' name of it).</summary>
        public string AccountName { get => _accountName ?? Nickname; set => _accountName = value; }
        private string _accountName;
        public bool? IsOpen { get; set; }
        public decimal? AccountBalance { get; set; }
        public decimal? Balance { get => AccountBalance; set => AccountBalance = value; }
        public decimal? AvailableBalance { get; set; }
        public decimal? AvailableTransferAmount { get; set; }
        public string AccountNumberDisplay { get; set; }
        public bool IncludeInNextAlertUpdate { get; set; }
        public bool HasLink { get; set; }
        /// <summary>The statements screen's names: the account's kind in the account lists (an AccountType value) and
        /// its place among the accounts of that kind, its product code (the kind's name), whether it is open, business or
        /// another bank's, and the names it is shown by.</summary>
        public int LegacyAccountType { get; set; }
        public int OrderId { get; set; }
        /// <summary>The division the account is kept in; the background refresh saves balances in its order.</summary>
        public int DivisionId { get; set; }
        public string ProductCode => ((AccountType)LegacyAccountType).ToString();
        public string ProductTypeName => ProductType;
        public bool ActiveAccess => IsOpen != false;
        public bool IsBusinessAccount { get; set; }
        public string BusinessProductCode { get; set; }
        public bool IsExternalAccount { get => _isExternalAccount ?? !String.IsNullOrWhiteSpace(AccountTypeInternal?.Code); set => _isExternalAccount = value; }
        private bool? _isExternalAccount;
        public string ExtendedName => AccountName ?? Name;
        public string AccountPresentation => AccountNumberDisplay ?? AccountNumber;
        // The statements accounts filter names the account's name, whether it is open, its kind and its balances so.
        public string ExpandedDisplayName => ExtendedName;
        public bool IsOpenedInSBank => ActiveAccess;
        public string AccountTypeToDisplayString() => AccountType ?? ProductCode;
        [Newtonsoft.Json.JsonIgnore, System.Text.Json.Serialization.JsonIgnore] public VerticalAccount BalanceInformation => this;
    
        string IPortfolioAccount.AccountId => Id.ToString();
        string IPortfolioAccount.SignatureName => Name;
        string IPortfolioAccount.AccountNumberMask => AccountNumber;
    }
}
