using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Models.Plan.Enums;
using Jalvitor.Udb.Models.Accounts;
using Jalvitor.Udb.Models.AccountAggregation.PFM;

namespace Jalvitor.Udb.Mobile.Core.Utilities.Helpers.Api.Borrowing;

/// <summary>The borrowing page's selected period tab (its index), read for the balances' interval.</summary>
public static class TabBorrow
{
    public static int SelectedIndex { get; set; }
}

/// <summary>A borrowing details read: the tab asked.</summary>
public sealed class BorrowingDetailsRequest
{
    public BorrowingTabOption tabOption { get; set; }
}

/// <summary>The accounts of a tab, and the tab they were read for.</summary>
public sealed class BorrowingDetailsResponse
{
    public BorrowAccountResponse borrowAccountResponse { get; set; }
    public BorrowingTabOption tabOption { get; set; }
}

/// <summary>
/// The borrowing details by tab and the balances' interval of a period tab.
/// </summary>
public partial class PlanBorrowingApiHandler
{
    /// <summary>
    /// The interval of the borrowing chart's period tabs in their order (1D, 5D, 1M daily; 6M, 1Y,
    /// 2Y, 5Y monthly), as the chart reads them.
    /// </summary>
    protected static NetworthInterval GetNetworthInterval(int selectedIndex) => selectedIndex <= 2 ? NetworthInterval.Daily : NetworthInterval.Monthly;

    /// <summary>
    /// The user's borrow accounts of the request's tab (none asked: the accounts shown): shown (open
    /// and not pending), hidden (not shown), pending verification, the reserve lines (the credit
    /// lines) and DLR (accounts of that type code). A failure is reported when asked, and thrown.
    /// </summary>
    public async Task<BorrowingDetailsResponse> GetBorrowingDetailsAsync(BorrowingDetailsRequest request, CancellationToken cancellationToken, bool reportException = true)
    {
        try
        {
            var tabOption = request?.tabOption is null or BorrowingTabOption.Default ? BorrowingTabOption.Active : request.tabOption;
            var response = await _udbAccountService.GetBorrowAccounts(true, cancellationToken);
            var owned = (response?.Internal ?? Enumerable.Empty<BorrowAccount>()).Concat(response?.External ?? Enumerable.Empty<BorrowAccount>()).ToList();
            var accounts = tabOption switch
            {
                BorrowingTabOption.Active => owned.Where(account => account.IsVisibleOnARMMW && !account.PendingVerification),
                BorrowingTabOption.Hidden => owned.Where(account => !account.IsVisibleOnARMMW),
                BorrowingTabOption.Pending => owned.Where(account => account.PendingVerification),
                BorrowingTabOption.ResevedLines => response?.CreditCard ?? Enumerable.Empty<BorrowAccount>(),
                BorrowingTabOption.DLR => owned.Where(account => string.Equals(account.AccountType, nameof(BorrowingTabOption.DLR), StringComparison.OrdinalIgnoreCase)),
                _ => throw new ArgumentOutOfRangeException(nameof(request), tabOption, null)
            };
            var list = accounts.ToList();

            return new BorrowingDetailsResponse
            {
                tabOption = tabOption,
                borrowAccountResponse = new BorrowAccountResponse
                {
                    Internal = list,
                    borrowAccounts = list,
                    Accounts = ReferenceAccountGroup.From(list).Accounts
                }
            };
        }
        catch (Exception exception)
        {
            if (reportException)
            {
                _analyticService.ReportException(exception);
                exception.Track();
            }
            throw;
        }
    }

    public Task<BorrowingDetailsResponse> GetBorrowingDetails(BorrowingDetailsRequest request, CancellationToken cancellationToken, bool reportException = true)
        => GetBorrowingDetailsAsync(request, cancellationToken, reportException);
}
