/*
 * Loan payment due alert calls: create and update requests, alongside the members inherited from
 * the shared alert handler interface.
 */
using System.Net.Http;
using System.Threading.Tasks;
using Jalvitor.Udb.Models.Alerts;
using Jalvitor.Udb.Models.Transfers;
using Jalvitor.Elrilia.Models.Alerts;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api
{
    public interface ILoanPaymentDueApiHandler : IManageAlertsBaseApiHandler
    {
        Task<string> UpdateLoanPaymentDueAlertAsync(UpdateLoanPaymentDueAlertRequest loanPaymentDueAlertRequest);
        /// <summary>
        /// Creation answers with an AlertResponse of string, where updating gives a plain string.
        /// </summary>
        Task<AlertResponse<string>> AddLoanPaymentDueAlertAsync(AddLoanPaymentDueAlertRequest loanPaymentDueAlertRequest);
    }
}
