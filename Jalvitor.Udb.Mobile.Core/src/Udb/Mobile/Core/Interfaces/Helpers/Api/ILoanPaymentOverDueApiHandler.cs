/*
 * Loan payment overdue alert calls, on top of the shared alert handler's members.
 */
using System.Net.Http;
using System.Threading.Tasks;
using Jalvitor.Udb.Models.Alerts;
using Jalvitor.Elrilia.Models.Alerts;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api
{
    public interface ILoanPaymentOverDueApiHandler : IManageAlertsBaseApiHandler
    {
        /// <summary>
        /// Takes the general UpdateRule and CreateRule types rather than requests of its own.
        /// </summary>
        Task<string> UpdateLoanPaymentOverdueAlertAsync(UpdateRule loanPaymentOverDueAlertRequest);

        Task<AlertResponse<string>> AddLoanPaymentOverdueAlertAsync(CreateRule loanPaymentOverDueAlertRequest);
    }
}
