/*
 * Large deposit alert calls: create and update requests, on top of the shared alert handler's
 * members.
 */
using System.Net.Http;
using System.Threading.Tasks;
using Jalvitor.Udb.Models.Alerts;
using Jalvitor.Elrilia.Models.Alerts;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api
{
    public interface ILargeDepositApiHandler : IManageAlertsBaseApiHandler
    {
        Task<string> UpdateLargeDepositAlertAsync(UpdateLargeDepositAlertRequest largeDepositAlertRequest);
        /// <summary>
        /// Adding, unlike updating, wraps its string in an AlertResponse.
        /// </summary>
        Task<AlertResponse<string>> AddLargeDepositAlertAsync(AddLargeDepositAlertRequest largeDepositAlertRequest);
    }
}
