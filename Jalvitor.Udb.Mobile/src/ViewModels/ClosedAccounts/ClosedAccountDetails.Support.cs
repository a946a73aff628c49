using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Models.Accounts;
using Jalvitor.Udb.Models.Transactions;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Forms;

// The closed account details' frame (ClosedAccountDetailsViewModel): its constants, helpers, tiles,
// navigation parameters and the services' calls it makes, written from its calls.

namespace Jalvitor.Udb.Mobile.Core.Helpers
{
    /// <summary>The closed accounts' product labels, as an account's product name reads them.</summary>
    public enum CalnezoProductLabel
    {
        MyBrickAccount,
        InvestmentAccount,
        ActiveSingleGoal,
        ActiveRecurringDepositGoal,
        ClosedSingleGoal,
        ClosedRecurringDepositGoal,
        ActiveGoalsElevated,
        ClosedGoalsElevated
    }

    /// <summary>The ids of a product's detail rows the details section changes.</summary>
    public enum ProductDetailIdCalnezoNames
    {
        cdRate,
        siToRate,
        OriginalFees,
        OriginalFee2,
        OriginalFee3,
        OriginalFee4
    }

    /// <summary>Formats and symbols the details screens show.</summary>
    public static class Defaults
    {
        public const string DateFormatWeekDayFullMonth = "dddd, MMMM dd";
        public const string PercentSymbol = "%";
    }

    /// <summary>The routes the closed account's details open (the pages of those names).</summary>
    public static class ViewConstants
    {
        public const string StatementsAndDocumentsPage = "StatementsDocumentsPage";
        public const string StatementsAndDocumentsPageV0 = nameof(StatementsAndDocumentsPageV0);
        public const string StatementsAndDocumentsPageV2 = nameof(StatementsAndDocumentsPageV2);
        public const string InvestActivityPage = nameof(InvestActivityPage);
        public const string InvestActivityDetailsPage = nameof(InvestActivityDetailsPage);
        public const string ManagedPortfolioPage = nameof(ManagedPortfolioPage);
        public const string AccountSettingDetailsPage = "AccountSettingsPage";
    }

    /// <summary>A method's entry and exit, written to the log.</summary>
    public static class LogConstants
    {
        public static void TrackMethodIn(ILogger logger, string className, string methodName) => logger?.LogEvent($"{className}.{methodName} in");
        public static void TrackMethodOut(ILogger logger, string className, string methodName) => logger?.LogEvent($"{className}.{methodName} out");
    }

    /// <summary>A span of days from its start to its end.</summary>
    public sealed class DateRange
    {
        public DateTime Start { get; set; }
        public DateTime End { get; set; }
    }

    /// <summary>The calendar's ranges the details screens show.</summary>
    public static class CommonDateRangesHelper
    {
        /// <summary>From the first of January of this year to today.</summary>
        public static DateRange GetYearToDateRange() => new DateRange { Start = new DateTime(DateTime.Today.Year, 1, 1), End = DateTime.Today };
    }

    /// <summary>A product's definition in the text store: its code and its detail rows.</summary>
    public sealed class ProductItems
    {
        public string ProductCode { get; set; }
        public List<ProductDetailModelBase> Details { get; set; } = new List<ProductDetailModelBase>();
    }

    /// <summary>The product's detail rows of an account, and their values as shown.</summary>
    public static class ResultsHelper
    {
        /// <summary>Each of the product's rows, with the account's number where the row names it.</summary>
        public static List<ProductDetailModelBase> CreateProductDetailItems(IEnumerable<ProductDetailModelBase> details, VerticalAccount account)
            => (details ?? Enumerable.Empty<ProductDetailModelBase>()).Select(detail => new ProductDetailModelBase
            {
                Id = detail.Id,
                Title = detail.Title,
                ShowDetailText = detail.ShowDetailText,
                ItemInformationDetails = detail.ItemInformationDetails ?? account?.AccountNumber,
                Enabled = detail.Enabled,
                IsVisible = detail.IsVisible
            }).ToList();

        /// <summary>A rate as shown: two decimals.</summary>
        public static string DisplayValueFromDouble(double value) => value.ToString("0.00", CultureInfo.InvariantCulture);
    }

    /// <summary>Texts the statement tile's section shows, in the user's culture.</summary>
    public static class DocumentsSectionHelper
    {
        public static SectionNotificationData CreateData(bool showNotification, ICurrentCultureService cultureService)
            => new SectionNotificationData { ShowNotification = showNotification, Culture = cultureService.GetCurrentCulture() };
    }

    /// <summary>The values the details' rows are built from, by their kind.</summary>
    public static class ClosedAccountDetailsExtensions
    {
        /// <summary>The value's name, empty for none.</summary>
        public static string SafeToString(this object value) => value?.ToString() ?? string.Empty;

        /// <summary>Money out (a debit or a negative amount) or money in.</summary>
        public static PositionType GetPositionTypeFromTransactionAmount(this decimal amount, bool isDebit)
            => isDebit || amount < 0 ? PositionType.Negative : PositionType.Positive;

        /// <summary>Red for money out, green for money in.</summary>
        public static Color GetColorFromPositionType(this PositionType positionType)
            => positionType == PositionType.Negative ? Color.Red : Color.Green;

        public static string ToLocalCurrencyString(this decimal? amount, CultureInfo culture) => (amount ?? 0m).ToString("C", culture);

        /// <summary>The text with its escaped unicode (\uXXXX) decoded.</summary>
        public static string ConvertEscapedUnicodeToString(this string text)
            => text == null ? null : Regex.Replace(text, @"\\u([0-9A-Fa-f]{4})", match => ((char)Convert.ToInt32(match.Groups[1].Value, 16)).ToString());

        /// <summary>A trade: a security bought or sold.</summary>
        public static bool GetIsTradeTransaction(this UdbMpInvestTransaction transaction)
            => transaction.TransactionTypeCode is Jalvitor.Udb.Core.Enums.TransactionType.LBSecuritySaleCredit or Jalvitor.Udb.Core.Enums.TransactionType.LBSecurityPurchaseDebit;

        /// <summary>The transaction's amount in the user's currency.</summary>
        public static string GetInvestTransactionAmountString(this UdbMpInvestTransaction transaction, CultureInfo culture)
            => transaction.TransactionAmount.ToString("C", culture);

        /// <summary>The request of the account's transactions: its own, by its id, the pending ones too.</summary>
        public static object GetTransactionRequestFromAccount(this UdbMpAccount account)
            => new UdbTransactionRequest { InternalAccountIds = new[] { account.Id }, IncludePending = true };
    }
}

namespace Jalvitor.Udb.Mobile.Core.Interfaces.General
{
    /// <summary>The app's log.</summary>
    public interface ILogger
    {
        void LogEvent(string message);
    }

    /// <summary>The log written through the app's logger.</summary>
    public sealed class DebugLogger : ILogger
    {
        public void LogEvent(string message) => Jalvitor.Udb.Mobile.Core.Helpers.Logger.Debug(message);
    }

    /// <summary>The user's culture.</summary>
    public interface ICurrentCultureService
    {
        CultureInfo GetCurrentCulture() => CultureInfo.CurrentCulture;
        CultureInfo GetCurrentCultureInfo() => GetCurrentCulture();
    }

    public sealed class CurrentCultureService : ICurrentCultureService
    {
    }

    /// <summary>The device's session: whether it is a handset.</summary>
    public interface ISessionData
    {
        bool IsHandset => Device.Idiom == TargetIdiom.Phone;
    }

    public sealed class SessionData : ISessionData
    {
    }

    /// <summary>The app's analytics (the App Center's events).</summary>
    public sealed class TileAnalytics
    {
        public void TrackEvent(string name) => Microsoft.AppCenter.Analytics.Analytics.TrackEvent(name);
    }

    /// <summary>Messages handed between screens by their type: each subscriber of the type gets what is published.</summary>
    public sealed class EventAggregator
    {
        public static EventAggregator Instance { get; } = new EventAggregator();
        readonly Dictionary<Type, object> _events = new Dictionary<Type, object>();

        public PubSubEvent<T> GetEvent<T>()
        {
            lock (_events)
            {
                if (!_events.TryGetValue(typeof(T), out var pubSub))
                    _events[typeof(T)] = pubSub = new PubSubEvent<T>();
                return (PubSubEvent<T>)pubSub;
            }
        }
    }

    public sealed class PubSubEvent<T>
    {
        readonly List<Action<T>> _subscribers = new List<Action<T>>();
        public void Subscribe(Action<T> action) { lock (_subscribers) _subscribers.Add(action); }
        public void Publish(T payload)
        {
            Action<T>[] subscribers;
            lock (_subscribers) subscribers = _subscribers.ToArray();
            foreach (var subscriber in subscribers)
                subscriber(payload);
        }
    }

    /// <summary>A modal to show: its view model.</summary>
    public sealed class ShowModalMessageMessage
    {
        public ShowModalMessageMessage(object viewModel) => ViewModel = viewModel;
        public object ViewModel { get; }
    }

    /// <summary>Entries of the text store read as JSON: a product's definition, the closed accounts' layout.</summary>
    public sealed class JsonLocalizationService
    {
        static T Read<T>(string key) where T : class
        {
            var json = Jalvitor.Udb.Mobile.Core.Utilities.Helpers.AppContainer.Instance.Resolve<Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.IResourceManager>().GetString(key);
            return string.IsNullOrEmpty(json) ? null : Newtonsoft.Json.JsonConvert.DeserializeObject<T>(json);
        }

        /// <summary>The product's definition under its key, none when the store holds none.</summary>
        public Jalvitor.Udb.Mobile.Core.Helpers.ProductItems GetProductItemsFromJsonLocalization(string key) => Read<Jalvitor.Udb.Mobile.Core.Helpers.ProductItems>(key);

        /// <summary>The tiles a closed account's details show, by name (empty when the store holds none).</summary>
        public List<string> GetCompletedClosedAccountsList() => Read<List<string>>("closedAccounts_completedList") ?? new List<string>();
    }

    /// <summary>An invest transaction's group name by its kind (the text store's entry, else the kind).</summary>
    public sealed class TransactionTypeHelper
    {
        public string GetTransactionGroup(Jalvitor.Udb.Core.Enums.TransactionType type)
            => Jalvitor.Udb.Mobile.Core.Utilities.Helpers.AppContainer.Instance.Resolve<Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.IResourceManager>().GetString($"transactionGroup_{type}") ?? type.ToString();
    }
}

namespace Jalvitor.Udb.Core.Enums
{
    /// <summary>An invest transaction's kind.</summary>
    public enum TransactionType
    {
        Other,
        OpenCashSweepCredit,
        OpenCashReinvestDebit,
        OpenCashDistribDebit,
        AutomatedInvestAdd,
        GoalDepositCredit,
        GoalDepositDebit,
        LBSecuritySaleCredit,
        LBSecurityPurchaseDebit
    }
}

namespace Jalvitor.Udb.Mobile.Core.Models.Observable
{
    public enum InvestActivityItemType
    {
        Header,
        Info
    }

    public enum PositionType
    {
        Positive,
        Negative
    }

    /// <summary>The section's data: whether it notifies, and its culture.</summary>
    public sealed class SectionNotificationData
    {
        public bool ShowNotification { get; set; }
        public CultureInfo Culture { get; set; }
    }

    /// <summary>A row of a product's details.</summary>
    public class ProductDetailModelBase
    {
        public string Id { get; set; }
        public string Title { get; set; }
        public string ShowDetailText { get; set; }
        public string ItemInformationDetails { get; set; }
        public bool Enabled { get; set; } = true;
        public bool IsVisible { get; set; } = true;
    }

    /// <summary>The details section: its rows and the dates they cover.</summary>
    public sealed class ProductDetailListViewModel : ObservableObject
    {
        public ProductDetailListViewModel(ISessionData sessionData) => SessionData = sessionData;
        public ISessionData SessionData { get; }
        public List<ProductDetailModelBase> ProductDetailItems { get; set; }
        public Jalvitor.Udb.Mobile.Core.Helpers.DateRange AccountDate { get; set; }
        bool _isLoading;
        public bool IsLoading { get => _isLoading; set => SetProperty(ref _isLoading, value); }
    }

    public interface ITransactionItemObservableModel
    {
        string Description { get; }
        decimal TransactionAmount { get; }
    }

    /// <summary>A transaction's row of the tile: its icon, text, amount and tap.</summary>
    public sealed class TransactionItemObservableModel : ObservableObject, ITransactionItemObservableModel
    {
        public TransactionItemObservableModel(ISessionData sessionData) => SessionData = sessionData;
        public ISessionData SessionData { get; }
        public string Id { get; set; }
        public string AccountId { get; set; }
        public string Icon { get; set; }
        public bool IsActive { get; set; }
        public double Amount { get; set; }
        public List<double> VectorValues { get; set; }
        public string Description { get; set; }
        public decimal TransactionAmount { get; set; }
        public Color IconBackgroundColor { get; set; }
        public System.Windows.Input.ICommand GestureRecognizerCommand { get; set; }
    }

    /// <summary>A transaction's details as a modal: its account, day and amount.</summary>
    public sealed class TransactionDetailModalViewModel
    {
        public TransactionDetailModalViewModel(ISessionData sessionData, string appLink, string scheme)
        {
            SessionData = sessionData;
            AppLink = appLink;
            Scheme = scheme;
        }

        public ISessionData SessionData { get; }
        public string AppLink { get; }
        public string Scheme { get; }
        public string AccountNumber { get; set; }
        public DateTime TransactionDate { get; set; }
        public double TransactionAmount { get; set; }
    }

    public interface IStatementItemObservableModel
    {
        string Id { get; }
        string DisplayName { get; }
    }

    /// <summary>A statement's icon and text.</summary>
    public sealed class StatementTile
    {
        public string Icon { get; set; }
        public string Description { get; set; }
    }

    /// <summary>An activity of a statement: its chart points, kind, amounts and days.</summary>
    public sealed class TradingItemModel
    {
        public List<double> Pinpoints { get; set; }
        public string Type { get; set; }
        public string Transaction { get; set; }
        public string Date { get; set; }
        public DateTime LastModified { get; set; }
        public DateTime CreateOn { get; set; }
        public bool PositionType { get; set; }
        public string ItemId { get; set; }
        public string IconName { get; set; }
        public int ShowUpDown { get; set; }
        public string TransactionAmount { get; set; }
        public double Value { get; set; }
    }
}

namespace Jalvitor.Udb.Mobile.Core.Models.Tiles
{
    /// <summary>The transactions tile: its rows and state.</summary>
    public sealed class ProductTransactionsTileViewModel : Jalvitor.Udb.Mobile.Core.ViewModels.BaseProductTileViewModel
    {
        public ObservableCollection<ITransactionItemObservableModel> TransactionItems { get; set; }
        public bool ShowMore { get; set; }
        public bool IsLoaded { get; set; }
    }

    /// <summary>The documents tile of a product: its documents and state.</summary>
    public class BaseDocumentProductTileViewModel : ObservableObject
    {
        public string AccountNumber { get; set; }
        public List<Jalvitor.Elrilia.Models.Documents.V2.DocumentV2> Documents { get; set; } = new List<Jalvitor.Elrilia.Models.Documents.V2.DocumentV2>();
        public bool IsLoading { get; set; }
        public bool IsLoaded { get; set; }
    }
}

namespace Jalvitor.Udb.Mobile.Models.General
{
    /// <summary>The full transactions list of an account opened from its details.</summary>
    public sealed class ViewAllTransactionsParameters
    {
        public int AccountId { get; set; }
        public string BackgroundColor { get; set; }
        public string AccountNumber { get; set; }
        public bool ShowMoreOnPage { get; set; }
        public string ProductCode { get; set; }
        public string AccountReferenceId { get; set; }
        public bool IsClosedAccount { get; set; }
    }

    public sealed class StatementsAndDocumentsParameters
    {
        public string AccountNumber { get; set; }
    }

    /// <summary>An invest transaction's details: the transaction and its icon.</summary>
    public sealed class InvestTransactionDetailsParameters
    {
        public InvestTransactionDetailsParameters(UdbMpInvestTransaction transaction) => Transaction = transaction;
        public UdbMpInvestTransaction Transaction { get; }
        public string Icon { get; set; }
    }

    /// <summary>A goal's screen: its icon, title, goal, goals' details and account.</summary>
    public sealed class ManagedPortfolioParams
    {
        public string Icon { get; set; }
        public ManagedPortfolioAccount Milestone { get; set; }
        public string Title { get; set; }
        public Jalvitor.Udb.Models.JalvitorInvest.MilestonesDetail MilestonesDetail { get; set; }
        public Jalvitor.Udb.Models.JalvitorInvest.Account Account { get; set; }
    }

    public sealed class AccountSettingDetailsModalParameters
    {
        public VerticalAccount Account { get; set; }
    }
}

namespace Jalvitor.Udb.Mobile.Helper
{
    public static partial class StringFormatHelper
    {
        /// <summary>A balance as money in the user's culture.</summary>
        public static string GetFormattedBalanceAmount(decimal amount) => amount.ToString("C", CultureInfo.CurrentCulture);
    }
}
