/*
 * Turns the request-based borrowing lookups of the base Borrowing.PlanBorrowingApiHandler into
 * tuple results for callers that pass only a cancellation token. Two single-tab methods send a
 * default BorrowingDetailsRequest to different base overloads and unpack the response and tab
 * option. A third method fetches five tabs at once and splits them into account lists and whole
 * responses.
 */
using System.Threading.Tasks;
using Jalvitor.Udb.Client.Services;
using System.Threading;
using Jalvitor.Udb.Models.AccountAggregation.PFM;
using Jalvitor.Udb.Models.Transactions;
using Jalvitor.Udb.Models.Accounts.Enums;
using Jalvitor.Udb.Mobile.Core.Models.Plan;
using Jalvitor.Udb.Mobile.Core.Models.Plan.Enums;
using System;
using System.Collections.Generic;
using System.Net.Http;
using Jalvitor.Udb.Models.Accounts;
using Jalvitor.Udb.Mobile.Core.Utilities.Helpers.Api.Borrowing;
using Jalvitor.Udb.Models.Alerts;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;

namespace Jalvitor.Udb.Mobile.Core.Utilities.Helpers.Api
{
    public sealed class PlanBorrowingApiHandler : Borrowing.PlanBorrowingApiHandler, IPlanBorrowingApiHandler
    {
        /// <summary>
        /// All dependencies go straight to the base class; this class keeps no state of its own.
        /// </summary>
        public PlanBorrowingApiHandler(Interfaces.General.IErrorService errorService, Interfaces.General.IAnalyticService analyticService, Interfaces.Helpers.Api.IPlanNetWorthApiHandler planNetWorthApiHandler, IUdbPfmService udbPfmService, IUdbAccountService udbAccountService)
            : base(errorService, analyticService, planNetWorthApiHandler, udbPfmService, udbAccountService)
        {
        }

        public async Task<(BorrowAccountResponse borrowResponse, BorrowingTabOption borrowingTabOption)> GetBorrowingDetailsAsync(CancellationToken cancellationToken)
        {
            // The request keeps its default tabOption, and the returned tuple takes its tab option
            // from the result, not from the request.
            var data = await GetBorrowingDetailsAsync(new BorrowingDetailsRequest(), cancellationToken);

            // A null result gives the default tuple: a null response and the zero value of
            // BorrowingTabOption.
            return data != null
                ? (data.borrowAccountResponse, data.tabOption)
                : default;
        }


        public async Task<(BorrowAccountResponse borrowResponse, BorrowingTabOption borrowingTabOption)> GetBorrowingDetails(CancellationToken cancellationToken)
        {
            // Calls the base GetBorrowingDetails overload with false as its third argument, then
            // unpacks the result the same way as GetBorrowingDetailsAsync.
            var data = await GetBorrowingDetails(new BorrowingDetailsRequest(), cancellationToken, false);

            return data != null
                ? (data.borrowAccountResponse, data.tabOption)
                : default;
        }

        public async Task<(List<BorrowAccount> active,
            List<BorrowAccount> hidden,
            List<BorrowAccount> pending,
            BorrowAccountResponse reserveResponse,
            BorrowAccountResponse DLRResponse
            )> GetAllBorrowingDetailsAsync(CancellationToken cancellationToken)
        {
            // All five requests start here before any is awaited, so they run concurrently, and
            // the array order fixes the indices read below.
            var borrowingTasks = new[]
            {
                GetBorrowingDetailsAsync(new BorrowingDetailsRequest { tabOption = BorrowingTabOption.Active }, cancellationToken, false),
                GetBorrowingDetailsAsync(new BorrowingDetailsRequest { tabOption = BorrowingTabOption.Hidden }, cancellationToken, false),
                GetBorrowingDetailsAsync(new BorrowingDetailsRequest { tabOption = BorrowingTabOption.Pending }, cancellationToken, false),
                GetBorrowingDetailsAsync(new BorrowingDetailsRequest { tabOption = BorrowingTabOption.ResevedLines }, cancellationToken, false),
                GetBorrowingDetailsAsync(new BorrowingDetailsRequest { tabOption = BorrowingTabOption.DLR }, cancellationToken, false),
            };
            // If any request faults, awaiting WhenAll throws and no partial tuple is returned.
            var data = await Task.WhenAll(borrowingTasks);
            // Active, hidden and pending fall back to empty lists, also when a data entry or its
            // borrowAccountResponse is null. Reserved lines and DLR come back as whole
            // responses that may be null.
            return (data[0]?.borrowAccountResponse?.borrowAccounts ?? new List<BorrowAccount>(),
            data[1]?.borrowAccountResponse?.borrowAccounts ?? new List<BorrowAccount>(),
            data[2]?.borrowAccountResponse?.borrowAccounts ?? new List<BorrowAccount>(),
            data[3]?.borrowAccountResponse, data[4]?.borrowAccountResponse);
        }
    }
}
