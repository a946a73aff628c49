using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Input;
using Jalvitor.Udb.Models.Accounts;
using Jalvitor.Udb.Models.JalvitorClearing;
using Jalvitor.Udb.Models.Transactions;
using Jalvitor.Udb.Models.Transfers;
using Xamarin.CommunityToolkit.ObjectModel;

namespace Jalvitor.Udb.Mobile.Core.Models.Observable;

/// <summary>
/// One row of investment activity. It can carry an account, an order, a transaction, a scheduled
/// transfer or an invest transaction next to its display text.
/// </summary>
public sealed partial class InvestActivityItem : ObservableObject
{
    private int _index;
    private string _amount;
    private string _status;
    private string _description;
    private string _leftIconSource;
    private bool _isVisibleLeftIcon;
    private bool _isVisibleChevronRight;
    private SelfDirectedTradingAccount _account;
    private Order _order;
    private UdbInvestTransaction _activity;
    private ScheduledTransferResponse _transfer;
    private UdbMpInvestTransaction _mpInvestTransaction;
    private ICommand _Command;

    /// <summary>
    /// Index is stored as given and nothing here checks it against the row's position in any list.
    /// </summary>
    public int Index { get => _index; set => SetProperty(ref _index, value); }

    public string Amount { get => _amount; set => SetProperty(ref _amount, value); }

    public string Status { get => _status; set => SetProperty(ref _status, value); }

    public string Description { get => _description; set => SetProperty(ref _description, value); }

    public string LeftIconSource { get => _leftIconSource; set => SetProperty(ref _leftIconSource, value); }

    public bool IsVisibleLeftIcon { set => SetProperty(ref _isVisibleLeftIcon, value); }

    public bool IsVisibleChevronRight { set => SetProperty(ref _isVisibleChevronRight, value); }

    /// <summary>
    /// Each source-object setter stores its reference independently. Setting one never clears the
    /// others, so several can be set at once.
    /// </summary>
    public SelfDirectedTradingAccount Account { get => _account; set => SetProperty(ref _account, value); }

    public Order Order { get => _order; set => SetProperty(ref _order, value); }

    public UdbInvestTransaction Activity { get => _activity; set => SetProperty(ref _activity, value); }

    public ScheduledTransferResponse Transfer { get => _transfer; set => SetProperty(ref _transfer, value); }

    public UdbMpInvestTransaction MpInvestTransaction { set => SetProperty(ref _mpInvestTransaction, value); }

    public ICommand Command { get => _Command; set => SetProperty(ref _Command, value); }

    // An invest transaction's row: its id, the texts the activity list shows and searches, and
    // the values it is sorted and opened by.
    public string TransactionId { get; set; }

    public string Title { get; set; }

    public string Subtitle { get; set; }

    public string LeftSubtitle { get; set; }

    public string RightSubtitle { get; set; }

    public System.DateTime FilterDates { get; set; }

    public decimal TransactionAmount { get; set; }

    public Jalvitor.Udb.Models.Enums.Trading.PortfolioTransactionType InvestTransactionType { get; set; }

    public string RelatedSymbol { get; set; }

    /// <summary>
    /// The row of an order: its symbol and its status.
    /// </summary>
    public static InvestActivityItem MapFrom(Order order) => new InvestActivityItem
    {
        Order = order,
        Description = order.Symbol,
        Status = order.Status?.Description,
    };

    public InvestActivityItem()
    {
    }

    /// <summary>
    /// The row of a managed portfolio's transaction: its goal's name (the goals kept for the
    /// accounts, by the transaction's milestone), its description and amount. A transaction with a
    /// pending request is the relevant one, and the request is its data; else the transaction is.
    /// </summary>
    public InvestActivityItem(UdbMpInvestTransaction transaction, UdbTransactionRequest pendingTransactions, IEnumerable<Jalvitor.Udb.Mobile.Models.ManagedPortfolios.MPAccountOverviewModel> goals)
    {
        MpInvestTransaction = transaction;
        IsRelevantTransaction = pendingTransactions != null;
        Data = IsRelevantTransaction ? pendingTransactions : transaction;
        Title = goals?.FirstOrDefault(goal => goal.Milestone?.Id == transaction.MilesonteId)?.GoalName ?? transaction.Goal ?? string.Empty;
        Description = transaction.EventDescription ?? transaction.Description ?? string.Empty;
        TransactionAmount = transaction.Amount;
        Amount = transaction.Amount.ToString(CultureInfo.InvariantCulture);
        FilterDates = transaction.Date;
    }

    /// <summary>A managed portfolio's transaction with no request pending and no goals to name it by.</summary>
    public InvestActivityItem(UdbMpInvestTransaction transaction) : this(transaction, null, null) { }

    /// <summary>Whether the row is a pending request (its data the request) or a transaction.</summary>
    public bool IsRelevantTransaction { get; set; }
    public object Data { get; set; }

    /// <summary>The row of a scheduled transfer: its amount, frequency, the bank account it comes from, its kind and day.</summary>
    public InvestActivityItem(ScheduledTransferResponse transfer)
    {
        Transfer = transfer;
        TransactionAmount = transfer.Amount;
        Title = transfer.FrequencyDescription;
        Subtitle = transfer.BankAccountNumber;
        Amount = transfer.Amount.ToString("C", System.Globalization.CultureInfo.GetCultureInfo("en-US"));
        Description = transfer.TransactionType.ToString();
        FilterDates = transfer.ScheduledDate ?? default;
    }

    public static InvestActivityItem MapFrom(ScheduledTransferResponse transfer) => new InvestActivityItem(transfer);

    /// <summary>What the row was made from (a scheduled transfer's row: the transfer).</summary>
    public object Source => Transfer;

    /// <summary>A scheduled transfer's days left until its next (or last) transfer.</summary>
    public int PendingDays { get; set; }

    /// <summary>The symbol the row is searched by (the instrument it names; a transfer names none).</summary>
    public string Symbol => RelatedSymbol ?? Order?.Symbol;

    /// <summary>The row of an invest transaction: its side, shares and symbol, status and amount.</summary>
    public static InvestActivityItem MapFrom(UdbInvestTransaction activity) => new InvestActivityItem
    {
        Activity = activity,
        Title = activity.Title,
        Subtitle = activity.Subtitle,
        Description = activity.Description,
        Status = activity.Status,
        RelatedSymbol = activity.AssetSymbol,
        Amount = activity.Amount.ToString("C", System.Globalization.CultureInfo.GetCultureInfo("en-US")),
    };

    // An order of the stock page: its number, type and side, shares, the stock, and the account and order it is of.
    public string OrderNumber { get; set; }
    public string OrderType { get; set; }
    public string Name { get; set; }
    public string Details { get; set; }
    public AccountInformation AccountInformation { get; set; }
    public OrderInformation OrderInformation { get; set; }
}

public sealed class AccountInformation
{
    public string AccountNumber { get; set; }
}

public sealed class OrderInformation
{
    public string OrderId { get; set; }
}
