/*
 * Loads spending data for the plan page: account lists for the spending filters, month totals with
 * a top-four category breakdown, and transaction lists over date ranges. Each transaction query
 * builds a PfmSpendingTransactionsFilters with a date range and sends it to the PFM service.
 * Accounts picked as numeric ids are first turned into account connection ids through the account
 * service. GetPlanSpendingOverviewData is the hub: several public methods delegate to it with
 * fixed or caller-chosen filters, and it passes the returned transactions to a private step that
 * sums spending per category.
 */
using System;

using System.Collections.Generic;

using System.Linq;

using System.Threading;

using System.Net.Http;

using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Models;
using Jalvitor.Udb.Mobile.Core.Models.Plan;
using Jalvitor.Udb.Mobile.Core.Models.Plan.Spending;
using System.Threading;
using Jalvitor.Udb.Models.Accounts;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;

using Jalvitor.Udb.Models.AccountAggregation.PFM;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Client.Services;
using Account = Jalvitor.Udb.Models.Accounts.Account;


namespace Jalvitor.Udb.Mobile.Core.Utilities.Helpers.Api
{
    public sealed partial class PlanSpendingApiHandler : PlanApiHandler, IPlanSpendingApiHandler
    {
        private readonly IAnalyticService _analyticService;
        /// <summary>
        /// Serves every spending-transaction query in this class.
        /// </summary>
        private readonly IUdbPfmService _udbPfmService;
        /// <summary>
        /// Supplies the account lists; GetAllAccountAsync is also used to map numeric account ids
        /// to connection ids for the filters.
        /// </summary>
        private readonly IUdbAccountService _udbAccountService;

        private PlanSpendingResponse _planSpendingResponseModel;

        /// <summary>
        /// Retrieve Spending filter values for accounts, transactions and etc.
        /// </summary>
        public async Task<SpendingAccountsResponse> GetSpendingAccountsAsync(CancellationToken cancellationToken)
        {
            SpendingAccountsResponse spendingAccountsResponse = default;

            // The three lists are fetched one after another, each awaited before the next request
            // starts.
            var bankAccountServiceResult = await _udbAccountService.GetBankAccountAsync();
            var borrowAccountServiceResult = await _udbAccountService.GetBorrowAccountAsync();
            var investAccountServiceResult = await _udbAccountService.GetInvestAccountAsync();

            // Closed and deceased accounts are dropped from all three lists, but only bank
            // accounts are also checked for IsExternal, so external borrow and invest accounts
            // stay in.
            spendingAccountsResponse = new SpendingAccountsResponse()
            {
                BankAccounts = (bankAccountServiceResult.Accounts)
                                .Where(x => x.IsExternal == false)
                                .Where(acc => !acc.AccountStatus.Equals(AccountStatusConstant.Closed) && !acc.AccountStatus.Equals(AccountStatusConstant.Deceased))
                                .Select(account => account.ToTransactionCriteriaAccount())
                                .ToList(),
                BorrowAccounts = (borrowAccountServiceResult.Accounts)
                                 .Where(acc => !acc.AccountStatus.Equals(AccountStatusConstant.Closed) && !acc.AccountStatus.Equals(AccountStatusConstant.Deceased))
                                 .Select(account => account.ToTransactionCriteriaAccount())
                                 .ToList(),
                InvestAccounts = (investAccountServiceResult.Accounts)
                .Where(acc => !acc.AccountStatus.Equals(AccountStatusConstant.Closed) && !acc.AccountStatus.Equals(AccountStatusConstant.Deceased))
                .Select(account => account.ToTransactionCriteriaAccount())
                .ToList()
            };


            return spendingAccountsResponse;
        }

        /// <summary>
        /// For spending filter in Plan page. Categories spending is on a per month basis - so either prev or current month.
        /// </summary>
        public async Task<PlanSpendingResponse> GetPlanSpendingOverviewData(CancellationToken cancellationToken, List<FilterCategory> selectedCategories = default, List<long> selectedAccounts = default, FilterTimePeriod selectedTimePeriod = default)
        {
            PlanSpendingResponse planSpendingResponse = new PlanSpendingResponse();

            // Local time, so the month boundaries below follow the device clock.
            var now = DateTime.Now;
            var pastOneMonthSpendFilters = new PfmSpendingTransactionsFilters();
            var currentMonthSpendFilters = new PfmSpendingTransactionsFilters();

            // Covers the whole previous calendar month, e.g. on 15 March the range is 1 February
            // 00:00 to 1 March 00:00; in January, AddMonths rolls back to 1 December of the prior
            // year.
            pastOneMonthSpendFilters.Filters.Date = new PfmDateFilterModel()
            {
                Start = new DateTime(now.Year, now.Month, 1).AddMonths(-1),
                End = new DateTime(now.Year, now.Month, 1),
            };
            pastOneMonthSpendFilters.Filters.SortField.IsDescending = true;
            pastOneMonthSpendFilters.Filters.SortField.Field = "Date";


            currentMonthSpendFilters.Filters.Date = new PfmDateFilterModel()
            {
                Start = now.GetFirstDayOfCurrentMonth(),
                End = now.GetLastDayOfCurrentMonth(),
            };
            currentMonthSpendFilters.Filters.SortField.IsDescending = true;
            currentMonthSpendFilters.Filters.SortField.Field = "Date";

            // With nothing picked, or with value 17 as the first entry, no category filter is set
            // and any later entries are ignored; otherwise each filter gets its own copy of the
            // category values.
            if (selectedCategories == null || selectedCategories.Count == 0 || selectedCategories[0].Value == 17)
            {
                pastOneMonthSpendFilters.Filters.Categories = default;
                currentMonthSpendFilters.Filters.Categories = default;
            }
            else
            {
                pastOneMonthSpendFilters.Filters.Categories = selectedCategories.Select(x => x.Value).ToList();
                currentMonthSpendFilters.Filters.Categories = selectedCategories.Select(x => x.Value).ToList();
            }

            // An empty selection, or 0 as the first id, means all accounts: every account with a
            // connection id is used.
            if (selectedAccounts == null || selectedAccounts.Count == 0 || selectedAccounts[0] == 0)
            {
                var allAcctServiceResult = await _udbAccountService.GetAllAccountAsync();

       
                List<string> filterAccountIds = new List<string>();
                foreach (Account account in allAcctServiceResult.Accounts)
                {
                    if (!string.IsNullOrEmpty(account.AccountConnectionId))
                        filterAccountIds.Add(account.AccountConnectionId);
                }
                // Both filter sets hold the same list instance, so changing one list changes the
                // other.
                pastOneMonthSpendFilters.Filters.AccountIds = filterAccountIds;
                currentMonthSpendFilters.Filters.AccountIds = filterAccountIds;
            }
            else
            {
                var allAcctServiceResult = await _udbAccountService.GetAllAccountAsync();

                List<string> selectedAccountIds = new List<string>();
                foreach (long selectedAccount in selectedAccounts)
                {
                    // Ids that match no account, or match one without a connection id, are
                    // skipped, so a non-empty selection can still produce an empty id list.
                    var account = allAcctServiceResult.Accounts.FirstOrDefault(x => x.Id == selectedAccount);
                    if (account != null && !string.IsNullOrEmpty(account.AccountConnectionId))
                        selectedAccountIds.Add(account.AccountConnectionId);
                }
                pastOneMonthSpendFilters.Filters.AccountIds = selectedAccountIds;
                currentMonthSpendFilters.Filters.AccountIds = selectedAccountIds;
            }

            Task<PfmSpendingTransactionsResponse> currentMonthSpendTransTask;
            Task<PfmSpendingTransactionsResponse> prevMonthSpendTransTask;
            Exception prevMonthException = null;
            PfmSpendingTransactionsResponse prevMonthSpendTransResult = null;
            PfmSpendingTransactionsResponse currentMonthSpendTransResult = null;

            // A null period or "Last_Month" queries only the previous month, "This_Month" only the
            // current month, and any other value queries both.
            if (selectedTimePeriod == null || selectedTimePeriod.Value == "Last_Month")
            {
                // The variables named currentMonth* carry the previous-month query and result, and
                // those named prevMonth* carry the current-month ones.
                currentMonthSpendTransTask = _udbPfmService.GetPfmSpendingTransactionsAsync(pastOneMonthSpendFilters);

                await currentMonthSpendTransTask;

                if (currentMonthSpendTransTask.IsCompleted)
                    currentMonthSpendTransResult = currentMonthSpendTransTask.Result;

            }
            else if (selectedTimePeriod.Value == "This_Month")
            {
                // A failure here is stored rather than thrown, so the method still returns a
                // response, with a null month-to-date total.
                prevMonthSpendTransTask = _udbPfmService.GetPfmSpendingTransactionsAsync(currentMonthSpendFilters);

                try
                {
                    await prevMonthSpendTransTask;
                }
                catch (Exception ex)
                {
                    prevMonthException = ex;
                }

                if (prevMonthSpendTransTask.IsCompletedSuccessfully) prevMonthSpendTransResult = prevMonthSpendTransTask.Result;
            }
            else
            {
                currentMonthSpendTransTask = _udbPfmService.GetPfmSpendingTransactionsAsync(pastOneMonthSpendFilters);
                prevMonthSpendTransTask = _udbPfmService.GetPfmSpendingTransactionsAsync(currentMonthSpendFilters);

                // Both queries run at the same time; if either fails, the await rethrows and the
                // method exits without a response.
                await Task.WhenAll(currentMonthSpendTransTask, prevMonthSpendTransTask);

                if (prevMonthSpendTransTask.IsCompleted) prevMonthSpendTransResult = prevMonthSpendTransTask.Result;
                if (currentMonthSpendTransTask.IsCompleted) currentMonthSpendTransResult = currentMonthSpendTransTask.Result;
            }


            // The month-to-date total comes from the current-month query and the previous-month
            // total from the previous-month query; each stays null when its query was not run.
            planSpendingResponse.TotalMonthToDate = prevMonthSpendTransResult?.Total.Amount;
            planSpendingResponse.TotalPreviousMonth = currentMonthSpendTransResult?.Total.Amount;
            planSpendingResponse.ReferenceAccount = currentMonthSpendTransResult?.ReferenceAccounts.Select(x => x.DisplayName).FirstOrDefault();
            // The previous-month result feeds the category breakdown only if a current-month
            // failure was also recorded; otherwise the current-month result is used when present.
            if (prevMonthException != null && currentMonthSpendTransResult != null)
            {
                var distinctCategoryModel = TransactionsByPfmCategory(currentMonthSpendTransResult.Transactions);
                if (distinctCategoryModel != null)
                {
                    planSpendingResponse.SpentByCategories = new System.Collections.ObjectModel.ObservableCollection<SpentByCategoryModel>(distinctCategoryModel.Take(4));
                }
            }
            else if (prevMonthSpendTransResult != null)
            {
                var distinctCategoryModel = TransactionsByPfmCategory(prevMonthSpendTransResult.Transactions);
                if (distinctCategoryModel != null)
                {
                    // The list is already sorted by amount in descending order, so Take(4) keeps
                    // the four largest categories.
                    planSpendingResponse.SpentByCategories = new System.Collections.ObjectModel.ObservableCollection<SpentByCategoryModel>(distinctCategoryModel.Take(4));
                }
            }
            return planSpendingResponse;
        }

        public Task<SpendingAccountsResponse> GetAllSpendingAccounts(CancellationToken cancellationToken = default) => GetSpendingAccountsAsync(cancellationToken);

        /// <summary>
        /// Starts at midnight 60 days back, e.g. at 14:30 on 10 May the range runs from 11 March
        /// 00:00 to the moment of the call.
        /// </summary>
        public Task<PfmSpendingTransactionsResponse> GetSpendingLast60DaysAsync(CancellationToken cancellationToken = default)
            => GetSpendingSinceAsync(DateTime.Now.Date.AddDays(-60), cancellationToken);

        /// <summary>
        /// Sets no category or account filter, so the service's defaults for those apply; only this
        /// query passes the cancellation token to the service.
        /// </summary>
        public Task<PfmSpendingTransactionsResponse> GetSpendingSinceAsync(DateTime start, CancellationToken cancellationToken = default)
        {
            var filters = new PfmSpendingTransactionsFilters();
            filters.Filters.Date = new PfmDateFilterModel() { Start = start, End = DateTime.Now };
            filters.Filters.SortField.IsDescending = true;
            filters.Filters.SortField.Field = "Date";
            return _udbPfmService.GetPfmSpendingTransactionsAsync(filters, cancellationToken);
        }

        /// <summary>
        /// Uses the "This_Month" path with every account and category, so only the current-month
        /// query runs and its failures are caught.
        /// </summary>
        public Task<PlanSpendingResponse> LoadPlanSpendingAsync(CancellationToken cancellationToken = default)
            => GetPlanSpendingOverviewData(cancellationToken, selectedTimePeriod: new FilterTimePeriod { Value = "This_Month" });

        /// <summary>
        /// Nothing is fetched until the returned delegate runs, and each call sends new queries;
        /// the lists are captured by reference, so changes made to them before a call take effect
        /// in that call.
        /// </summary>
        public Func<Task<PlanSpendingResponse>> GetPlanSpendingDataAsync(List<FilterCategory> selectedCategories = null, List<long> selectedAccounts = null, FilterTimePeriod selectedTimePeriod = null, CancellationToken cancellationToken = default)
            => () => GetPlanSpendingOverviewData(cancellationToken, selectedCategories, selectedAccounts, selectedTimePeriod);

        /// <summary>
        /// The spending transactions of the chart's period (the period chosen, else the last 60 days), of the categories
        /// and the accounts picked (the accounts by their connection ids, as the overview sends them).
        /// </summary>
        public async Task<(PfmSpendingTransactionsResponse, List<string>)> GetTransactionsAsync(PlanSpendingResponse planSpendingResponse, PfmCategoriesResponse categoriesResponse, List<FilterCategory> selectedCategories = null, List<long> selectedAccounts = null, FilterTimePeriod selectedTimePeriod = null, CancellationToken cancellationToken = default)
        {
            var filters = new PfmSpendingTransactionsFilters();
            filters.Filters.Date = new PfmDateFilterModel() { Start = SpendingHelper.PeriodStart, End = DateTime.Now };
            // No category filter is set when the selection is null, but an empty selection still
            // sends an empty list.
            filters.Filters.Categories = selectedCategories?.Select(x => x.Value).ToList();
            // Connection ids come only from selected accounts that exist and have one; with no
            // accounts picked, the account filter keeps its default.
            if (selectedAccounts?.Count > 0)
                filters.Filters.AccountIds = (await _udbAccountService.GetAllAccountAsync()).Accounts.Where(x => selectedAccounts.Contains(x.Id) && !string.IsNullOrEmpty(x.AccountConnectionId)).Select(x => x.AccountConnectionId).ToList();
            // The second item is null when no overview response is given.
            return (await _udbPfmService.GetPfmSpendingTransactionsAsync(filters, cancellationToken), planSpendingResponse?.AllAccounts);
        }

        public async Task<Jalvitor.Elrilia.Mobile.Core.Models.Cache.PlanSpendingResponseDataModel> GetSpendingAsync(string periodKey, CancellationToken cancellationToken = default)
        {
            var planSpending = await GetPlanSpendingOverviewData(cancellationToken, selectedTimePeriod: new FilterTimePeriod { Value = "This_Month" });
            // A null month-to-date total is stored as 0 in Values.
            return new Jalvitor.Elrilia.Mobile.Core.Models.Cache.PlanSpendingResponseDataModel { Model = planSpending, Values = new List<decimal> { planSpending.TotalMonthToDate ?? 0m } };
        }

        #region Private Methods

        private List<SpentByCategoryModel> TransactionsByPfmCategory(IEnumerable<PfmSpendingTransaction> pfmSpendingTransactions)
        {
            if (pfmSpendingTransactions == null) return null;
            // Returns null for null or empty input, so callers leave SpentByCategories unset.
            if (!pfmSpendingTransactions.Any()) return null;
            // Only the first transaction decides an early null return; later items without a
            // PfmCategory are dropped before filtering and grouping.
            if (pfmSpendingTransactions.First().PfmCategory is null) return null;
            pfmSpendingTransactions = pfmSpendingTransactions.Where(t => t.PfmCategory != null);
            // Enrolled users see every category; all others have the indulgence categories
            // removed, matched by name containing one constant or equal to another.
            var EnrolledonIndulogence = _applicationAnalyticHelper.IsEnrolled<IndulgenceEnrollmentUtility>();
            IEnumerable<PfmSpendingTransaction> spendingData = new List<PfmSpendingTransaction>();

            if (EnrolledonIndulogence)
            {
                spendingData = pfmSpendingTransactions;
            }
            else
            {
                spendingData = pfmSpendingTransactions.Where(t => !t.PfmCategory.Name.Contains(Constants.IndulgenceSpendCategoryText) && t.PfmCategory.Name != Constants.IndulgenceSpendCategoryText1);
            }

            // Groups by name, colour, icon and income flag together, so two entries with the same
            // name but different colours stay separate; each group's sum is turned into a currency
            // string, and a missing colour becomes black.
            List<SpentByCategoryModel> sumGroupedByPfmCategory = spendingData
            .GroupBy(t => new { t.PfmCategory.Name, t.PfmCategory.HexColor, t.PfmCategory.IconName, t.PfmCategory.IsIncome })
            .Select(group => new SpentByCategoryModel
            {
                Amount = group.Sum(t => t.Amount.Amount).ParseToReadableCurrency(true),
                PfmCategory = group.Key.Name,
                PfmCategoryColor = (string.IsNullOrEmpty(group.Key.HexColor) ? "#000000" : group.Key.HexColor),
                PfmCategoryIcon = group.Key.IconName,
                PfmCategoryComment = group.Key.IsIncome ? "Income" : null,
                IsIncome = group.Key.IsIncome
            })
            .ToList();

            // Orders the groups by amount, largest first, after parsing the formatted strings back
            // to decimals, e.g. sums of 120.50 and 300 end up ordered 300 then 120.50.
            sumGroupedByPfmCategory.Sort((h1, h2) => h2.Amount.ConvertStringCurrencyToDecimal().CompareTo(h1.Amount.ConvertStringCurrencyToDecimal()));

            // If filtering removed everything, null is returned instead of an empty list.
            if (sumGroupedByPfmCategory.Count == 0) return null;
            return sumGroupedByPfmCategory;
        }

        #endregion
    }

}
