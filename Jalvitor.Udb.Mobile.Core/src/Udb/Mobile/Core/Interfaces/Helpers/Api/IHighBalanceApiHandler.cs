/*
 * Declares the high balance alert calls on top of the base alert handler. Updating an alert yields
 * a plain string, while adding one yields an alert response wrapping a string.
 */
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using Jalvitor.Udb.Models.Alerts;
using Jalvitor.Elrilia.Models.Alerts;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api
{
    public interface IHighBalanceApiHandler : IManageAlertsBaseApiHandler
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<string> UpdateHighBalanceAlert(UpdateHighBalanceAlertRequest highBalanceAlertRequest);

        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<AlertResponse<string>> AddHighBalanceAlert(AddHighBalanceAlertRequest highBalanceAlertRequest);
    }
}
