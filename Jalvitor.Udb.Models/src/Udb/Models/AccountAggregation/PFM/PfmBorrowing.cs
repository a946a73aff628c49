using System;
using System.Collections.Generic;
using System.Linq;

namespace Jalvitor.Udb.Models.AccountAggregation.PFM
{
    /// <summary>
    /// The borrowing handler's reading of the PFM models: the type codes of a borrow account and of a
    /// PFM account (an account's type code as its account type reads it: a card "CC", a deposit "DDA"),
    /// the account status of a posted account, how a transactions query names its accounts, and the
    /// payment status and category of a transaction.
    /// </summary>
    public static class BorrowAccountType
    {
        public const string CreditCard = "CC";
    }

    public static class PfmAccountType
    {
        public const string CreditCard = "CC";
        public const string Deposit = "DDA";
    }

    public static class PfmAccountStatus
    {
        public const string Posted = "Posted";
    }

    public enum AccountCategory
    {
        Default,
        AccountType
    }

    public enum PaymentStatus
    {
        All,
        In,
        Pending
    }

    public enum PfmTransactionCategory
    {
        None,
        Expense,
        Refund
    }

    /// <summary>The net worth's history (each point's liabilities by account) and the potential accounts' history.</summary>
    public sealed partial class PfmNetworthResponse
    {
        public PfmNetworth[] History { get; set; }
        public PfmNetworth[] PotentialHistory { get; set; }
    }

    /// <summary>A point's date (its Date) and its liabilities by account.</summary>
    public sealed partial class PfmNetworth
    {
        [Newtonsoft.Json.JsonIgnore]
        public DateTime? LastUpdt { get => Date; set => Date = value; }
        public Liabilities Liabilities { get; set; }
    }

    public sealed class Liabilities
    {
        public LiabilityAccounts Borrowings { get; set; }
    }

    public sealed class LiabilityAccounts
    {
        public LiabilityBorrowAccount[] Accounts { get; set; }
    }

    /// <summary>One borrow account's balances at a point, by its full number.</summary>
    public sealed class LiabilityBorrowAccount
    {
        public decimal? AccountBalance { get; set; }
        public decimal? AvailableBalance { get; set; }
        public string FullAccountNumber { get; set; }
    }

    /// <summary>The accounts a net worth is asked for (their full numbers), its interval (Interval) and its start (FromDate).</summary>
    public sealed partial class PfmNetworthFilters
    {
        public long[] FullAccountNumbers { get; set; }
        [Newtonsoft.Json.JsonIgnore]
        public NetworthInterval NetworthInterval { get => Interval; set => Interval = value; }
        [Newtonsoft.Json.JsonIgnore]
        public DateTime? From { get => FromDate; set => FromDate = value; }
    }

    /// <summary>
    /// A transactions query by account (each item's accounts, comma-joined full numbers, their type,
    /// how they are named and the payments' status), its start (StartDate) and the categories asked.
    /// </summary>
    public sealed partial class PfmTransactionsFilters
    {
        [Newtonsoft.Json.JsonIgnore]
        public DateTime? From { get => StartDate; set => StartDate = value; }
        public List<PfmTransactionsAccountFilter> Items { get; set; }
        public List<PfmTransactionCategory> TransactionCategories { get; set; }

        public sealed class PfmTransactionsAccountFilter
        {
            public string AccountId { get; set; }
            public string AccountType { get; set; }
            public AccountCategory AccountCategory { get; set; }
            public PaymentStatus PaymentStatus { get; set; }
        }
    }

    /// <summary>
    /// A transaction as the borrowing summary reads it: a payment or not, its amounts as text, its
    /// category, and its applicant's names.
    /// </summary>
    public partial class PfmTransaction
    {
        public bool IsPayment { get; set; }
        public PfmTransactionAmount TransactionAmount { get; set; }
        public PfmTransactionCategory CategoryCode { get; set; }
        public string FirstName { get; set; }
        public string MiddleName { get; set; }
        public string LastName { get; set; }
        public string FullName { get; set; }
    }

    /// <summary>A transaction's amount and its adjusted amount ("0.00" form).</summary>
    public sealed class PfmTransactionAmount
    {
        public string TransactionAmt { get; set; }
        public string AdjTransactionAmt { get; set; }
    }

    /// <summary>
    /// The borrowing summary of a transactions query: the posted (In) and pending transactions, the
    /// dates of the first and last, the card payments of all, existing and potential accounts, the
    /// service charges, the applicant, and the page (Limits, Pagination).
    /// </summary>
    public partial class PfmTransactionsResponse
    {
        public int Limits { get; set; }
        public int Pagination { get; set; }
        public PostedTransactions PostedTransactions { get; set; }
        public PostedTransactions PotentialPostedTransactions { get; set; }
        public DateTime? FirstDate { get; set; }
        public DateTime? First { get; set; }
        public DateTime? Last { get; set; }
        public CreditCardPayments CreditCardPayments { get; set; }
        public CreditCardPayments ExistingCreditCardPayments { get; set; }
        public CreditCardPayments PotentialCreditCardPayments { get; set; }
        public string ServiceChargesFees { get; set; }
        public ApplicantDetail ApplicantDetails { get; set; }
        public string CreditCardPaymentsText { get; set; }
    }

    public sealed class PostedTransactions
    {
        public PfmTransaction[] In { get; set; }
        public PfmTransaction[] Pending { get; set; }
        public decimal? ServiceChargesAmount { get; set; }
    }

    public sealed class CreditCardPayments
    {
        public int Count { get; set; }
        public decimal? Amount { get; set; }
        public int PendingCount { get; set; }
        public decimal? PendingAmount { get; set; }
    }

    public sealed class ApplicantDetail
    {
        public string AccountNumber { get; set; }
        public string FirstName { get; set; }
        public string MiddleName { get; set; }
        public string LastName { get; set; }
        public string FullName { get; set; }
    }

    /// <summary>
    /// A borrow account as the borrowing summary lists it: its full number, balances, description,
    /// status, category, dates, the loan's terms, its balance and rate changes and its pay-off.
    /// </summary>
    public sealed partial class UdbReferenceAccount
    {
        public long FullAccountNumber { get; set; }
        public AccountLiability AccountLiability { get; set; }
        public AccountCategory AccountCategory { get; set; }
        public string AccountDescription { get; set; }
        public string AccountStatus { get; set; }
        public ApplicantDetail[] Applicants { get; set; }
        public CategoryType? CategoryType { get; set; }
        public DateTime? OpenDate { get; set; }
        public DateTime? CloseDate { get; set; }
        public DateTime? LastUpdt { get; set; }
        public LoanLineOfCredit LoanLineOfCredit { get; set; }
        public bool ListAccount { get; set; }
        public OpenClosePosition[] OpenClosePositions { get; set; }
        public OpenCloseRate[] OpenCloseRates { get; set; }
        public PayOff PayOff { get; set; }
    }

    public sealed class AccountLiability
    {
        public decimal? AccountBalance { get; set; }
        public decimal? AvailableBalance { get; set; }
    }

    /// <summary>A loan's or credit line's terms: its rate, payments, terms and the interest and principal paid.</summary>
    public sealed class LoanLineOfCredit
    {
        public string RateType { get; set; }
        public decimal? FhlPostedRates { get; set; }
        public decimal? IntRate { get; set; }
        public decimal? OriginalPayment { get; set; }
        public int? OriginalTerm { get; set; }
        public decimal? PendingPayments { get; set; }
        public decimal? PriorYearInterest { get; set; }
        public int? RemainingTerm { get; set; }
        public decimal? YTDInterestPaid { get; set; }
        public decimal? YTDPrincipalPaid { get; set; }
        public decimal? Yield { get; set; }
    }

    /// <summary>An account's balance on opening or closing a period.</summary>
    public sealed class OpenClosePosition
    {
        public DateTime? Date { get; set; }
        public decimal? StartingBalance { get; set; }
        public decimal? EndingBalance { get; set; }
        public string Sign { get; set; }
        public string State { get; set; }
    }

    /// <summary>An account's rate on opening or closing a period.</summary>
    public sealed class OpenCloseRate
    {
        public DateTime? Date { get; set; }
        public decimal? Interest { get; set; }
        public string Sign { get; set; }
        public string State { get; set; }
    }

    public sealed class PayOff
    {
        public DateTime? AsOfDate { get; set; }
        public decimal? PayoffAmount { get; set; }
    }
}

namespace Jalvitor.Udb.Models.Accounts
{
    using Jalvitor.Udb.Models.AccountAggregation.PFM;

    /// <summary>
    /// The borrowing handler's reading of a borrow account: its full number (the digits of its
    /// number), and its PFM category (none unless the bank gives one).
    /// </summary>
    public sealed partial class BorrowAccount
    {
        [Newtonsoft.Json.JsonIgnore, System.Text.Json.Serialization.JsonIgnore]
        public long FullAccountNumber => ReferenceBalanceAccount.FullNumber(AccountNumber);
        public CategoryType? Category { get; set; }
    }

    /// <summary>
    /// The borrowing tab's lists: the accounts of a tab, the texts of its service charges and card
    /// payments (as the bank gives them).
    /// </summary>
    public sealed partial class BorrowAccountResponse
    {
        public List<BorrowAccount> borrowAccounts { get; set; }
        public string ServiceChargesFees { get; set; }
        public string CreditCardPaymentText { get; set; }
    }

    /// <summary>
    /// A group's account as the borrowing summary reads it: its number, balances, description,
    /// state, type, dates and, for a loan, its terms (its details' rate), positions, rates and pay-off.
    /// </summary>
    public sealed partial class ReferenceBalanceAccount
    {
        public long FullAccountNumber { get; set; }
        public decimal? AccountBalance { get; set; }
        public decimal? AvailableBalance { get; set; }
        public string AccountDescription { get; set; }
        public long AccountId { get; set; }
        public string AccountNumber { get; set; }
        public string AccountState { get; set; }
        public string AccountType { get; set; }
        public ApplicantDetail[] Applicants { get; set; } = Array.Empty<ApplicantDetail>();
        public string CategoryType { get; set; }
        public DateTime? DateOpened { get; set; }
        public DateTime? DateClosed { get; set; }
        public DateTime? LastUpdt { get; set; }
        public LoanLineOfCredit FinancialDetails { get; set; } = new LoanLineOfCredit();
        public bool ListAccount { get; set; } = true;
        public OpenClosePosition[] OpenAndClosePosition { get; set; } = Array.Empty<OpenClosePosition>();
        public OpenCloseRate[] OpenAndCloseRate { get; set; } = Array.Empty<OpenCloseRate>();
        public PayOff PayOff { get; set; }

        /// <summary>An account number's digits as a number (0 for none).</summary>
        public static long FullNumber(string accountNumber)
            => long.TryParse(new string((accountNumber ?? string.Empty).Where(char.IsDigit).ToArray()), out var number) ? number : 0;

        /// <summary>The account's own fields read into the group's account.</summary>
        internal static ReferenceBalanceAccount Of(VerticalAccount account)
        {
            var details = (account as BorrowAccount)?.BorrowAccountDetails;
            return new ReferenceBalanceAccount
            {
                FullAccountNumber = FullNumber(account.AccountNumber),
                AccountBalance = account.AccountBalance ?? details?.OutstandingBalance ?? account.BalanceToDisplay,
                AvailableBalance = account.AvailableBalance ?? details?.CreditLineAvailable,
                AccountDescription = account.ExtendedName,
                AccountId = account.Id,
                AccountNumber = account.AccountNumber,
                AccountState = account.Status,
                AccountType = account.AccountType,
                DateOpened = details?.DateOpened,
                LastUpdt = account.LastUpdated ?? details?.LastUpdated,
                FinancialDetails = new LoanLineOfCredit { IntRate = details?.InterestRate }
            };
        }
    }
}
