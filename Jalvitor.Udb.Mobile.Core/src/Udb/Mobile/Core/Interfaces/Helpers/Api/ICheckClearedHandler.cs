/*
 * Declares the calls for cleared-check alerts on top of the shared alert-management contract.
 * Updating an alert yields a plain string. Adding one yields that string wrapped in an
 * AlertResponse. Each call can take a cancellation token, which defaults to none.
 */
using System.Threading.Tasks;
using Jalvitor.Udb.Models.Alerts;
using System.Runtime.CompilerServices;
using Jalvitor.Elrilia.Models.Alerts;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api
{
    public interface ICheckClearedHandler : IManageAlertsBaseApiHandler
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<string> UpdateCheckClearedAlertAsync(UpdateCheckClearedAlertRequest checkClearedAlertRequest, System.Threading.CancellationToken cancellationToken = default);
        [MethodImpl((MethodImplOptions.NoInlining))]
        Task<AlertResponse<string>> AddCheckClearedAlertAsync(AddCheckClearedAlertRequest checkClearedAlertRequest, System.Threading.CancellationToken cancellationToken = default);
    }
}
