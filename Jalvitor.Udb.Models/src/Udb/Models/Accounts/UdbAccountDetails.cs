using Jalvitor.Udb.Models.JalvitorClearing;

namespace Jalvitor.Udb.Models.Accounts
{
    /// <summary>
    /// This class holds one slot per account kind, and nothing enforces that only one is filled.
    /// Readers must null-check each slot before using it.
    /// </summary>
    public sealed class UdbAccountDetails
    {
        /// <summary>The details screen's fields of the account: its id as a resource, nickname and owners,
        /// masked and full number, type, rate, relationship and debit cards.</summary>
        public string ResourceId { get; set; }
        public string Nickname { get; set; }
        public AccountOwners Owners { get; set; }
        public string AccountMasked { get; set; }
        public string AccountNumber { get; set; }
        public string AccountType { get; set; }
        public decimal? InterestRate { get; set; }
        /// <summary>A loan's details: its balance owed, interest paid this year, maturity, credit line, APR and available balance.</summary>
        public decimal? OutstandingBalance { get; set; }
        public decimal InterestPaidYTD { get; set; }
        public System.DateTime? MaturityDate { get; set; }
        public decimal CreditLineAmount { get; set; }
        public decimal? PurchaseAPR { get; set; }
        public AvailableBalanceDetails AvailableBalance { get; set; } = new AvailableBalanceDetails();
        public sealed class AvailableBalanceDetails { public decimal AvailableAmount { get; set; } }

        /// <summary>
        /// An external (aggregated) invest account's details: its name, product and institution,
        /// its accounts linked at that institution, the state of its link and when it was last
        /// tried, and the account itself.
        /// </summary>
        public string DisplayName { get; set; }
        public string ProducType { get; set; }
        public AggregationInstitutionDetails AggregationInstitution { get; set; }
        public sealed class AggregationInstitutionDetails { public string InstitutionName { get; set; } }
        public System.Collections.Generic.List<InvestmentAccount> LinkedInvestmentAccounts { get; set; } = new System.Collections.Generic.List<InvestmentAccount>();
        public AggregationStatusDetails AggregationStatus { get; set; } = new AggregationStatusDetails();
        public sealed class AggregationStatusDetails { public Jalvitor.Udb.Models.AccountAggregation.Enums.AggregationStatusEnum AggregationStatusEnum { get; set; } }
        public System.DateTime LastAttemptDate { get; set; }
        public object VerticalAccount { get; set; }
        public string RelationshipType { get; set; }
        public System.Collections.Generic.List<Jalvitor.Udb.Models.DebitCards.AccountDebitCard> AccountDebitCards { get; set; }

        /// <summary>Drops the account's debit cards (a card closed as lost is no longer shown).</summary>
        public void RemoveDebitCard() => AccountDebitCards = new System.Collections.Generic.List<Jalvitor.Udb.Models.DebitCards.AccountDebitCard>();

        private InternalDetails internalAccountDetailsValue;

        public InternalDetails InternalAccountDetails
        {
            get
            {
                return internalAccountDetailsValue;
            }
            set
            {
                internalAccountDetailsValue = value;
            }
        }

        private AggregatedDetails aggregatedAccountDetailsValue;

        public AggregatedDetails AggregatedAccountDetails
        {
            get
            {
                return aggregatedAccountDetailsValue;
            }
            set
            {
                aggregatedAccountDetailsValue = value;
            }
        }

        private    BorrowDetails borrowAccountDetailsValue;

        public BorrowDetails BorrowAccountDetails
        {
            get
            {
                return borrowAccountDetailsValue;
            }
            set
            {
                borrowAccountDetailsValue = value;
            }
        }

        private TransferOnlyDetails transferOnlyAccountDetailsValue;

        public TransferOnlyDetails TransferOnlyAccountDetails
        {
            get
            {
                return transferOnlyAccountDetailsValue;
            }
            set
            {
                transferOnlyAccountDetailsValue = value;
            }
        }

        /// <summary>
        /// Every slot is null until assigned. The setters store the reference they are given, so
        /// later changes to that object show through here.
        /// </summary>
        private SelfDirectedTradingDetails selfDirectedTradingAccountDetailsValue;
        public SelfDirectedTradingDetails SelfDirectedTradingAccountDetails
        {
            get
            {
                return selfDirectedTradingAccountDetailsValue;
            }
            set
            {
                selfDirectedTradingAccountDetailsValue = value;
            }
        }

        /// <summary>The account holder chose mutual funds for the account (unknown when null).</summary>
        public bool? HasMutualFundsSelected { get; set; }

        /// <summary>The account settings' fields: the nickname by its other name, the account's status, system
        /// name (an internal bank account unless EXTERNAL or a LOAN, which take the loan settings) and whether it only takes transfers, its description, its settings
        /// rows and beneficiaries, and the rows of its details (the bank account's, else the loan's).</summary>
        [Newtonsoft.Json.JsonIgnore, System.Text.Json.Serialization.JsonIgnore] public string NickName { get => Nickname; set => Nickname = value; }
        public string Status { get; set; }
        public string InternalSystemName { get; set; }
        [Newtonsoft.Json.JsonIgnore, System.Text.Json.Serialization.JsonIgnore] public bool IsInternal => InternalSystemName != AccountSystemName.EXTERNAL && InternalSystemName != AccountSystemName.LOAN;
        public bool IsTransferOnly { get; set; }
        public string AccountDescription { get; set; }
        [Newtonsoft.Json.JsonIgnore, System.Text.Json.Serialization.JsonIgnore] public System.Collections.ObjectModel.ObservableCollection<Jalvitor.Udb.Mobile.Core.Models.Observable.BodyItemModel> YourSettingsBody { get; set; }
        public System.Collections.Generic.List<Beneficiary> Beneficiaries { get; set; } = new System.Collections.Generic.List<Beneficiary>();
        [Newtonsoft.Json.JsonIgnore, System.Text.Json.Serialization.JsonIgnore] public System.Collections.ObjectModel.ObservableCollection<Jalvitor.Udb.Mobile.Core.Models.Observable.FullScreenListItem> DetailsItems => (BankAccount ?? BorrowAccount)?.FullScreenListItemList;
        [Newtonsoft.Json.JsonIgnore, System.Text.Json.Serialization.JsonIgnore] public DetailsLists BankAccount { get; set; }
        [Newtonsoft.Json.JsonIgnore, System.Text.Json.Serialization.JsonIgnore] public DetailsLists BorrowAccount { get; set; }

        /// <summary>
        /// An account's rows as the settings list them: its details, interest, escrow and payments.
        /// </summary>
        public sealed class DetailsLists
        {
            public System.Collections.ObjectModel.ObservableCollection<Jalvitor.Udb.Mobile.Core.Models.Observable.FullScreenListItem> FullScreenListItemList { get; set; } = new System.Collections.ObjectModel.ObservableCollection<Jalvitor.Udb.Mobile.Core.Models.Observable.FullScreenListItem>();
            public System.Collections.ObjectModel.ObservableCollection<Jalvitor.Udb.Mobile.Core.Models.Observable.FullScreenListItem> FullScreenListItemInterestList { get; set; } = new System.Collections.ObjectModel.ObservableCollection<Jalvitor.Udb.Mobile.Core.Models.Observable.FullScreenListItem>();
            public System.Collections.ObjectModel.ObservableCollection<Jalvitor.Udb.Mobile.Core.Models.Observable.FullScreenListItem> FullScreenListItemEscrowDetailsList { get; set; } = new System.Collections.ObjectModel.ObservableCollection<Jalvitor.Udb.Mobile.Core.Models.Observable.FullScreenListItem>();
            public System.Collections.ObjectModel.ObservableCollection<Jalvitor.Udb.Mobile.Core.Models.Observable.FullScreenListItem> FullScreenListItemPaymentDetailsList { get; set; } = new System.Collections.ObjectModel.ObservableCollection<Jalvitor.Udb.Mobile.Core.Models.Observable.FullScreenListItem>();
            public System.Collections.Generic.List<object> EscrowInsuranceDetailsList { get; set; } = new System.Collections.Generic.List<object>();
        }
    }
}
