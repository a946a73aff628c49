/*
 * Builds the data for the borrowing tab from the borrow accounts, their transaction queries and
 * their balance history. GetBorrowingTab gets the accounts from the net-worth handler and stores
 * two display texts in fields. It then runs GetTransactions and GetAccountHistoricalData together
 * and combines their results. GetTransactions counts credit-card payment accounts and sums service
 * charges, split into existing and potential account sets. GetAccountHistoricalData rewrites each
 * history point to hold only existing-account borrowings, alongside a matching potential history.
 * Both GetBorrowingTab and GetAccountHistoricalData report failures to analytics and Track, then
 * rethrow.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Models.Plan;
using Jalvitor.Udb.Mobile.Core.Models.Plan.Enums;
using Jalvitor.Udb.Mobile.Core.Utilities.Extensions;
using Jalvitor.Udb.Models.Accounts;
using Jalvitor.Udb.Models.AccountAggregation.PFM;
using Jalvitor.Udb.Client.Services;
using BorrowAccountType = Jalvitor.Udb.Models.AccountAggregation.PFM.BorrowAccountType;
using AccountStatus = Jalvitor.Udb.Models.AccountAggregation.PFM.PfmAccountStatus;
using TransactionCategory = Jalvitor.Udb.Models.AccountAggregation.PFM.PfmTransactionCategory;
using Jalvitor.Udb.Mobile.Core.Helpers;

namespace Jalvitor.Udb.Mobile.Core.Utilities.Helpers.Api.Borrowing; 

public partial class PlanBorrowingApiHandler : BaseHelper
{
    /// <summary>
    /// Receives the exception in both catch blocks before it is rethrown.
    /// </summary>
    private readonly IAnalyticService _analyticService;
    public IPlanNetWorthApiHandler PlanNetWorthApiHandlerService { get; }

    /// <summary>
    /// Copied from the existing borrowing accounts response in GetBorrowingTab and placed into the
    /// transactions result by GetTransactions. They stay empty until GetBorrowingTab sets them, and
    /// GetTransactions reads them only when building its result.
    /// </summary>
    private string _serviceChargesFees = string.Empty;
	private string _creditCardPaymentsText = string.Empty;

    /// <summary>
    /// Supplies both the borrow account sets and the net-worth history.
    /// </summary>
    private readonly IPlanNetWorthApiHandler _planNetWorthApiHandler;
    /// <summary>
    /// The PFM service answers the three service-charge queries, and the account service answers
    /// the two credit-card payment queries and the all-status query.
    /// </summary>
    private readonly IUdbPfmService _udbPfmService;
    private readonly IUdbAccountService _udbAccountService;

    public PlanBorrowingApiHandler(IErrorService errorService, IAnalyticService analyticService, IPlanNetWorthApiHandler planNetWorthApiHandler, IUdbPfmService udbPfmService, IUdbAccountService udbAccountService)
        : base(errorService)
    {
        _analyticService = analyticService;
        _planNetWorthApiHandler = planNetWorthApiHandler;
        _udbPfmService = udbPfmService;
        _udbAccountService = udbAccountService;
    }

    /// <summary>
    /// Requests net-worth history through the handler. When isFiltered is set, the call passes
    /// filters with the account numbers and a start 24 months back; otherwise it makes the plain
    /// call with the cancellation token. Unless the interval is three months, every history point
    /// is rebuilt to keep only existing-account liabilities, and on the balance tab a parallel
    /// potential history is built.
    /// </summary>
    private async Task<PfmNetworthResponse> GetAccountHistoricalData(long[] accountIds, BorrowingTabOption tabOption, (List<BorrowAccount> includedBorrowAccounts, List<BorrowAccount> existingBorrowAccounts, List<BorrowAccount> potentialBorrowAccounts, BorrowAccountResponse allLExistingBorrowAccounts, BorrowAccountResponse allPotentialBorrowAccounts) accounts, NetworthInterval networthInterval, CancellationToken cancellationToken, bool isFiltered= false)
    {
        try
        {
            // The account numbers, interval and 24-month start reach the handler only on the
            // filtered call. The interval also decides below whether the reshaping runs.
            var filters = new PfmNetworthFilters
            {
                FullAccountNumbers = accountIds,
                NetworthInterval = networthInterval,
                From = DateTime.Today.AddMonths(-24)
            };

            var historicalData = isFiltered ? await _planNetWorthApiHandler.GetPlanNetworth(filters) : await _planNetWorthApiHandler.GetPlanNetworth(cancellationToken);

            var existingHistoricalLiabilities = new List<PfmNetworth>();
            var potentialHistoricalLiabilities = new List<PfmNetworth>();

            // A three-month interval or a response without history skips the reshaping. History
            // then keeps every account, and PotentialHistory stays as the handler returned it; a
            // null response is returned as null.
            if (filters.NetworthInterval != NetworthInterval.ThreeMonth && historicalData?.History != null)
            {
                foreach (var historicalItem in historicalData.History.ToList())
                {
                    // Each point is rebuilt with only LastUpdt and the filtered borrowings. Any
                    // other liability data on the point is not carried over.
                    var networthResponse = new PfmNetworth
                    {
                        LastUpdt = historicalItem.LastUpdt,
                        Liabilities = new Liabilities
                        {
                            Borrowings = new LiabilityAccounts
                            {
                                Accounts = Array.Empty<LiabilityBorrowAccount>()
                            }
                        }
                    };

                    var existingLiabilityBorrowAccount = new List<LiabilityBorrowAccount>();

                    // A null account array gives a null Length, which is not 0, so it still enters
                    // and is read as empty. An empty array skips both filters, which leaves the
                    // point with no borrowings and no potential point; that gap is filled after
                    // the loop.
                    if (historicalItem.Liabilities?.Borrowings?.Accounts?.Length != 0)
                    {
                        var liabilities = historicalItem.Liabilities?.Borrowings?.Accounts ?? Array.Empty<LiabilityBorrowAccount>();

                        // Potential points are built only on the balance tab and only when
                        // potential accounts exist. A match compares the account number with the
                        // liability's full account number, ignoring case under the current
                        // culture.
                        if (tabOption is BorrowingTabOption.BorrowingBalance && accounts.potentialBorrowAccounts.Count > 0)
                        {
                            // Only the two balances and the full account number are copied for
                            // each matching liability.
                            var potentialLiabilities = (from liability in liabilities
                                let account = accounts.potentialBorrowAccounts.Find(item => string.Equals(item.AccountNumber, liability.FullAccountNumber, StringComparison.CurrentCultureIgnoreCase))
                                where account != null
                                select new LiabilityBorrowAccount
                                {
                                    AccountBalance = liability.AccountBalance,
                                    AvailableBalance = liability.AvailableBalance,
                                    FullAccountNumber = liability.FullAccountNumber,
                                }).ToList();

                            var historicalPotentialLiabilityItem = new PfmNetworth
                            {
                                LastUpdt = historicalItem.LastUpdt,
                                Liabilities = new Liabilities
                                {
                                    Borrowings = new LiabilityAccounts()
                                    {
                                        Accounts = potentialLiabilities.Count > 0 ? potentialLiabilities.ToArray() : Array.Empty<LiabilityBorrowAccount>(),
                                    }
                                }
                            };

                            potentialHistoricalLiabilities.Add(historicalPotentialLiabilityItem);
                        }

                        // Existing liabilities are matched the same way against the existing
                        // accounts, on every tab option.
                        existingLiabilityBorrowAccount = (from liability in liabilities
                            let account = accounts.existingBorrowAccounts.Find(item => string.Equals(item.AccountNumber,
                                liability.FullAccountNumber, StringComparison.CurrentCultureIgnoreCase))
                            where account != null
                            select new LiabilityBorrowAccount
                            {
                                AccountBalance = liability.AccountBalance,
                                AvailableBalance = liability.AvailableBalance,
                                FullAccountNumber = liability.FullAccountNumber,
                            }).ToList();
                    }

                    networthResponse.Liabilities.Borrowings.Accounts = existingLiabilityBorrowAccount.ToArray();
                    existingHistoricalLiabilities.Add(networthResponse);
                }

                // When some points produced no potential point, an empty one is added for each
                // missing LastUpdt so both histories cover the same dates. These are appended
                // after the points built in the loop, so PotentialHistory is then not in history
                // order.
                if (accounts.potentialBorrowAccounts.Count > 0 && potentialHistoricalLiabilities.Count < existingHistoricalLiabilities.Count)
                {
                    foreach (var existingItem in existingHistoricalLiabilities.ToList())
                    {
                        var potentialItem = potentialHistoricalLiabilities.Find(item => item.LastUpdt == existingItem.LastUpdt);

                        if (potentialItem != null)
                        {
                            continue;
                        }

                        // With any other tab option no potential points were built, so the first
                        // missing point throws ArgumentOutOfRangeException whenever potential
                        // accounts exist.
                        switch (tabOption)
                        {
                            case BorrowingTabOption.BorrowingBalance:
                            {
                                var historicalPotentialLiabilityItem = new PfmNetworth
                                {
                                    LastUpdt = existingItem.LastUpdt,
                                    Liabilities = new Liabilities
                                    {
                                        Borrowings = new LiabilityAccounts
                                        {
                                            Accounts = Array.Empty<LiabilityBorrowAccount>()
                                        }
                                    }
                                };
                                potentialHistoricalLiabilities.Add(historicalPotentialLiabilityItem);
                                break;
                            }
                            default:
                                throw new ArgumentOutOfRangeException(nameof(tabOption), tabOption, null);
                        }
                    }
                }

                // Replaces the response's history with the existing-only points, in the order the
                // handler returned them.
                historicalData.History = existingHistoricalLiabilities.ToArray();

                historicalData.PotentialHistory = potentialHistoricalLiabilities.Count > 0 ? potentialHistoricalLiabilities.ToArray() : Array.Empty<PfmNetworth>();
            }

            return historicalData;
        }
        catch (Exception ex)
        {
            // Reported and tracked here, then rethrown, so GetBorrowingTab's catch reports the
            // same failure again.
            _analyticService.ReportException(ex);
            ex.Track();
            throw;
        }
    }

	/// <summary>
	/// Runs up to six remote queries one after another. First come two credit-card payment queries,
	/// only when included credit-card accounts exist, then one all-status query. Last come three
	/// service-charge queries for all, existing and potential posted accounts. Payment counts are
	/// distinct account numbers per set. The accounts part maps every account in the
	/// existing-accounts response to a reference account, ordered by LastUpdt.
	/// </summary>
	private async Task<(List<UdbReferenceAccount> accounts, PfmTransactionsResponse transactions)> GetTransactions((List<BorrowAccount> includedBorrowAccounts, List<BorrowAccount> existingBorrowAccounts, List<BorrowAccount> potentialBorrowAccounts, BorrowAccountResponse allLExistingBorrowAccounts, BorrowAccountResponse allPotentialBorrowAccounts) accounts, CancellationToken cancellationToken)
	{
		// Full account numbers of the included credit cards. Both payment queries use them, and an
		// empty list skips those queries entirely.
		var creditCardAccountIds = accounts.includedBorrowAccounts.Where(x => ( x.AccountType == BorrowAccountType.CreditCard )).Select(x => x.FullAccountNumber).ToList();

	    // Included accounts in the service-charges or charges-and-payments category whose status
	    // is posted.
	    var serviceChargePosted = accounts.includedBorrowAccounts.Where(x => ( ( x.Category == CategoryType.ServiceCharges ) || ( x.Category == CategoryType.ChargesAndPayments ) ) && x.AccountStatus == AccountStatus.Posted).Select(x => x.FullAccountNumber).ToList();

        // Split by membership in the existing and potential lists; an account found in both lands
        // in both splits.
        var existingServiceChargePosted = serviceChargePosted.Where(accountId => accounts.existingBorrowAccounts.Select(x => x.FullAccountNumber).Contains(accountId)).ToList();
        var potentialServiceChargePosted = accounts.potentialBorrowAccounts.Count > 0 ? serviceChargePosted.Where(accountId => accounts.potentialBorrowAccounts.Select(x => x.FullAccountNumber).Contains(accountId)).ToList() : new List<long>();

		// These start empty, so every payment count in the result is zero when no credit cards are
		// included.
		var creditCardPaymentsPending = new List<long>();
		var creditCardPaymentsIn = new List<long>();

		var existingCreditCardPaymentsPending = new List<long>();
		var existingCreditCardPaymentsIn = new List<long>();

		var potentialCreditCardPaymentsPending = new List<long>();
		var potentialCreditCardPaymentsIn = new List<long>();

		if (creditCardAccountIds.Count > 0)
		{
			// Pending-status query limited to the last 15 days, with the card numbers sent
			// comma-joined and hyphens removed. Pending accounts come from its Pending list;
			// incoming ones come from its In list, where a payment counts when its amount is not
			// "0.00" and its adjusted amount is.
			var transWithPaystatusPending = await _udbAccountService
				.GetRepository<PfmTransactionsResponse, PfmTransactionsFilters>(new PfmTransactionsFilters
				{
					From = DateTime.Today.AddDays(-15),
					Items = [
						new PfmTransactionsFilters.PfmTransactionsAccountFilter
						{
							AccountId = string.Join(",", creditCardAccountIds!).Replace("-", string.Empty),
							AccountType = PfmAccountType.CreditCard,
							AccountCategory = AccountCategory.AccountType,
							PaymentStatus = PaymentStatus.Pending,
						}
					]
				}).GetList(cancellationToken: cancellationToken);

			//pending payments and credit
			creditCardPaymentsPending = transWithPaystatusPending
				.PostedTransactions?.Pending?
				.Select(c => c.AccountId)
				.ToList()
				.Distinct()
				.ToList() ?? [];

			//pending payments and debit
			creditCardPaymentsIn = (transWithPaystatusPending.PostedTransactions?.In ?? [])
				.Where(i => i.IsPayment
				&& i.TransactionAmount?.TransactionAmt != "0.00"
				&& i.TransactionAmount?.AdjTransactionAmt == "0.00")
				.Select(c => c.AccountId).ToList()
				.Distinct()
				.ToList();

			//checking existing accounts
			existingCreditCardPaymentsPending = creditCardPaymentsPending.Where(accountId => accounts.existingBorrowAccounts.Select(x => x.FullAccountNumber).Contains(accountId)).ToList();

			// Set from the first query only; it is recomputed after the second query adds more
			// accounts.
			existingCreditCardPaymentsIn = creditCardPaymentsIn.Where(accountId => accounts.existingBorrowAccounts.Select(x => x.FullAccountNumber).Contains(accountId)).ToList();

			//checking potential accounts
			if (accounts.potentialBorrowAccounts.Count > 0)
			{
				potentialCreditCardPaymentsPending = creditCardPaymentsPending.Where(accountId => accounts.potentialBorrowAccounts.Select(x => x.FullAccountNumber).Contains(accountId)).ToList();


				potentialCreditCardPaymentsIn = creditCardPaymentsIn.Where(accountId => accounts.potentialBorrowAccounts.Select(x => x.FullAccountNumber).Contains(accountId)).ToList();

			}

			// Second query for incoming payments, with no date limit, over the same card numbers.
			var transWithPaystatusIn = await _udbAccountService
				.GetRepository<PfmTransactionsResponse, PfmTransactionsFilters>(new PfmTransactionsFilters
				{
					Items = [
						new PfmTransactionsFilters.PfmTransactionsAccountFilter
						{
							AccountId = string.Join(",", creditCardAccountIds!).Replace("-", string.Empty),
							AccountType = PfmAccountType.CreditCard,
							AccountCategory = AccountCategory.AccountType,
							PaymentStatus = PaymentStatus.In,
						}
					]
				}).GetList(cancellationToken: cancellationToken);

			// Adds the accounts from the second query whose adjusted amount, without its sign, is
			// neither "0.00" nor null. Accounts already in the list are skipped, so each account
			// is counted once.
			creditCardPaymentsIn.AddRange(transWithPaystatusIn.PostedTransactions?.In?
				.Where(i => i.IsPayment && i.TransactionAmount?.AdjTransactionAmt?.Replace("-", string.Empty) is not ("0.00" or null))
				.Select(c => c.AccountId).ToList()
				.Distinct()
				.Where(accountId => !creditCardPaymentsIn.Contains(accountId))
				.ToList() ?? []);

			// Recomputed now that creditCardPaymentsIn holds accounts from both queries. The
			// pending lists keep what the first query gave.
			existingCreditCardPaymentsIn = creditCardPaymentsIn.Where(accountId => accounts.existingBorrowAccounts.Select(x => x.FullAccountNumber).Contains(accountId)).ToList();

			if (accounts.potentialBorrowAccounts.Count > 0)
			{
				potentialCreditCardPaymentsIn = creditCardPaymentsIn.Where(accountId => accounts.potentialBorrowAccounts.Select(x => x.FullAccountNumber).Contains(accountId)).ToList();
			}
		}

		// All-status query with no account or date filter. Only its latest transaction date is
		// used, as the result's Last.
		var applicantDetails = await _udbAccountService
			.GetRepository<PfmTransactionsResponse, PfmTransactionsFilters>(new PfmTransactionsFilters
			{
				Items = [
					new PfmTransactionsFilters.PfmTransactionsAccountFilter
					{
						PaymentStatus = PaymentStatus.All
					}
				]
			}).GetList(cancellationToken: cancellationToken);

		// All included service-charge accounts. This feeds ServiceChargesAmount, the Amount of
		// the overall CreditCardPayments block, and ApplicantDetails.
		var transactionsFilters = new PfmTransactionsFilters
		{
			TransactionCategories = [TransactionCategory.Expense, TransactionCategory.Refund],
			Category = "All",
			Items = [
				new PfmTransactionsFilters.PfmTransactionsAccountFilter
				{
					AccountId = string.Join(",", serviceChargePosted),
					AccountType = PfmAccountType.Deposit,
					AccountCategory = AccountCategory.Default
				}
			]
		};

		var transactions = await _udbPfmService
			.GetRepository<PfmTransactionsResponse, PfmTransactionsFilters>(transactionsFilters)
			.GetList(cancellationToken: cancellationToken);

		// Same filter narrowed to the existing service-charge accounts. Its Limits and Pagination,
		// and after filtering its refunds, become the main block of the result.
		var existingTransactionsFilters = new PfmTransactionsFilters
		{
			TransactionCategories = [TransactionCategory.Expense, TransactionCategory.Refund],
			Category = "All",
			Items = [
				new PfmTransactionsFilters.PfmTransactionsAccountFilter
				{
					AccountId = string.Join(",", existingServiceChargePosted),
					AccountType = PfmAccountType.Deposit,
					AccountCategory = AccountCategory.Default
				}
			]
		};

		var existingTransactions = await _udbPfmService
			.GetRepository<PfmTransactionsResponse, PfmTransactionsFilters>(existingTransactionsFilters)
			.GetList(cancellationToken: cancellationToken);

		// Same filter for the potential service-charge accounts. It feeds the potential block and
		// the potential payment amount.
		var potentialTransactionsFilters = new PfmTransactionsFilters
		{
			TransactionCategories = [TransactionCategory.Expense, TransactionCategory.Refund],
			Category = "All",
			Items = [
				new PfmTransactionsFilters.PfmTransactionsAccountFilter
				{
					AccountId = string.Join(",", potentialServiceChargePosted),
					AccountType = PfmAccountType.Deposit,
					AccountCategory = AccountCategory.Default
				}
			]
		};

		var potentialTransactions = await _udbPfmService
			.GetRepository<PfmTransactionsResponse, PfmTransactionsFilters>(potentialTransactionsFilters)
			.GetList(cancellationToken: cancellationToken);

		// These totals are taken before the lists are cut down to refunds below, so they cover
		// expenses and refunds alike. Amounts that don't parse under the current culture count as
		// 0.
		var existingChargesAmount = existingTransactions?.PostedTransactions?.In?.Sum(t => decimal.TryParse(t.TransactionAmount?.TransactionAmt, out decimal amount) ? amount : 0);
		var potentialChargesAmount = potentialTransactions?.PostedTransactions?.In?.Sum(t => decimal.TryParse(t.TransactionAmount?.TransactionAmt, out decimal amount) ? amount : 0);

		// Keeps only refunds in the existing and potential lists. The overall list is not
		// filtered, so ServiceChargesAmount and the Amount of the overall payments block include
		// every expense and refund.
		if (existingTransactions != null && existingTransactions.PostedTransactions != null)
			existingTransactions.PostedTransactions.In = (existingTransactions.PostedTransactions.In ?? Array.Empty<PfmTransaction>()).Where(t => t.CategoryCode == TransactionCategory.Refund).ToArray();

		if (potentialTransactions != null && potentialTransactions.PostedTransactions != null)
			potentialTransactions.PostedTransactions.In = (potentialTransactions.PostedTransactions.In ?? Array.Empty<PfmTransaction>()).Where(t => t.CategoryCode == TransactionCategory.Refund).ToArray();

		// Each payment block pairs a count of distinct card accounts with the matching
		// service-charge sum as its Amount. Pending lists are always empty and PendingAmount is
		// always 0. First and ApplicantDetails come from the overall service-charge query,
		// ApplicantDetails from its first transaction, and Last comes from the all-status query.
		// CreditCardPaymentsText is filled only when at least one account has incoming payments.
		return (accounts: accounts.allLExistingBorrowAccounts.Accounts.Select(i => new UdbReferenceAccount
		{
			FullAccountNumber = i.FullAccountNumber,
			AccountLiability = new AccountLiability
			{
				AccountBalance = i.AccountBalance,
				AvailableBalance = i.AvailableBalance
			},
			AccountCategory = AccountCategory.AccountType,
			AccountDescription = i.AccountDescription,
			AccountId = i.AccountId,
			AccountNumber = i.AccountNumber,
			AccountStatus = i.AccountState.ToAccountStatus(),
			AccountType = i.AccountType.ToPfmAccountType(),
			Applicants = i.Applicants,
			CategoryType = i.CategoryType.ToCategoryType(),
			CloseDate = i.DateClosed,
			OpenDate = i.DateOpened,
			LastUpdt = i.LastUpdt,
			LoanLineOfCredit = new LoanLineOfCredit
			{
				RateType = i.FinancialDetails.RateType,
				FhlPostedRates = i.FinancialDetails.FhlPostedRates,
				IntRate = i.FinancialDetails.IntRate,
				OriginalPayment = i.FinancialDetails.OriginalPayment,
				OriginalTerm = i.FinancialDetails.OriginalTerm,
				PendingPayments = i.FinancialDetails.PendingPayments,
				PriorYearInterest = i.FinancialDetails.PriorYearInterest,
				RemainingTerm = i.FinancialDetails.RemainingTerm,
				YTDInterestPaid = i.FinancialDetails.YTDInterestPaid,
				YTDPrincipalPaid = i.FinancialDetails.YTDPrincipalPaid,
				Yield = i.FinancialDetails.Yield,
			},
			ListAccount = i.ListAccount,
			OpenClosePositions = i.OpenAndClosePosition.Select(position => new OpenClosePosition
			{
				Date = position.Date,
				EndingBalance = position.EndingBalance,
				Sign = position.Sign,
				StartingBalance = position.StartingBalance,
				State = position.State
			}).ToArray(),
			OpenCloseRates = i.OpenAndCloseRate.Select(rate => new OpenCloseRate
			{
				Date = rate.Date,
				Interest = rate.Interest,
				Sign = rate.Sign,
				State = rate.State
			}).ToArray(),
			PayOff = new PayOff
			{
				AsOfDate = i.PayOff?.AsOfDate ?? null,
				PayoffAmount = i.PayOff?.PayoffAmount ?? null
			}

		}).OrderBy(x => x.LastUpdt).ToList()
			, transactions: new PfmTransactionsResponse
			{
				Limits = existingTransactions!.Limits,
				Pagination = existingTransactions.Pagination,
				PostedTransactions = new PostedTransactions
				{
					In = existingTransactions.PostedTransactions?.In ?? [],
					Pending = Array.Empty<PfmTransaction>(),
					ServiceChargesAmount = transactions?.PostedTransactions?.In?.Sum(t => decimal.TryParse(t.TransactionAmount?.TransactionAmt, out decimal amount) ? amount : 0)
				},
				First = transactions?.FirstDate,
				Last = applicantDetails?.PostedTransactions?.In?.Max(t => t.Date),
                PotentialPostedTransactions = new PostedTransactions
				{
					In = potentialTransactions?.PostedTransactions?.In ?? [],
					Pending = Array.Empty<PfmTransaction>(),
					ServiceChargesAmount = potentialTransactions?.PostedTransactions?.In?.Sum(t => decimal.TryParse(t.TransactionAmount?.TransactionAmt, out decimal amount) ? amount : 0)
				},
				CreditCardPayments = new CreditCardPayments
				{
					Count = creditCardPaymentsIn.Count,
                    Amount = transactions?.PostedTransactions?.In?.Sum(t => decimal.TryParse(t.TransactionAmount?.TransactionAmt, out decimal amount) ? amount : 0),
                    PendingCount = creditCardPaymentsPending.Count,
					PendingAmount = 0
				},
				ExistingCreditCardPayments = new CreditCardPayments
				{
					Count = existingCreditCardPaymentsIn.Count,
					Amount = existingChargesAmount,
					PendingCount = existingCreditCardPaymentsPending.Count,
					PendingAmount = 0
				},
				PotentialCreditCardPayments = new CreditCardPayments
				{
					Count = potentialCreditCardPaymentsIn.Count,
					Amount = potentialChargesAmount,
					PendingCount = potentialCreditCardPaymentsPending.Count,
					PendingAmount = 0
				},
				ServiceChargesFees = _serviceChargesFees,
				ApplicantDetails = new ApplicantDetail
				{
					AccountNumber = transactions?.PostedTransactions?.In?.FirstOrDefault()?.AccountNumber!,
					FirstName = transactions?.PostedTransactions?.In?.FirstOrDefault()?.FirstName!,
					FullName = transactions?.PostedTransactions?.In?.FirstOrDefault()?.FullName!,
					LastName = transactions?.PostedTransactions?.In?.FirstOrDefault()?.LastName!,
					MiddleName = transactions?.PostedTransactions?.In?.FirstOrDefault()?.MiddleName!,
				},
				CreditCardPaymentsText = creditCardPaymentsIn.Count > 0 ? _creditCardPaymentsText : string.Empty
			});
	}

     /// <summary>
     /// Awaits the accounts first because both later tasks need them. It then starts the
     /// transactions and history tasks together and waits for both before building the response.
     /// </summary>
     public async Task<BorrowingResponse> GetBorrowingTab(CancellationToken cancellationToken)
     {
         try
         {
             var accounts = await _planNetWorthApiHandler.GetBorrowAccounts(cancellationToken);

             // These must be stored before GetTransactions starts, because it copies both fields
             // into its result.
             _serviceChargesFees = accounts.allExistingBorrowingAccounts?.ServiceChargesFees ?? string.Empty;
             _creditCardPaymentsText = accounts.allExistingBorrowingAccounts?.CreditCardPaymentText ?? string.Empty;

             // The interval comes from GetNetworthInterval for TabBorrow's selected index.
             var networthInterval = GetNetworthInterval(TabBorrow.SelectedIndex);

             var transactionsTask = GetTransactions(accounts, cancellationToken);
             // History is requested for the distinct included account numbers, always with the
             // balance tab option. isFiltered stays false, so the handler's plain call with the
             // cancellation token is used.
             var borrowHistoricalTask = GetAccountHistoricalData(accounts.includedBorrowAccounts.Select(i => i.FullAccountNumber).Distinct().ToArray(), BorrowingTabOption.BorrowingBalance, accounts, networthInterval, cancellationToken);

             // If either task fails, awaiting WhenAll throws its first exception. Otherwise both
             // tasks have completed, so reading Result below does not block.
             await Task.WhenAll(transactionsTask, borrowHistoricalTask);

             var (tranAccounts, transactions) = transactionsTask.Result;
             var borrowHistorical = borrowHistoricalTask.Result;

             return new BorrowingResponse
             {
                 Accounts = tranAccounts,
                 BorrowHistorical = borrowHistorical,
                 Transactions = transactions
             };
         }
         catch (Exception exception)
         {
             // A failure from GetAccountHistoricalData was already reported once inside it and is
             // reported here again.
             _analyticService.ReportException(exception);
             exception.Track();
             throw;
         }
     }
}
