/*
 * Turns account-service and personal-finance (PFM) service calls into the plan models used for
 * planning. GetAllAccounts reads every account family for a request, keeps only active accounts
 * (registered ones for external-bank bank requests), splits each family into debit and credit
 * lists, and stamps each entry with reference-account IDs. GetPfmTransactionsAsync takes
 * debit/credit families of the same shape from a PlanNetWorthResponse, collects their reference
 * IDs and asks the PFM service for transactions per interval. AllAccountDetails stores the raw
 * account response in a field that AllAccountResponse exposes. Four of the six methods catch any
 * exception and report it to the analytics service; those that return a value then return null, or
 * a pair of nulls.
 */
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Jalvitor.Udb.Client.Services;
using Jalvitor.Udb.Mobile.Core.Models;
using System.Linq;
using System.Threading;
using Jalvitor.Udb.Mobile.Core.Models.Plan;
using Jalvitor.Udb.Models.Accounts;
using Jalvitor.Udb.Models.IXDEZO;
using IXDEZO = Jalvitor.Udb.Models.IXDEZO;
using BorrowAccountStatus = Jalvitor.Udb.Models.Accounts.BorrowAccountStatus;
using BaseAccountStatus = Jalvitor.Udb.Models.Enums.ClearingAccountStatus;
using Jalvitor.Udb.Models.AccountAggregation.PFM;

namespace Jalvitor.Udb.Mobile.Core.Utilities.Helpers.Api
{
    public partial class PlanApiHandler : HomeApiHandler, IPlanApiHandler
    {
        #region Private

        #region Services

        /// <summary>
        /// Receives every exception caught below, and it is the only record of the failure, because
        /// the catching methods return null or stay silent instead of rethrowing.
        /// </summary>
        private readonly IAnalyticService _analyticService;
        /// <summary>
        /// Source of the category list returned by GetPfmCategoriesAsync.
        /// </summary>
        private readonly IUdbAccountAggregationService _udbAccountAggregationService;
        /// <summary>
        /// Serves both transaction queries: a date-range query in GetNetWorthTransactionsAsync and
        /// a per-account, per-interval query in GetPfmTransactionsAsync.
        /// </summary>
        private readonly IUdbPfmService _udbPfmService;
        private PlanNetWorthResponse _planNetWorthResponse;
        #endregion

        #endregion
        /// <summary>
        /// Write-only property with no getter, so the stored response can only be read from inside
        /// the class.
        /// </summary>
        public PlanNetWorthResponse PlanNetWorthResponseModel { set { _planNetWorthResponse = value; } }
        /// <summary>
        /// Holds the last successful result of AllAccountDetails; a failed call leaves the earlier
        /// value in place.
        /// </summary>
        Jalvitor.Udb.Models.Accounts.AllAccountResponse _allAccountResponse;
        public Jalvitor.Udb.Models.Accounts.AllAccountResponse AllAccountResponse { get => _allAccountResponse; set { _allAccountResponse = value; } }

        /// <summary>
        /// Returns the service's category result as it is, since wrapping it in Task.FromResult and
        /// awaiting again changes nothing. Any exception, including cancellation through the token,
        /// is tracked and turned into null, so null means failure or a null service result, never
        /// an empty list.
        /// </summary>
        public async Task<Jalvitor.Udb.Models.AccountAggregation.PFM.PfmCategoriesResponse> GetPfmCategoriesAsync(CancellationToken cancellationToken)
        {
            try
            {
                return await Task.FromResult(await _udbAccountAggregationService.GetCategories(cancellationToken));
            }
            catch (Exception e)
            {
                _analyticService.TrackException(e);
                return null;
            }
        }

        #region Account


        /// <summary>
        /// Wraps the net-worth data in a cache model whose AccountAggregation.HasAccountDetail is
        /// true only when SpendingMonthTotal is set. A null result passes through as null, and
        /// exceptions are not caught here but reach the caller.
        /// </summary>
        public async Task<Jalvitor.Elrilia.Mobile.Core.Models.Cache.PlanNetWorthResponseDataModel> GetPlanningAllDataAsync(string periodKey, CancellationToken cancellationToken = default)
        {
            // GetPlanNetWorthDataAsync returns a delegate: the trailing () calls it, and the await
            // applies to what that call returns.
            var planNetWorth = await GetPlanNetWorthDataAsync(cancellationToken)();
            return planNetWorth == null ? null : new Jalvitor.Elrilia.Mobile.Core.Models.Cache.PlanNetWorthResponseDataModel
            {
                Model = planNetWorth,
                AccountAggregation = new AccountAggregation { HasAccountDetail = planNetWorth.SpendingMonthTotal != null }
            };
        }

        /// <summary>
        /// Lists PFM transactions for a window that ends at dateTimeTo, or today when it is null,
        /// and reaches back the number of days NetWorthTransactionsResult.DaysOf gives for the
        /// interval. IsSuccess is false, with a null Model, only when the service returns null. A
        /// null Transactions list still counts as a success with an empty list, and no exception is
        /// caught here.
        /// </summary>
        public async Task<NetWorthTransactionsResult> GetNetWorthTransactionsAsync(DateTime? dateTimeTo = null, NetworthInterval networthInterval = NetworthInterval.Daily, CancellationToken cancellationToken = default)
        {
            // DateTime.Today is local midnight, so with the default both bounds below fall on
            // midnights.
            var end = dateTimeTo ?? DateTime.Today;
            // StartDate goes back DaysOf(interval) days, cast to int, and EndDate is one day past
            // end so the whole end day lies inside the window. With DaysOf giving 7 and end at
            // midnight of day D, the filter runs from midnight of D−7 to midnight of D+1.
            var response = await _udbPfmService.GetTransactions(new PfmTransactionsFilters { StartDate = end.AddDays(-(int)NetWorthTransactionsResult.DaysOf(networthInterval)), EndDate = end.AddDays(1) }, cancellationToken);
            // Each transaction becomes a title from OriginalDescription and a detail of its date
            // followed by CurrencyHelper's amount text. In the MM/dd/yyyy format the slashes are
            // the current culture's date separator, so a culture that uses dots shows dots.
            return new NetWorthTransactionsResult
            {
                IsSuccess = response != null,
                Model = response == null ? null : new PlanNetWorthResponse
                {
                    TransactionInformation = (response.Transactions ?? Enumerable.Empty<PfmTransaction>()).Select(t => new TransactionInformationModel { Title = t.OriginalDescription, Detail = $"{t.Date:MM/dd/yyyy} {CurrencyHelper.GenerateCurrencyString(t.Amount)}" }).ToList()
                }
            };
        }

        /// <summary>
        /// Converts every account family for the request into debit and credit lists of
        /// IXDEZO.Account entries, each with an account number, a reference-account ID, a parent
        /// plan-account ID and a ConnectedUser tag. A null service response gives an empty
        /// PlanAccountsResponse, while any exception gives null. A family whose source list is null
        /// is left unset rather than given empty lists.
        /// </summary>
        public async Task<PlanAccountsResponse> GetAllAccounts(Jalvitor.Udb.Models.Accounts.AllAccountRequest allAccountRequest,
            CancellationToken cancellationToken)
        {
            try
            {
                // The external-bank fetch below is started through a discard and not awaited, so
                // it runs alongside the rest of this method and its outcome is not seen here. It
                // starts only when external banks were not requested and Type is empty.
                var apiResponse = await _udbAccountService.GetAllAccounts(allAccountRequest, cancellationToken);

                // to call only for the first instance for assets and liabilities call

                if (!allAccountRequest.IsExternalBankRequired && string.IsNullOrEmpty(allAccountRequest.Type))
                    _ = this.FetchExternalBankAccount(cancellationToken); // fetch Ext bank acc if allAccountRequest.IsExternalBankRequired = false

                // Created before the null check, so a null service response still yields an empty
                // object rather than null.
                PlanAccountsResponse planAccountsResponse = new PlanAccountsResponse();


                if (apiResponse is not null)
                {
                    // BankAccountsResponse itself is dereferenced without a check; if it is null,
                    // the exception is caught below and the whole call returns null. The same
                    // holds for the borrow and invest sub-responses.
                    if (apiResponse.BankAccountsResponse.BankAccounts is not null)
                    {
                        // External-bank requests keep only Registered accounts and all other
                        // requests only Active ones, so an Active account is dropped when
                        // IsExternalBankRequired is true.
                        var bankAccounts = apiResponse.BankAccountsResponse.BankAccounts
                            .Where(x => allAccountRequest.IsExternalBankRequired ? x.AccountStatusId == BankAccountStatus.Registered : x.AccountStatusId == BankAccountStatus.Active).ToList();
                        // With no Type in the request, the parent reference falls back to the
                        // external bank type. The account's own ReferenceAccountId is always
                        // looked up under the Jalvitor bank type, whatever Type holds.
                        string type = string.IsNullOrEmpty(allAccountRequest.Type) ? PfmAccountTypes.ExternalBank : allAccountRequest.Type;
                        // DebitCredit picks the side. Every bank entry on either side gets the
                        // same reference ID and the same parent ID, and ConnectedUser is
                        // ExternalBank on both sides.
                        planAccountsResponse.BankAccounts = new IXDEZO.Accounts()
                        {
                            Debit = bankAccounts.Where(x =>
                                    x.DebitCredit == BankAccountDebitCredit.Debit)
                                .Select(x => new IXDEZO.Account() { AccountNumber = x.AccountNumber,
                                    ReferenceAccountId = UdbReferenceAccount.GetByTypeSubType(PfmAccountTypes.JalvitorBank, PlanAccountTypes.BankAccount).ReferenceAccountId, ParentPlanAccountId = UdbReferenceAccount.GetByTypeSubType(type, PlanAccountTypes.BankAccount).ReferenceAccountId, ConnectedUser = PfmAccountTypes.ExternalBank
                                    })
                                .ToList(),

                            Credit = bankAccounts.Where(x =>
                                    x.DebitCredit == BankAccountDebitCredit.Credit)
                                .Select(x => new IXDEZO.Account() { AccountNumber = x.AccountNumber, ReferenceAccountId = UdbReferenceAccount.GetByTypeSubType(PfmAccountTypes.JalvitorBank, PlanAccountTypes.BankAccount).ReferenceAccountId, ParentPlanAccountId = UdbReferenceAccount.GetByTypeSubType(type, PlanAccountTypes.BankAccount).ReferenceAccountId, ConnectedUser = PfmAccountTypes.ExternalBank })
                                .ToList()
                        };
                    }

                    // Only Active borrow accounts are kept.
                    if(apiResponse.BorrowAccountResponse.BorrowAccounts is not null)
                    {
                        var borrowAccounts = apiResponse.BorrowAccountResponse.BorrowAccounts.Where(x =>
                            x.AccountStatusId == BorrowAccountStatus.Active).ToList();
                        // The side is chosen by text: an AccountType containing "Cred" (ordinal,
                        // case-sensitive) goes to Credit and every other one to Debit. So
                        // "CreditCard" is credit, "credit" in lower case is debit, and a null
                        // AccountType throws, which ends the call with null. Both IDs come from
                        // the JalvitorBank/BorrowAccount reference, and ConnectedUser is
                        // JalvitorBank on both sides.
                        planAccountsResponse.BorrowAccounts = new IXDEZO.Accounts()
                        {
                            Debit = borrowAccounts.Where(x =>
                                    !x.AccountType.Contains("Cred"))
                                .Select(x => new IXDEZO.Account() { AccountNumber = x.AccountNumber, ReferenceAccountId = UdbReferenceAccount.GetByTypeSubType(PfmAccountTypes.JalvitorBank, PlanAccountTypes.BorrowAccount).ReferenceAccountId, ParentPlanAccountId = UdbReferenceAccount.GetByTypeSubType(PfmAccountTypes.JalvitorBank, PlanAccountTypes.BorrowAccount).ReferenceAccountId, ConnectedUser = PfmAccountTypes.JalvitorBank})
                                .ToList(),

                            Credit = borrowAccounts.Where(x =>
                                    x.AccountType.Contains("Cred"))
                                .Select(x => new IXDEZO.Account() { AccountNumber = x.AccountNumber, ReferenceAccountId = UdbReferenceAccount.GetByTypeSubType(PfmAccountTypes.JalvitorBank, PlanAccountTypes.BorrowAccount).ReferenceAccountId, ParentPlanAccountId = UdbReferenceAccount.GetByTypeSubType(PfmAccountTypes.JalvitorBank, PlanAccountTypes.BorrowAccount).ReferenceAccountId, ConnectedUser = PfmAccountTypes.JalvitorBank })
                                .ToList()
                        };
                    }

                    // Self-directed accounts are compared directly against the
                    // ClearingAccountStatus enum value.
                    if (apiResponse.InvestAccountResponse.SelfDirectedTradingAccounts is not null)
                    {
                        var selfDirectedTradingAccounts = apiResponse.InvestAccountResponse
                            .SelfDirectedTradingAccounts.Where(x => x.Status == BaseAccountStatus.Active).ToList();
                        // IsDebit picks the side, and the brokerage number becomes AccountNumber.
                        // The reference and parent IDs share the
                        // JalvitorInvest/SelfDirectedTradingAccount value, and ConnectedUser
                        // differs by side: JalvitorBank for debit, JalvitorInvest for credit.
                        planAccountsResponse.SelfDirectedTradingAccounts = new IXDEZO.Accounts()
                        {
                            Debit = selfDirectedTradingAccounts.Where(x => x.IsDebit)
                                .Select(x => new IXDEZO.Account() { AccountNumber = x.BrokerageAccntNo, ReferenceAccountId = UdbReferenceAccount.GetByTypeSubType(PfmAccountTypes.JalvitorInvest, PlanAccountTypes.SelfDirectedTradingAccount).ReferenceAccountId, ParentPlanAccountId = UdbReferenceAccount.GetByTypeSubType(PfmAccountTypes.JalvitorInvest, PlanAccountTypes.SelfDirectedTradingAccount).ReferenceAccountId, ConnectedUser = PfmAccountTypes.JalvitorBank })
                                .ToList(),

                            Credit = selfDirectedTradingAccounts.Where(x => !x.IsDebit)
                                .Select(x => new IXDEZO.Account() { AccountNumber = x.BrokerageAccntNo, ReferenceAccountId = UdbReferenceAccount.GetByTypeSubType(PfmAccountTypes.JalvitorInvest, PlanAccountTypes.SelfDirectedTradingAccount).ReferenceAccountId, ParentPlanAccountId = UdbReferenceAccount.GetByTypeSubType(PfmAccountTypes.JalvitorInvest, PlanAccountTypes.SelfDirectedTradingAccount).ReferenceAccountId, ConnectedUser = PfmAccountTypes.JalvitorInvest })
                                .ToList()
                        };
                    }

                    if (apiResponse.InvestAccountResponse.ManagedPortfolioAccounts is not null)
                    {
                        // Status is a string here and is compared with case-sensitive equality to
                        // the enum name from ToString, so a value such as "ACTIVE" or "active" is
                        // filtered out.
                        var managedPortfolioAccount = apiResponse.InvestAccountResponse.ManagedPortfolioAccounts
                            .Where(x => x.Status == BaseAccountStatus.Active.ToString()).ToList();
                        // Takes AccountNumber rather than a brokerage number. The IDs and the
                        // per-side ConnectedUser follow the self-directed pattern, with the
                        // ManagedPortfolioAccount subtype.
                        planAccountsResponse.ManagedPortfolioAccounts = new IXDEZO.Accounts()
                        {
                            Debit = managedPortfolioAccount.Where(x => x.IsDebit)
                                .Select(x => new IXDEZO.Account() { AccountNumber = x.AccountNumber, ReferenceAccountId = UdbReferenceAccount.GetByTypeSubType(PfmAccountTypes.JalvitorInvest, PlanAccountTypes.ManagedPortfolioAccount).ReferenceAccountId, ParentPlanAccountId = UdbReferenceAccount.GetByTypeSubType(PfmAccountTypes.JalvitorInvest, PlanAccountTypes.ManagedPortfolioAccount).ReferenceAccountId, ConnectedUser = PfmAccountTypes.JalvitorBank })
                                .ToList(),

                            Credit = managedPortfolioAccount.Where(x => !x.IsDebit)
                                .Select(x => new IXDEZO.Account() { AccountNumber = x.AccountNumber, ReferenceAccountId = UdbReferenceAccount.GetByTypeSubType(PfmAccountTypes.JalvitorInvest, PlanAccountTypes.ManagedPortfolioAccount).ReferenceAccountId, ParentPlanAccountId = UdbReferenceAccount.GetByTypeSubType(PfmAccountTypes.JalvitorInvest, PlanAccountTypes.ManagedPortfolioAccount).ReferenceAccountId, ConnectedUser = PfmAccountTypes.JalvitorInvest })
                                .ToList()
                        };
                    }

                    // As with the other families, 360 accounts are filtered to Active before they
                    // are split into debit and credit.
                    if (apiResponse.InvestAccountResponse.Invest360Accounts is not null)
                    {
                        // The local reuses the self-directed name but holds the 360 accounts.
                        // Their entries carry the brokerage number, the Invest360Account subtype
                        // and the same per-side ConnectedUser.
                        var selfDirectedTradingAccounts = apiResponse.InvestAccountResponse.Invest360Accounts
                            .Where(x => x.Status == BaseAccountStatus.Active).ToList();
                        planAccountsResponse.Invest360Accounts = new IXDEZO.Accounts()
                        {
                            Debit = selfDirectedTradingAccounts.Where(x => x.IsDebit)
                                .Select(x => new IXDEZO.Account() { AccountNumber = x.BrokerageAccntNo, ReferenceAccountId = UdbReferenceAccount.GetByTypeSubType(PfmAccountTypes.JalvitorInvest, PlanAccountTypes.Invest360Account).ReferenceAccountId, ParentPlanAccountId = UdbReferenceAccount.GetByTypeSubType(PfmAccountTypes.JalvitorInvest, PlanAccountTypes.Invest360Account).ReferenceAccountId, ConnectedUser = PfmAccountTypes.JalvitorBank })
                                .ToList(),

                            Credit = selfDirectedTradingAccounts.Where(x => !x.IsDebit)
                                .Select(x => new IXDEZO.Account() { AccountNumber = x.BrokerageAccntNo, ReferenceAccountId = UdbReferenceAccount.GetByTypeSubType(PfmAccountTypes.JalvitorInvest, PlanAccountTypes.Invest360Account).ReferenceAccountId, ParentPlanAccountId = UdbReferenceAccount.GetByTypeSubType(PfmAccountTypes.JalvitorInvest, PlanAccountTypes.Invest360Account).ReferenceAccountId, ConnectedUser = PfmAccountTypes.JalvitorInvest })
                                .ToList()
                        };
                    }
                }

                return await Task.FromResult(planAccountsResponse);
            }
            catch (Exception e)
            {
                // Any exception from the service call or from the mapping ends here, cancellation
                // through the token included, so null stands for every failure.
                _analyticService.TrackException(e);
                return null;
            }
        }

        /// <summary>
        /// Fetches the same all-accounts data as GetAllAccounts but keeps it raw in
        /// _allAccountResponse, with no filtering, no mapping and no external-bank fetch. The
        /// exception is tracked and swallowed, so callers can only notice a failure by the field
        /// keeping its previous value.
        /// </summary>
        public async Task AllAccountDetails(Jalvitor.Udb.Models.Accounts.AllAccountRequest allAccountRequest,
            CancellationToken cancellationToken)
        {
            try
            {
                _allAccountResponse = await _udbAccountService.GetAllAccounts(allAccountRequest, cancellationToken);
            }
            catch (Exception e)
            {
                _analyticService.TrackException(e);
            }
        }

        /// <summary>
        /// Collects the reference-account IDs of every account family in the given response and
        /// asks the PFM service for individual transactions per interval for those IDs. It returns
        /// the service result together with the ID list it sent. Families are added in a fixed
        /// order (bank, borrow, self-directed, managed portfolio, 360, physical), each Debit before
        /// Credit, so the ID list follows that order. A null response argument throws and yields
        /// (null, null).
        /// </summary>
        public async Task<(PfmTransactionsResponse, List<string>)> GetPfmTransactionsAsync(
            PlanNetWorthResponse planNetWorthResponse, NetworthInterval networthInterval,
            CancellationToken cancellationToken)
        {
            try
            {
                // Each entry takes its type and subtype from the reference table. When
                // GetByReferenceAccountId finds nothing, AccountType falls back to JalvitorBank
                // and SubType to the account number. The lookup runs twice per entry on a miss and
                // four times on a hit.
                List<UdbReferenceAccount> AllAccountsDetails = new List<UdbReferenceAccount>();
                List<string> AllAccountsIds = new List<string>();
                // A null family is skipped, but a present family with a null Debit or Credit list
                // throws in Select and the method returns (null, null).
                if (planNetWorthResponse.BankAccounts is not null)
                {
                    // An entry whose ReferenceAccountId has no table match is recorded as
                    // JalvitorBank with its account number as subtype, whatever family it came
                    // from.
                    AllAccountsDetails.AddRange(planNetWorthResponse.BankAccounts.Debit.Select(we => new UdbReferenceAccount(){
                        ReferenceAccountId = we.ReferenceAccountId,
                        AccountNumber = we.AccountNumber,
                        AccountType = UdbReferenceAccount.GetByReferenceAccountId(we.ReferenceAccountId) ==
                                       null
                            ? PfmAccountTypes.JalvitorBank
                            : UdbReferenceAccount.GetByReferenceAccountId(we.ReferenceAccountId)?.AccountType,
                        SubType = UdbReferenceAccount.GetByReferenceAccountId(we.ReferenceAccountId) ==
                                       null ? we.AccountNumber
                            : UdbReferenceAccount.GetByReferenceAccountId(we.ReferenceAccountId)?.SubType,
                    }));
                    AllAccountsDetails.AddRange(planNetWorthResponse.BankAccounts.Credit.Select(we => new UdbReferenceAccount(){
                        ReferenceAccountId = we.ReferenceAccountId,
                        AccountNumber = we.AccountNumber,
                        AccountType = UdbReferenceAccount.GetByReferenceAccountId(we.ReferenceAccountId) ==
                                       null
                            ? PfmAccountTypes.JalvitorBank
                            : UdbReferenceAccount.GetByReferenceAccountId(we.ReferenceAccountId)?.AccountType,
                        SubType = UdbReferenceAccount.GetByReferenceAccountId(we.ReferenceAccountId) ==
                                       null ? we.AccountNumber
                            : UdbReferenceAccount.GetByReferenceAccountId(we.ReferenceAccountId)?.SubType,
                    }));
                }

                // The borrow, self-directed, managed and 360 families below repeat the same lookup
                // and the same fallback.
                if (planNetWorthResponse.BorrowAccounts is not null)
                {
                    AllAccountsDetails.AddRange(planNetWorthResponse.BorrowAccounts.Debit.Select(we =>new UdbReferenceAccount(){
                        ReferenceAccountId = we.ReferenceAccountId,
                        AccountNumber = we.AccountNumber,
                        AccountType = UdbReferenceAccount.GetByReferenceAccountId(we.ReferenceAccountId) ==
                                       null
                            ? PfmAccountTypes.JalvitorBank
                            : UdbReferenceAccount.GetByReferenceAccountId(we.ReferenceAccountId)?.AccountType,
                        SubType = UdbReferenceAccount.GetByReferenceAccountId(we.ReferenceAccountId) ==
                                       null ? we.AccountNumber
                            : UdbReferenceAccount.GetByReferenceAccountId(we.ReferenceAccountId)?.SubType,
                    }));
                    AllAccountsDetails.AddRange(planNetWorthResponse.BorrowAccounts.Credit.Select(we =>new UdbReferenceAccount(){
                        ReferenceAccountId = we.ReferenceAccountId,
                        AccountNumber = we.AccountNumber,
                        AccountType = UdbReferenceAccount.GetByReferenceAccountId(we.ReferenceAccountId) ==
                                       null
                            ? PfmAccountTypes.JalvitorBank
                            : UdbReferenceAccount.GetByReferenceAccountId(we.ReferenceAccountId)?.AccountType,
                        SubType = UdbReferenceAccount.GetByReferenceAccountId(we.ReferenceAccountId) ==
                                       null ? we.AccountNumber
                            : UdbReferenceAccount.GetByReferenceAccountId(we.ReferenceAccountId)?.SubType,
                    }));
                }

                // Invest families also fall back to JalvitorBank, not to an invest type, when the
                // lookup misses.
                if (planNetWorthResponse.SelfDirectedTradingAccounts is not null)
                {
                    AllAccountsDetails.AddRange(planNetWorthResponse.SelfDirectedTradingAccounts.Debit.Select(we => new UdbReferenceAccount(){
                        ReferenceAccountId = we.ReferenceAccountId,
                        AccountNumber = we.AccountNumber,
                        AccountType = UdbReferenceAccount.GetByReferenceAccountId(we.ReferenceAccountId) ==
                                       null
                            ? PfmAccountTypes.JalvitorBank
                            : UdbReferenceAccount.GetByReferenceAccountId(we.ReferenceAccountId)?.AccountType,
                        SubType = UdbReferenceAccount.GetByReferenceAccountId(we.ReferenceAccountId) ==
                                       null ? we.AccountNumber
                            : UdbReferenceAccount.GetByReferenceAccountId(we.ReferenceAccountId)?.SubType,
                    }));
                    AllAccountsDetails.AddRange(planNetWorthResponse.SelfDirectedTradingAccounts.Credit.Select(we => new UdbReferenceAccount(){
                        ReferenceAccountId = we.ReferenceAccountId,
                        AccountNumber = we.AccountNumber,
                        AccountType = UdbReferenceAccount.GetByReferenceAccountId(we.ReferenceAccountId) ==
                                       null
                            ? PfmAccountTypes.JalvitorBank
                            : UdbReferenceAccount.GetByReferenceAccountId(we.ReferenceAccountId)?.AccountType,
                        SubType = UdbReferenceAccount.GetByReferenceAccountId(we.ReferenceAccountId) ==
                                       null ? we.AccountNumber
                            : UdbReferenceAccount.GetByReferenceAccountId(we.ReferenceAccountId)?.SubType,
                    }));
                }

                if (planNetWorthResponse.ManagedPortfolioAccounts is not null)
                {
                    AllAccountsDetails.AddRange(planNetWorthResponse.ManagedPortfolioAccounts.Debit.Select(we => new UdbReferenceAccount(){
                        ReferenceAccountId = we.ReferenceAccountId,
                        AccountNumber = we.AccountNumber,
                        AccountType = UdbReferenceAccount.GetByReferenceAccountId(we.ReferenceAccountId) ==
                                       null
                            ? PfmAccountTypes.JalvitorBank
                            : UdbReferenceAccount.GetByReferenceAccountId(we.ReferenceAccountId)?.AccountType,
                        SubType = UdbReferenceAccount.GetByReferenceAccountId(we.ReferenceAccountId) ==
                                       null ? we.AccountNumber
                            : UdbReferenceAccount.GetByReferenceAccountId(we.ReferenceAccountId)?.SubType,
                    }));
                    AllAccountsDetails.AddRange(planNetWorthResponse.ManagedPortfolioAccounts.Credit.Select(we => new UdbReferenceAccount(){
                        ReferenceAccountId = we.ReferenceAccountId,
                        AccountNumber = we.AccountNumber,
                        AccountType = UdbReferenceAccount.GetByReferenceAccountId(we.ReferenceAccountId) ==
                                       null
                            ? PfmAccountTypes.JalvitorBank
                            : UdbReferenceAccount.GetByReferenceAccountId(we.ReferenceAccountId)?.AccountType,
                        SubType = UdbReferenceAccount.GetByReferenceAccountId(we.ReferenceAccountId) ==
                                       null ? we.AccountNumber
                            : UdbReferenceAccount.GetByReferenceAccountId(we.ReferenceAccountId)?.SubType,
                    }));
                }

                if (planNetWorthResponse.Invest360Accounts is not null)
                {
                    AllAccountsDetails.AddRange(planNetWorthResponse.Invest360Accounts.Debit.Select(we => new UdbReferenceAccount(){
                        ReferenceAccountId = we.ReferenceAccountId,
                        AccountNumber = we.AccountNumber,
                        AccountType = UdbReferenceAccount.GetByReferenceAccountId(we.ReferenceAccountId) ==
                                       null
                            ? PfmAccountTypes.JalvitorBank
                            : UdbReferenceAccount.GetByReferenceAccountId(we.ReferenceAccountId)?.AccountType,
                        SubType = UdbReferenceAccount.GetByReferenceAccountId(we.ReferenceAccountId) ==
                                       null ? we.AccountNumber
                            : UdbReferenceAccount.GetByReferenceAccountId(we.ReferenceAccountId)?.SubType,
                    }));
                    AllAccountsDetails.AddRange(planNetWorthResponse.Invest360Accounts.Credit.Select(we => new UdbReferenceAccount(){
                        ReferenceAccountId = we.ReferenceAccountId,
                        AccountNumber = we.AccountNumber,
                        AccountType = UdbReferenceAccount.GetByReferenceAccountId(we.ReferenceAccountId) ==
                                       null
                            ? PfmAccountTypes.JalvitorBank
                            : UdbReferenceAccount.GetByReferenceAccountId(we.ReferenceAccountId)?.AccountType,
                        SubType = UdbReferenceAccount.GetByReferenceAccountId(we.ReferenceAccountId) ==
                                       null ? we.AccountNumber
                            : UdbReferenceAccount.GetByReferenceAccountId(we.ReferenceAccountId)?.SubType,
                    }));
                }

                // Physical accounts skip the reference table: AccountType is the entry's
                // ConnectedUser and SubType its account number. Distinct uses the Account type's
                // own equality, and no other family is de-duplicated.
                if (planNetWorthResponse.PhysicalAccounts is not null)
                {
                    AllAccountsDetails.AddRange(planNetWorthResponse.PhysicalAccounts.Debit.Distinct()
                        .Select(x =>new UdbReferenceAccount(){
                            ReferenceAccountId = x.ReferenceAccountId,
                            AccountNumber = x.AccountNumber,
                            AccountType =  x.ConnectedUser,
                            SubType =  x.AccountNumber,
                        }));
                    AllAccountsDetails.AddRange(planNetWorthResponse.PhysicalAccounts.Credit.Distinct()
                        .Select(x => new UdbReferenceAccount(){
                            ReferenceAccountId = x.ReferenceAccountId,
                            AccountNumber = x.AccountNumber,
                            AccountType =  x.ConnectedUser,
                            SubType =  x.AccountNumber,
                        }));
                }
                // IDs are taken as they stand, so repeats stay: two accounts stamped with the same
                // reference ID, as in one family from GetAllAccounts, put that ID in the list
                // twice.
                AllAccountsIds = AllAccountsDetails.Select(x => x.ReferenceAccountId).ToList();

                // Intervals is the enum member's name from ToString, for example "Daily", and an
                // empty category list is sent. The double await returns the service result
                // unchanged.
                var response = await Task.FromResult(await this._udbPfmService.GetIndividualTransactionsAsync(
                    new PfmTransactionsFilters()
                    {
                        Intervals = networthInterval.ToString(),
                        AccountIds = AllAccountsIds,
                        Categories = new List<string>()
                    }, cancellationToken));
                // The returned ID list is the exact list sent in the filter, so callers can match
                // the response to the accounts that were queried.
                return (response, AllAccountsIds);
            }
            catch (Exception e)
            {
                // (null, null) appears only on an exception; a null service result still comes
                // back paired with the ID list.
                _analyticService.TrackException(e);
                return (null, null);
            }
        }

        #endregion
    }
}
