/*
 * Turns each kind of source transaction (a transactions-list row, a managed portfolio transaction,
 * a recent activity item, an activity row) into one TransactionData, and each conversion stamps a
 * TransactionSource of Point or Main. Only the list-row conversion works out CanBeDisputed; the
 * others leave it false. After a conversion, the caller sets the automation ids, and then
 * ToFullScreenListItemInDetailView builds the detail rows. Each row gets those ids through Row at
 * that moment, so the ids must be set before the rows are built.
 */
using System;
using System.Collections.ObjectModel;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Models.Transactions;
using Jalvitor.Udb.Mobile.Resources;

namespace Jalvitor.Udb.Mobile.Core.Models.Transaction
{
    /// <summary>
    /// A transaction as its details screen (TransactionDetailsViewModel) shows it, made from the
    /// transaction of each list that opens it; the list's source (TransactionDetailsType) and the
    /// account tell whether it can be disputed.
    /// </summary>
    public sealed partial class TransactionData
    {
        /// <summary>
        /// Id and Merchant only alias TransactionId and MerchantName. JsonIgnore keeps Newtonsoft
        /// from writing the same value twice under two names.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore] public long Id { get => TransactionId; set => TransactionId = value; }
        [Newtonsoft.Json.JsonIgnore] public string Merchant { get => MerchantName; set => MerchantName = value; }
        public string Title { get; set; }
        public string OriginalAmount { get; set; }
        public AdditionalData AdditionalData { get; set; }
        public DateTime EffectiveDate { get; set; }
        public string PostedTime { get; set; }
        public string CurrentStatus { get; set; }
        public DateTime? FundsAvailableBy { get; set; }
        public DateTime? HoldUntilDate { get; set; }
        public string TransactionNumber { get; set; }
        public string TransactionSource { get; set; }
        public bool IsPointTransaction { get; set; }
        public TransactionAdditionalStatus TransactionAdditionalStatus { get; set; }
        /// <summary>
        /// Starts empty rather than null. The list-row conversion keeps it non-null with a
        /// null-coalescing fallback.
        /// </summary>
        public string AccountType { get; set; } = string.Empty;
        /// <summary>
        /// Stays false unless the list-row conversion sets it, so managed portfolio, recent
        /// activity and activity rows are never disputable.
        /// </summary>
        public bool CanBeDisputed { get; set; }
        public string Account { get; set; }
        public string AccountNumber { get; set; }
        /// <summary>
        /// These three ids are copied into every detail row when the rows are built, so changing
        /// them later does not touch rows already made. The back button's id becomes each row's
        /// right-icon id.
        /// </summary>
        public string BackButtonAutomationID { get; set; }
        public string HeaderAutomationID { get; set; }
        public string BodyAutomationID { get; set; }
        /// <summary>The merchant's text a recategorisation matches other transactions by, and whether the transaction had feedback.</summary>
        public string Search { get; set; }
        public bool HasFeedbackData { get; set; }

        /// <summary>
        /// A row of an account's transactions list (TransactionsOverviewViewModel): its transaction,
        /// which can be disputed while no dispute stands on it.
        /// </summary>
        public static TransactionData Create(TransactionWrapper row)
        {
            // Transaction may be null, so every read from it is null-conditional with a fallback.
            // For example, a row without one gives EffectiveDate equal to the row's date,
            // IsPending false, an empty Type and CanBeDisputed false.
            var transaction = row.Transaction;
            // CategoryOLB gets a non-null Name (an empty string at worst) because
            // TransactionCategory.Icon throws on a null Name. The amount is cast to decimal here.
            return new TransactionData
            {
                TransactionId = row.TransactionId,
                Title = row.TransactionName,
                Description = row.TransactionName,
                Amount = (decimal)row.TransactionAmount,
                Date = row.TransactionDate,
                EffectiveDate = transaction?.EffectiveDate ?? row.TransactionDate,
                Category = row.CategoryName,
                CategoryOLB = new TransactionCategory { Name = row.CategoryName ?? string.Empty },
                Search = row.TransactionName,
                IsPending = transaction?.IsPending ?? false,
                MerchantName = transaction?.MerchantName,
                MerchantAddress = transaction?.MerchantAddress,
                Type = transaction?.Type ?? string.Empty,
                TransactionNumber = transaction?.CheckNumber,
                Account = transaction?.AccountName,
                AccountNumber = transaction?.AccountNumber,
                AccountType = row.AccountCode ?? string.Empty,
                TransactionSource = TransactionDetailsType.Point,
                CanBeDisputed = transaction != null && transaction.DisputeTransaction == null
            };
        }

        /// <summary>A managed portfolio's transaction (an invest one keeps its trade's values).</summary>
        public static TransactionData Create(UdbMpTransaction transaction) => new TransactionData
        {
            TransactionId = transaction.TransactionId,
            Title = transaction.Description,
            Description = transaction.Description,
            MerchantName = transaction.MerchantName,
            Amount = transaction.Amount,
            Date = transaction.Date,
            EffectiveDate = transaction.EffectiveDate,
            PostedTime = transaction.Time,
            CurrentStatus = transaction.Status,
            FundsAvailableBy = transaction.FundsAvailableDate,
            HoldUntilDate = transaction.HoldDate,
            TransactionNumber = transaction.CheckNumber,
            Category = transaction.Category,
            TransactionSource = TransactionDetailsType.Main,
            AdditionalData = transaction is UdbMpInvestTransaction invest
                ? new MpInvestDetails { CurrentPrice = invest.CurrentPrice, CurrentPriceDate = invest.CurrentPriceDate, LocalCurrencyCode = invest.Currency, ExchangeRate = invest.ExchangeRate, Price = invest.Price, Quantity = invest.Quantity, SettlementDate = invest.SettlementDate, TradeDate = invest.TradeDate, Sign = invest.Sign, FeeAmount = invest.Commission, TransactionLocation = invest.MerchantLocation, TransactionType = invest.TransactionType, SourceChannel = invest.SourceChannel, MerchantCategoryCode = invest.MerchantCategoryCode, ReferenceNumber = invest.Reference }
                : null
        };

        /// <summary>A transaction of the dashboard's recent activity.</summary>
        public static TransactionData Create(RecentActivityItem item) => new TransactionData
        {
            TransactionId = item.TransactionId, Title = item.Description, Description = item.Description, Amount = item.Amount, Date = item.Date, EffectiveDate = item.Date, TransactionSource = TransactionDetailsType.Main
        };

        /// <summary>A row of the account activity list.</summary>
        public static explicit operator TransactionData(ActivityTransaction item) => new TransactionData
        {
            TransactionId = item.TransactionId, Title = item.Description, Description = item.Description, Amount = item.Amount, Date = item.Date, EffectiveDate = item.Date, TransactionSource = TransactionDetailsType.Point
        };

        /// <summary>
        /// The details' rows: description, amount, date, category, then (on the main page's layout)
        /// the merchant and the transaction's number where it has them.
        /// </summary>
        public ObservableCollection<FullScreenListItem> ToFullScreenListItemInDetailView(bool isMainPage)
        {
            // These four rows are always present and always in this order, even when their text is
            // empty or null.
            var rows = new ObservableCollection<FullScreenListItem>
            {
                Row(AppResources.Description, Description),
                Row(AppResources.Amount, TransactionAmount),
                Row(AppResources.Date, TransactionDate),
                Row(AppResources.Category, CategoryToDisplay)
            };
            // The merchant and number rows need both the main page layout and a non-empty value.
            // With isMainPage false the list always has exactly four rows; on the main page it has
            // four to six.
            if (isMainPage && !string.IsNullOrEmpty(MerchantName))
                rows.Add(Row(AppResources.MerchantName, MerchantName));
            if (isMainPage && !string.IsNullOrEmpty(TransactionNumber))
                rows.Add(Row(AppResources.TXT_Transaction, TransactionNumber));
            return rows;
        }

        /// <summary>
        /// Every row gets an empty right icon and the same three automation ids, so the rows cannot
        /// be told apart by id.
        /// </summary>
        FullScreenListItem Row(string header, string body) => new FullScreenListItem
        {
            HeaderText = header,
            BodyText = body,
            RightIconStatus = (int)RightIconStatus.Empty,
            HeaderAutomationID = HeaderAutomationID,
            BodyAutomationID = BodyAutomationID,
            RightIconAutomationID = BackButtonAutomationID
        };
    }
}
