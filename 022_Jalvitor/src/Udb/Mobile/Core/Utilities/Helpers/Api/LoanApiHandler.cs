using Jalvitor.Udb.Client.Services;
using Jalvitor.Udb.Mobile.Core.Exceptions.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Exceptions.Helpers.Api.Update;
using Jalvitor.Udb.Mobile.Core.Helpers;
using Jalvitor.Udb.Mobile.Core.Infrastructure.Service.Authentication;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Utilities.Enums;
using Jalvitor.Udb.Models;
using Jalvitor.Udb.Models.AccountDetail;
using Jalvitor.Udb.Models.Loan;
using Jalvitor.Udb.Models.PaperlessPreference;
using Jalvitor.Udb.Models.Transfers;
using Jalvitor.Udb.Models.Updates;
using System.Net.Http;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Udb.Models.Enums;

namespace Jalvitor.Udb.Mobile.Core.Utilities.Helpers.Api
{
    /// <summary>
    /// Cancels scheduled loan payments through the loan service.
    /// </summary>
    public sealed class LoanApiHandler : BaseHelper, ILoanApiHandler
    {
        private readonly IAnalyticService _analyticService;

        public LoanApiHandler(IErrorService errorService, IAnalyticService analyticService)
            : base(errorService)
        {
            _analyticService = analyticService;
        }
        private IUdbLoansService _udbLoansService;
        /// <summary>
        ///	Deletes an existing scheduled (recurring) transfer.
        /// </summary>
        /// <param name="scheduledTransferSeriesId">unique series id for a transfer</param>
        /// <param name="deletionType">"All" or "Single" are the two possible delete types.</param>
        /// <returns>delete scheduled transfer response object</returns>
        public async Task<DeleteScheduleTransferResponse> DeleteScheduledTransferAsync(string scheduledTransferSeriesId, DeletionType deletionType, CancellationToken cancellationToken)
        {
            try
            {
                var canceledTask = TaskCanceledToken(cancellationToken);
                // Awaiting WhenAny does not throw when the awaited task is canceled, so
                // cancellation can be checked below instead of surfacing as an exception.
                await Task.WhenAny(canceledTask);

                // If cancellation was requested, null is returned and no delete is sent, so
                // callers must handle a null response.
                if (canceledTask.IsCanceled)
                {
                    return null;
                }
                // The deletion type picks between removing the whole series and removing a single
                // occurrence.
                var result = await _udbLoansService.DeleteLoanPayment(scheduledTransferSeriesId, deletionType);

                return result;
            }
            catch (HttpRequestException ex)
            {
                // Only HTTP failures are tracked with the transfer resource texts and wrapped in
                // DeleteScheduledTransferException.
                TrackError(ex, ApplicationhResources.Transfer,
                           ErrorMessageResources.DeleteScheduledTransferException,
                           ApplicationhResources.Description_Reoccuring_Scheduled_Transfer);
                throw new DeleteScheduledTransferException(ex);
            }
        }
    }
}
