/*
 * Declares the calls for CD maturity alerts on top of the shared alert-management contract.
 * Updating an alert yields a plain string. Adding one yields that string wrapped in an
 * AlertResponse. Each call can take a cancellation token, which defaults to none.
 */
using Jalvitor.Udb.Models.Alerts;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using Jalvitor.Elrilia.Models.Alerts;


namespace Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api
{
    public interface ICDMaturityApiHandler : IManageAlertsBaseApiHandler
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<string> UpdateCDMaturityAlertAsync(UpdateCDMaturityAlertRequest CDMaturityAlertRequest, System.Threading.CancellationToken cancellationToken = default);
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<AlertResponse<string>> AddCDMaturityAlertAsync(AddCDMaturityAlertRequest CDMaturityAlertRequest, System.Threading.CancellationToken cancellationToken = default);
    }
}
