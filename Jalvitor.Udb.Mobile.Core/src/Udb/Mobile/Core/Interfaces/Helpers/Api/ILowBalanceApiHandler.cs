/*
 * Low balance alert calls: create and update, each with its own request type, beside the shared
 * alert handler's members.
 */
using System.Net.Http;
using System.Threading.Tasks;
using Jalvitor.Udb.Models.Alerts;
using Jalvitor.Elrilia.Models.Alerts;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api
{
    public interface ILowBalanceApiHandler : IManageAlertsBaseApiHandler
    {
        Task<string> UpdateLowBalanceAlertAsync(UpdateLowBalanceAlertRequest lowBalanceAlertRequest);
        Task<AlertResponse<string>> AddLowBalanceAlertAsync(AddLowBalanceAlertRequest lowBalanceAlertRequest);
    }
}
