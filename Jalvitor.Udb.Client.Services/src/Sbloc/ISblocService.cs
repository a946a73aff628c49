/*
 * Declares asynchronous SBLOC lookups: a portfolio rate sheet requested with a guest flag, and a
 * joint-account email string for an account, both cancellable.
 */
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Udb.Models.SBLOC;

namespace Jalvitor.Udb.Client.Services.Sbloc;

public interface ISblocService
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    Task<PortfolioRateSheetResponse> GetMinMaxPortfolioRatesheet(bool guest, CancellationToken cancellationToken);

    [MethodImpl(MethodImplOptions.NoInlining)]
    Task<string> GetJointAccountEmail(string libertyAccount, CancellationToken cancellationToken);
}
