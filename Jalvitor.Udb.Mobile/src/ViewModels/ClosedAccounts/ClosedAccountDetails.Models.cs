/*
 * Adds the members that the closed account's details read to the account, transaction, document
 * and tile models. These members are declared in partial parts of types whose other fields live
 * elsewhere. Many of them are read-only aliases or fallbacks over shared fields such as Amount,
 * Date and Description. Several of these aliases carry JsonIgnore, so the serializer leaves them
 * out of payloads. Response wrappers expose a Result that falls back to an empty sequence instead
 * of null, choosing between payload shapes in a fixed order. Three of the statement tile's public
 * constructors chain into one private constructor that sets the account fields, and the tile's
 * empty state follows whatever collection is last assigned to StatementItems.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Models.Accounts;
using Jalvitor.Udb.Models.Transactions;

// The members of the models and services that the closed account's details read, written from
// its calls (ClosedAccountDetailsViewModel).

namespace Jalvitor.Udb.Models.Accounts
{
    /// <summary>A closed account as its details read it: product, number, code, balance and rate.</summary>
    public sealed partial class UdbMpAccount
    {
        public int Id { get; set; }
        public string ProductName { get; set; }
        public int ProductCode { get; set; }
        /// <summary>
        /// Nullable, so an account with no rate keeps null here rather than a zero rate.
        /// </summary>
        public decimal? InterestRate { get; set; }
        public string AccountReferenceId { get; set; }
        public string AccountNumber { get; set; }
        public string Code { get; set; }
        public decimal AvailableBalance { get; set; }
        public string AccountNickname { get; set; }
        public long ATCode { get; set; }
        public string AccountType { get; set; }
    }

    /// <summary>A goal's account as the closed goal's card lists it.</summary>
    public sealed partial class ManagedPortfolioAccount
    {
        public string AccountNickname { get; set; }
        public string AccountTitle { get; set; }
        public decimal CurrentBalance { get; set; }
        public bool HasRelatedTransferInstructions { get; set; }
        public bool IsEditingNickname { get; set; }
        public bool IsFromGoals { get; set; }
        public bool IsEmailDescriptionVisible { get; set; }
        public DateTime IssueDate { get; set; }
        public bool IsExpanded { get; set; }
        public bool IsManaged { get; set; }
        public bool IsRequestingEditNickname { get; set; }
        public DateTime MaturityDate { get; set; }
    }
}

namespace Jalvitor.Udb.Models.JalvitorInvest
{
    /// <summary>A goal's event as the closed goal's history lists it: its account, values, day and name.</summary>
    public partial class Milestone
    {
        public string AccountNick { get; set; }
        public string AccountTitle { get; set; }
        public string AccountCode { get; set; }
        public int ProductCode { get; set; }
        public decimal OpenValue { get; set; }
        public decimal CloseValue { get; set; }
        public bool HasRelatedTransferInstructions { get; set; }
        public DateTime PostDate { get; set; }
        public string Description { get; set; }
        public string MilestoneName { get; set; }
    }

    public sealed partial class Account
    {
        public string ProductIcon { get; set; }
        public string AccountNickname { get; set; }
    }

    /// <summary>A deposit's summary: how it completed (the lender's contract).</summary>
    public sealed class NonSecurityDepositSummary
    {
        public DepositCompletionDetail CompletionDetail { get; set; }
    }

    /// <summary>
    /// Forms the chain CompletionDetail, then LenderContractSummary, then LoanNumber; any link can
    /// be null, so readers of the loan number must check each level.
    /// </summary>
    public sealed class DepositCompletionDetail
    {
        public LenderContractSummary LenderContractSummary { get; set; }
    }

    public sealed class LenderContractSummary
    {
        public string LoanNumber { get; set; }
    }

    /// <summary>A security by its CUSIP: its name.</summary>
    public sealed class SecurityInfo
    {
        public string Name { get; set; }
    }

    /// <summary>The statements and confirmations of an account.</summary>
    public sealed class StatementsAndConfirmsResponse
    {
        /// <summary>
        /// Starts as an empty list, so a response whose payload has no Result field reads as no
        /// statements rather than null.
        /// </summary>
        public List<StatementAndConfirm> Result { get; set; } = new List<StatementAndConfirm>();
    }

    public sealed class StatementAndConfirm
    {
        public string Id { get; set; }
        public string StatementType { get; set; }
        public string ImageUrl { get; set; }
        public string Name { get; set; }
        public decimal IncomeSplitAmount { get; set; }
        public decimal? TransactionAmount { get; set; }
        public DateTime SysCreatedOn { get; set; }
        public int ProductCode { get; set; }
        public string ProductName { get; set; }
        public string AccountCode { get; set; }
        public string DocumentDescription { get; set; }
    }
}

namespace Jalvitor.Udb.Models
{
    /// <summary>The documents of an account by its product.</summary>
    public sealed class DocumentsRequest
    {
        public string ProductName { get; set; }
        public string AccountNumber { get; set; }
    }
}

namespace Jalvitor.Udb.Models.Transactions
{
    /// <summary>A credit or a debit.</summary>
    public enum TransactionCodeType
    {
        /// <summary>
        /// Credit is listed first, so default(TransactionCodeType) is Credit.
        /// </summary>
        Credit,
        Debit
    }

    /// <summary>A transaction of the bank's core: its posted day, kind (by its sign) and amount.</summary>
    public class UdbTransaction : UdbVerticalTransaction
    {
        /// <summary>
        /// These aliases only read the base transaction's fields, and both serializers ignore them,
        /// so they never appear in or get read from JSON.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore, System.Text.Json.Serialization.JsonIgnore] public string TransactionDescription => Description;
        [Newtonsoft.Json.JsonIgnore, System.Text.Json.Serialization.JsonIgnore] public DateTime PostedDate => Date;
        [Newtonsoft.Json.JsonIgnore, System.Text.Json.Serialization.JsonIgnore] public DateTime DatePosted => Date;
        [Newtonsoft.Json.JsonIgnore, System.Text.Json.Serialization.JsonIgnore] public decimal TransactionAmount => Amount;
        /// <summary>
        /// Derived from the sign of Amount alone: an amount of -12.50 gives "Debit", while 0 and
        /// 40.00 give "Credit", because only a strictly negative amount counts as a debit.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore, System.Text.Json.Serialization.JsonIgnore] public string TransactionType => (Amount < 0 ? TransactionCodeType.Debit : TransactionCodeType.Credit).ToString();
        /// <summary>The kind of the transaction's source, which its row's text and icon are read by.</summary>
        [Newtonsoft.Json.JsonIgnore, System.Text.Json.Serialization.JsonIgnore] public string InternalTransactions => GetType().Name;
    }

    public sealed partial class UdbTransactionsResponse
    {
        /// <summary>The account's own transactions.</summary>
        [Newtonsoft.Json.JsonIgnore] public IEnumerable<UdbTransaction> Result => Internal ?? new List<UdbInternalTransaction>();
    }

    /// <summary>The request of an account's own transactions, newest last.</summary>
    public sealed class UdbInternalTransactionRequest
    {
        public int AccountId { get; set; }
        public int RowsLimit { get; set; }
    }

    public sealed class UdbInternalTransactionsResponse
    {
        /// <summary>
        /// Starts empty, so a payload without Result reads as no transactions.
        /// </summary>
        public List<UdbInternalTransaction> Result { get; set; } = new List<UdbInternalTransaction>();
    }

    /// <summary>The transactions of a closed invest account, by its reference.</summary>
    public sealed class GetInvestClosedTransactionsRequest
    {
        public string AccountReferenceId { get; set; }
    }

    public sealed class InvestClosedTransactionsResponse
    {
        /// <summary>
        /// Starts empty, so a payload without Result reads as no transactions.
        /// </summary>
        public List<InvestClosedTransaction> Result { get; set; } = new List<InvestClosedTransaction>();
    }

    /// <summary>A closed invest account's transaction and its fund's name.</summary>
    public sealed class InvestClosedTransaction
    {
        /// <summary>
        /// The invest transaction itself; FundName travels beside it rather than inside it.
        /// </summary>
        public UdbMpInvestTransaction Transaction { get; set; }
        public string FundName { get; set; }
    }

    public sealed partial class UdbMpInvestTransaction
    {
        public string DisplayDescription { get; set; }
        public DateTime ProcessingDate { get; set; }
        public DateTime LastModified { get; set; }
        public Jalvitor.Udb.Core.Enums.TransactionType TransactionTypeCode { get; set; }
        public string DetailReference { get; set; }
        /// <summary>
        /// These three aliases are ignored by Newtonsoft.Json only, and they map onto the base
        /// Description, Amount and Date.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore] public string TransactionDescription => Description;
        [Newtonsoft.Json.JsonIgnore] public decimal TransactionAmount => Amount;
        [Newtonsoft.Json.JsonIgnore] public DateTime DatePosted => Date;

        /// <summary>This transaction's values taken from the one given.</summary>
        public void SetFrom(UdbMpInvestTransaction other)
        {
            // A null source leaves every field of this instance unchanged instead of clearing it.
            if (other == null)
                return;
            // Copies field by field into this instance, so references held to this object (for
            // example by bound views) see the new values without being replaced.
            AccountId = other.AccountId;
            Description = other.Description;
            Amount = other.Amount;
            Date = other.Date;
            Category = other.Category;
            TransactionId = other.TransactionId;
            TransactionType = other.TransactionType;
            Goal = other.Goal;
            EventDescription = other.EventDescription;
            DisplayDescription = other.DisplayDescription;
            // When the source has no processing date (it still holds DateTime.MinValue), the
            // posted Date stands in. So a source with only Date set ends with Date, ProcessingDate
            // and LastModified all equal.
            ProcessingDate = other.ProcessingDate == default ? other.Date : other.ProcessingDate;
            LastModified = other.LastModified == default ? other.Date : other.LastModified;
            TransactionTypeCode = other.TransactionTypeCode;
            // DetailReference is copied as is; it is the key callers use to look up the deposit's
            // summary.
            DetailReference = other.DetailReference;
        }
    }
}

namespace Jalvitor.Udb.Models.Documents.V2
{
    public sealed partial class DocumentRequest
    {
        /// <summary>
        /// Declaring the two-argument constructor removes the implicit parameterless one, so it is
        /// restated here for object initializers and deserialization.
        /// </summary>
        public DocumentRequest()
        {
        }

        /// <summary>The documents of the account (by its code) of the product.</summary>
        public DocumentRequest(string accountCode, string productName)
        {
            // Always asks for exactly one account, the code passed in, even when it is null or
            // empty.
            AccountNumbers = new System.Collections.Generic.List<string> { accountCode };
            // A null or empty product name leaves AccountTypes null instead of holding a list with
            // an empty string.
            AccountTypes = string.IsNullOrEmpty(productName) ? null : new System.Collections.Generic.List<string> { productName };
        }
    }

    public sealed partial class DocumentResponse
    {
        /// <summary>The documents answered, the accounts' ones when listed by account.</summary>
        [Newtonsoft.Json.JsonIgnore]
        public IEnumerable<Jalvitor.Elrilia.Models.Documents.V2.DocumentV2> Result
            => Documents ?? AccountResponses?.SelectMany(account => account.Documents ?? new List<Jalvitor.Elrilia.Models.Documents.V2.DocumentV2>()) ?? Enumerable.Empty<Jalvitor.Elrilia.Models.Documents.V2.DocumentV2>();
    }
}

namespace Jalvitor.Elrilia.Models.Documents.V2
{
    public partial class DocumentV2
    {
        /// <summary>The document's id, name, creation, size and state as the tiles read them.</summary>
        [Newtonsoft.Json.JsonIgnore] public string Id => DocId ?? Key;
        /// <summary>
        /// Plain alias of DisplayName, ignored by Newtonsoft.Json.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore] public string Name => DisplayName;
        /// <summary>
        /// Takes DocDate, else PeriodEndDate, else default(DateTimeOffset), so a document with
        /// neither date sorts and displays as the minimum date.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore] public DateTimeOffset CreateDateTime => DocDate ?? PeriodEndDate ?? default;
        /// <summary>
        /// Unlike the aliases above, Size and CurrentStatusId are stored values and are serialized.
        /// </summary>
        public long Size { get; set; }
        public int CurrentStatusId { get; set; }
    }
}

namespace Jalvitor.Udb.Mobile.Models.General
{
    public sealed partial class ClosedAccountsParameters
    {
        /// <summary>
        /// Explicit override for Account; while it is null, the getter falls back to the typed
        /// accounts.
        /// </summary>
        VerticalAccount _account;

        /// <summary>The closed account as its details read it.</summary>
        public UdbMpAccount ClosedAccount { get; set; }

        /// <summary>The account of the list's row: the one set, else the bank, borrow, goal or trading account it was opened with.</summary>
        public VerticalAccount Account
        {
            // Returns the first non-null value in this order: the explicitly set account, the bank
            // account, the borrow account, the managed portfolio account, then the trading
            // account. For example, with only BorrowAccount and SelfDirectedTradingAccount set,
            // the getter yields the borrow account.
            get => _account ?? (VerticalAccount)BankAccount ?? (VerticalAccount)BorrowAccount ?? (VerticalAccount)ManagedPortfolioAccount ?? SelfDirectedTradingAccount as VerticalAccount;
            // Setting null does not clear the row's account; it restores the fallback chain in the
            // getter.
            set => _account = value;
        }

        /// <summary>The goal's item id and details of a closed goal.</summary>
        public string MilestoneItemId { get; set; }
        /// <summary>
        /// Carried with MilestoneItemId so a closed goal's screen can show the goals' details
        /// without fetching them again.
        /// </summary>
        public Jalvitor.Udb.Models.JalvitorInvest.MilestonesDetail MilestonesDetail { get; set; }
    }
}

namespace Jalvitor.Udb.Mobile.Models
{
    public sealed partial class TradingStatementModel
    {
        /// <summary>A statement's row of the closed account: its id, name, amounts, icon and activities.</summary>
        public string Id { get; set; }
        public string Name { get; set; }
        public string Transaction { get; set; }
        public string NegativeAmount { get; set; }
        public string PositiveAmount { get; set; }
        public string ZeroAmount { get; set; }
        public string IconName { get; set; }
        /// <summary>
        /// Each statement row carries its own activities, which are shown beneath it.
        /// </summary>
        public TradingItemModel[] Activities { get; set; }
    }
}

namespace Jalvitor.Udb.Mobile.Core.Models.Observable
{
    public sealed partial class InvestActivityItem
    {
        /// <summary>A row of a closed invest account's activity: its day's heading or its transaction.</summary>
        public string Header { get; set; }
        public InvestActivityItemType ItemType { get; set; }
        /// <summary>
        /// The getter reads the backing field directly, but the setter goes through
        /// MpInvestTransaction, so any notification or side effect of that setter also applies
        /// here.
        /// </summary>
        public UdbMpInvestTransaction Transaction { get => _mpInvestTransaction; set => MpInvestTransaction = value; }
        public PositionType PositionType { get; set; }
        string _formattedTransactionAmount;
        /// <summary>
        /// SetProperty raises a change notification only when the formatted text actually differs.
        /// </summary>
        public string FormattedTransactionAmount { get => _formattedTransactionAmount; set => SetProperty(ref _formattedTransactionAmount, value); }
        /// <summary>
        /// Only PositionType.Negative maps to "Debit"; Positive, and any other value, maps to
        /// "Credit".
        /// </summary>
        public string IconString => PositionType == PositionType.Negative ? "Debit" : "Credit";
    }
}

namespace Jalvitor.Elrilia.Mobile.Core.Models.Observable
{
    public sealed partial class StatementDocumentTileItemObservableModel<T> : IStatementItemObservableModel
    {
        /// <summary>
        /// Restated parameterless constructor, used by object initializers such as the one that
        /// fills only Data.
        /// </summary>
        public StatementDocumentTileItemObservableModel()
        {
        }

        /// <summary>A document's row of the statement tile, downloaded through the documents handler.</summary>
        public StatementDocumentTileItemObservableModel(ISessionData sessionData, T data, bool isInvestment, string typeFlag, IDocumentsHandler documentsHandler)
        {
            // The typeFlag and the handler are kept so the row can later download its document
            // through DocumentsHandler.
            Data = data;
            TypeFlag = typeFlag;
            IsInvestment = isInvestment;
            DocumentsHandler = documentsHandler;
        }

        /// <summary>
        /// Get-only, so it is fixed once the constructor runs.
        /// </summary>
        public bool IsInvestment { get; }
        public IDocumentsHandler DocumentsHandler { get; }
        public string Id { get; set; }
        public string DisplayName { get; set; }
        public bool IsActive { get; set; }
        public double Amount { get; set; }
        public List<double> VectorValues { get; set; }
    }
}

namespace Jalvitor.Udb.Mobile.Core.Models.Tiles
{
    public sealed partial class StatementDocumentTileViewModel<T>
    {
        /// <summary>The statement tile of an account: its number, nickname, day, culture and services.</summary>
        public StatementDocumentTileViewModel(string accountNumber, string accountNickname, DateTime date, CultureInfo culture, ICurrentCultureService cultureService,
            Interfaces.Helpers.ILayoutManagerDetails layoutManagerDetails, IMainThreadService mainThreadService, bool isInvestment, string emptyText, SectionNotificationData sectionData)
            : this(accountNumber, accountNickname, date, culture, layoutManagerDetails, mainThreadService, isInvestment)
        {
            EmptyText = emptyText;
            SectionData = sectionData;
        }

        /// <summary>
        /// Chains with isInvestment false, so tiles built this way are never investment tiles.
        /// </summary>
        public StatementDocumentTileViewModel(string accountNumber, string accountNickname, DateTime date, CultureInfo culture, ISessionData sessionData,
            Interfaces.Helpers.ILayoutManagerDetails layoutManagerDetails, IMainThreadService mainThreadService)
            : this(accountNumber, accountNickname, date, culture, layoutManagerDetails, mainThreadService, false)
        {
        }

        /// <summary>
        /// Same chain as the other constructors, but it also keeps the trading statements the tile
        /// lists.
        /// </summary>
        public StatementDocumentTileViewModel(string accountNumber, string accountNickname, DateTime date, CultureInfo culture, ISessionData sessionData,
            Interfaces.Helpers.ILayoutManagerDetails layoutManagerDetails, IMainThreadService mainThreadService, bool isInvestment, List<Jalvitor.Udb.Mobile.Models.TradingStatementModel> statements)
            : this(accountNumber, accountNickname, date, culture, layoutManagerDetails, mainThreadService, isInvestment)
        {
            Statements = statements;
        }

        /// <summary>The tile of a product's documents tile.</summary>
        public StatementDocumentTileViewModel(BaseDocumentProductTileViewModel documentTile)
        {
            AccountNumber = documentTile.AccountNumber;
            // OfType<T> keeps only the documents that are of type T and skips null entries, so a
            // list with no T documents leads to the empty state.
            foreach (var document in documentTile.Documents.OfType<T>())
                tileItemList.Add(new Jalvitor.Elrilia.Mobile.Core.Models.Observable.StatementDocumentTileItemObservableModel<T> { Data = document });
            // Assigning through StatementItems rather than the field raises the change
            // notification and recomputes ShowEmptyState from the new collection.
            StatementItems = new ObservableCollection<IStatementItemObservableModel>(tileItemList);
            ShowEmptyState = tileItemList.Count == 0;
        }

        /// <summary>
        /// The shared constructor: it stores the account fields and services that the chaining
        /// public constructors pass down.
        /// </summary>
        StatementDocumentTileViewModel(string accountNumber, string accountNickname, DateTime date, CultureInfo culture,
            Interfaces.Helpers.ILayoutManagerDetails layoutManagerDetails, IMainThreadService mainThreadService, bool isInvestment)
        {
            AccountNumber = accountNumber;
            AccountNickname = accountNickname;
            Date = date;
            Culture = culture;
            // The layout manager is stored as the tile's Owner.
            Owner = layoutManagerDetails;
            MainThreadService = mainThreadService;
            IsInvestment = isInvestment;
        }

        public string AccountNumber { get; }
        public string AccountNickname { get; }
        public DateTime Date { get; }
        public CultureInfo Culture { get; }
        public IMainThreadService MainThreadService { get; }
        public bool IsInvestment { get; }
        public SectionNotificationData SectionData { get; }
        public List<Jalvitor.Udb.Mobile.Models.TradingStatementModel> Statements { get; }

        /// <summary>
        /// Starts as an empty collection, so bindings never see null before the first load.
        /// </summary>
        ObservableCollection<IStatementItemObservableModel> _statementItems = new ObservableCollection<IStatementItemObservableModel>();
        public ObservableCollection<IStatementItemObservableModel> StatementItems
        {
            get => _statementItems;
            set
            {
                SetProperty(ref _statementItems, value);
                // Computed only at assignment time: a null or empty collection sets the empty
                // state. Items later added to the same collection do not update it until
                // StatementItems is assigned again.
                ShowEmptyState = (value?.Count ?? 0) == 0;
            }
        }

        public string EmptyText { get; set; }
        public bool ShowMore { get; set; }
        bool _isLoading;
        /// <summary>
        /// Only IsLoading notifies bindings; IsLoaded and ShowMore are plain auto-properties, so
        /// changes to them do not refresh bound views.
        /// </summary>
        public bool IsLoading { get => _isLoading; set => SetProperty(ref _isLoading, value); }
        public bool IsLoaded { get; set; }
    }
}

namespace Jalvitor.Udb.Mobile.Models.ManagedPortfolios
{
    public sealed partial class MPAccountOverviewModel
    {
        /// <summary>A closed goal's card: its goal, the goal's accounts, its total and height.</summary>
        public MPAccountOverviewModel(ISessionData sessionData)
        {
            // The session is fixed at construction and exposed read-only.
            SessionData = sessionData;
        }

        /// <summary>
        /// Excluded from Newtonsoft.Json, so serializing the card never includes the session.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore] public ISessionData SessionData { get; }
        public ManagedPortfolioAccount GoalsDetail { get; set; }
        /// <summary>
        /// The goal's accounts that the card lists.
        /// </summary>
        public List<ManagedPortfolioAccount> GoalsAccounts { get; set; }
        public List<ManagedPortfolioAccount> GoalsListAux { get; set; }
        public bool IsLoading { get; set; }
        public bool IsGoal { get; set; }
        /// <summary>
        /// The card's height and the accounts' total are stored as plain doubles and recomputed by
        /// whoever fills the card.
        /// </summary>
        public double GridLength { get; set; }
        public double AccountTotal { get; set; }
        public string AccountId { get; set; }
        public bool IsLinkActivated { get; set; }
        public bool IsLinkAccount { get; set; }
        public Jalvitor.Udb.Models.JalvitorInvest.MilestonesDetail MilestonesDetail { get; set; }
    }
}
