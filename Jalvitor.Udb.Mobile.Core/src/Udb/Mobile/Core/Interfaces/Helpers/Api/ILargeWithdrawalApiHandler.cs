/*
 * Large withdrawal alert calls: create and update, each with its own request type.
 */
using System.Threading.Tasks;
using Jalvitor.Udb.Models.Alerts;
using Jalvitor.Elrilia.Models.Alerts;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api
{
    public interface ILargeWithdrawalApiHandler : IManageAlertsBaseApiHandler
    {
        Task<string> UpdateLargeWithdrawalAlertAsync(UpdateLargeWithdrawalAlertRequest LargeWithdrawalAlertRequest);
        /// <summary>
        /// Adding answers with an AlertResponse, and updating with a bare string.
        /// </summary>
        Task<AlertResponse<string>> AddLargeWithdrawalAlertAsync(AddLargeWithdrawalAlertRequest LargeWithdrawalAlertRequest);
    }
}
