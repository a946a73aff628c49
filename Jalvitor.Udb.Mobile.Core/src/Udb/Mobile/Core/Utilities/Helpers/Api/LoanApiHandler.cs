using Jalvitor.Udb.Client.Services;
using Jalvitor.Udb.Mobile.Core.Exceptions.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Resources.Strings;
using Jalvitor.Udb.Models;
using Jalvitor.Udb.Models.Transfers;
using System;
using System.Collections.Generic;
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

        public LoanApiHandler(IErrorService errorService, IAnalyticService analyticService, IUdbLoansService udbLoansService)
            : base(errorService)
        {
            _analyticService = analyticService;
            _udbLoansService = udbLoansService;
        }
        private IUdbLoansService _udbLoansService;
        /// <summary>
        ///	Deletes an existing scheduled (recurring) transfer.
        /// </summary>
        /// <param name="scheduledTransferSeriesId">unique series id for a transfer</param>
        /// <param name="deletionType">"All" or "Single" are the two possible delete types.</param>
        /// <returns>delete scheduled transfer response object</returns>
        public async Task<DeleteScheduleTransferResponse> DeleteACHScheduledTransferAsync(string scheduledTransferSeriesId, DeletionType deletionType, CancellationToken cancellationToken)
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
                return await _udbLoansService.DeleteACHScheduledTransfer(scheduledTransferSeriesId, deletionType, cancellationToken);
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

        /// <summary>
        /// A task that is already over: canceled when the token asks for it, else completed.
        /// </summary>
        private static Task TaskCanceledToken(CancellationToken cancellationToken)
            => cancellationToken.IsCancellationRequested ? Task.FromCanceled(cancellationToken) : Task.CompletedTask;

        /// <summary>
        /// Reports a failed call to the error service with its message, and its title and description as data.
        /// </summary>
        private void TrackError(Exception exception, string title, string message, string description)
            => _errorService.TrackError(exception, true, message, new Dictionary<string, string> { { nameof(title), title }, { nameof(description), description } });
    }
}
