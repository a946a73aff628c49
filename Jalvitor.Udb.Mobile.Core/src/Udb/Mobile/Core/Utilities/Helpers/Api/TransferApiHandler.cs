/*
 * Wraps the transfer, schedule, P2P, loan payment, dispute, trading and contribution calls of two
 * transfer services and an account service for the mobile client. Nearly every method forwards its
 * arguments to one service call. Most of them catch any exception, pass it to the inherited
 * HandleException and then return a fallback instead of throwing: null, a tuple carrying the
 * exception message, a fixed string or an empty list. A few transfer and deletion paths broadcast
 * an accounts refresh message after the service succeeds, so subscribed screens can reload. The
 * class keeps no state of its own beyond the injected services.
 */
using Jalvitor.Udb.Client.Services.IXDEZO;
using Jalvitor.Udb.Models.IXDEZO;
using Jalvitor.Udb.Models.JalvitorInvest;
using Jalvitor.Udb.Models.Transactions;
using Jalvitor.Udb.Models.Transfers;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Udb.Client.Services;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Microsoft.AspNetCore.Http;
using Jalvitor.Udb.Mobile.Core.Models.Response;
using Jalvitor.Udb.Models.Transfers.Responses;
using Jalvitor.Udb.Mobile.Core.Enums;
using Jalvitor.Udb.Mobile.Core.Helpers;
using Jalvitor.Udb.Models.Enums;
using Jalvitor.Udb.Login.Core.Enums;

namespace Jalvitor.Udb.Mobile.Core.Utilities.Helpers.Api
{
    /// <summary>
    /// Sealed handler whose only inherited helper used here is HandleException, built from the
    /// error service handed to the base constructor.
    /// </summary>
    public sealed class TransferApiHandler : BaseHelper, ITransferApiHandler
    {
        private readonly IAccountService _accountService;
        private readonly IAnalyticService _analyticService;
        /// <summary>
        /// Backs every transfer call except the Ria transfer.
        /// </summary>
        private readonly IUdbTransferService _udbTransferService;
        /// <summary>
        /// Used only by MakeTransferRia.
        /// </summary>
        private readonly IUdbTransferServiceV2 _udbTransferServiceV2;

        /// <summary>
        /// The error service goes to BaseHelper, which the catch blocks reach through
        /// HandleException; the other services are only stored.
        /// </summary>
        public TransferApiHandler(IErrorService errorService, IAccountService accountService, IAnalyticService analyticService, IUdbTransferService udbTransferService, IUdbTransferServiceV2 udbTransferServiceV2)
            : base(errorService)
        {
            _accountService = accountService;
            _analyticService = analyticService;
            _udbTransferService = udbTransferService;
            _udbTransferServiceV2 = udbTransferServiceV2;
        }

        /// <summary>
        /// Looks 15 days ahead unless the caller passes another window.
        /// </summary>
        public async Task<ScheduledTransfersResponse> GetScheduledTransfers(int accountId, CancellationToken cancellationToken = default, int timeFrameDays = 15)
        {
            try
            {
                // The second argument of the service call is always passed as null here.
                return await _udbTransferService.GetScheduledTransfers(accountId, null, cancellationToken, timeFrameDays);
            }
            catch (Exception e)
            {
                await HandleException(e);
            }

            // Reached only when the service threw and HandleException returned normally, so
            // callers must treat null as failure.
            return null;
        }

        /// <summary>
        /// Sends a default-constructed request, so every filter that request type leaves unset is
        /// sent unset.
        /// </summary>
        public Task<UdbScheduledTransfersResponse> GetAllScheduledTransfers(CancellationToken cancellationToken = default) =>
            GetUdbScheduledTransfers(new UdbScheduledTransfersRequest(), cancellationToken);

        /// <summary>
        /// Uses the first details endpoint, unlike GetScheduledDetails, which takes the whole
        /// request to the V2 endpoint.
        /// </summary>
        public async Task<ScheduledDetailsResponse> GetScheduledTransferDetails(ScheduledDetailsRequest request, TransferType transferType, CancellationToken cancellationToken = default)
        {
            try
            {
                // Only the scheduled transfer and the account id, cast to int, are taken from the
                // request.
                return await _udbTransferService.GetScheduledTransferDetails(request.ScheduledTransfer, (int)request.AccountId, cancellationToken);
            }
            catch (Exception e)
            {
                await HandleException(e);
            }
            return null;
        }

        public async Task<UdbScheduledTransfersResponse> GetUdbScheduledTransfers(UdbScheduledTransfersRequest request, CancellationToken cancellationToken = default)
        {
            try
            {
                // Goes to the V2 schedule endpoint with the caller's request as given.
                return await _udbTransferService.GetScheduledTransfersV2(request, cancellationToken);
            }
            catch (Exception e)
            {
                await HandleException(e);
                return null;
            }
        }

        public async Task<DeleteScheduleTransferResponse> DeleteScheduleTransfer(ScheduledTransfer scheduledTransfer, DeletionType deletionType, CancellationToken cancellationToken = default)
        {
            try
            {
                // The deletion request is built from the schedule's account, occurrence and
                // schedule ids plus the chosen deletion type.
                var deleteScheduleTransferRequest = new DeleteScheduleTransferRequest
                {
                    AccountId = scheduledTransfer.AccountId,
                    OccurrenceId = scheduledTransfer.OccurrenceId,
                    ScheduleTransferId = scheduledTransfer.ScheduleTransferId,
                    DeletionType = deletionType
                };

                var response = await _udbTransferService.DeleteScheduledTransferV2(deleteScheduleTransferRequest, cancellationToken);

                // The check is an exact, case-sensitive comparison with "Y". Any other value skips
                // the refresh, but the response is still returned. A null response or
                // DeletionStatus throws here and ends in the catch, which returns null.
                if (response.DeletionStatus.Success == "Y")
                {
                    // Xamarin.Forms MessagingCenter delivers this to subscribers registered under
                    // the AccountsNotify message name, asking them to refresh without notifying.
                    Xamarin.Forms.MessagingCenter.Send(new Events.AccountsNotify
                    {
                        Notify = false,
                        Refresh = true
                    }, nameof(Events.AccountsNotify));
                }

                return response;
            }
            catch (Exception e)
            {
                await HandleException(e);
            }

            return null;
        }

        public async Task<TransferResponse> MakeTransferToBeneficiaryAsync(TransferRequestBank scheduledTransferModel, CancellationToken cancellationToken = default)
        {
            try
            {
                // The refresh below is sent only when the transfer call returns without throwing.
                var transfer = await _udbTransferService.Transfer(scheduledTransferModel, cancellationToken);
                Events.AccountsNotify.SendRefresh();
                return transfer;
            }
            catch (Exception e)
            {
                await HandleException(e);

                return null;
            }
        }

        public async Task<TransferResponse> MakeTransferRia(TransferRequestRia transferRequestRia, CancellationToken cancellationToken = default)
        {
            try
            {
                // Unlike the beneficiary and loan transfers, this path sends no accounts refresh
                // after success.
                return await _udbTransferServiceV2.TransferV2(transferRequestRia, cancellationToken);

            }
            catch (Exception e)
            {
                await HandleException(e);

                return null;
            }
        }

        public async Task<TransferResponse> MakeTransferToBorrow(TransferRequestBorrow transferRequestBorrow, CancellationToken cancellationToken = default)
        {
            try
            {
                // The loan payment call serves both one-time and recurring payments, since both
                // wrapper methods forward here.
                var sendTransfer = await _udbTransferService.MakeLoanPayment(transferRequestBorrow, cancellationToken);
                Events.AccountsNotify.SendRefresh();

                return sendTransfer;
            }
            catch (Exception e)
            {
                // Unlike the other catch blocks, this one returns a non-null response, so callers
                // must look at Message to see the failure.
                await HandleException(e);
                // A refused payment answers with no result and the back end's message (from the answer
                // the refusal carries after its status, "...: {...}").
                var answer = e.Message.IndexOf(": {", StringComparison.Ordinal);
                // For a message such as `400 Bad Request: {"message":"Limit reached"}`, IndexOf
                // finds ": {" and Substring(answer + 2) keeps `{"message":"Limit reached"}`.
                // Message then becomes "Limit reached". With no ": {" in the text, or no message
                // property, the expression yields null and the whole exception message is used.
                return new TransferResponse { Message = (answer < 0 ? null : (string)Newtonsoft.Json.Linq.JObject.Parse(e.Message.Substring(answer + 2))["message"]) ?? e.Message };
            }
        }

        /// <summary>
        /// A P2P transfer sent to the recipient's e-mail or phone (the request's Method says which):
        /// the P2P transfer service takes both.
        /// </summary>
        public Task<Tuple<P2PTransferConfirmation, string>> Send_P2P_Eemail(P2PTransferRequest transfer, CancellationToken cancellationToken = default)
            => P2PTransferInitiate(transfer, cancellationToken);

        /// <summary>
        /// Same forwarding as Send_P2P_Eemail. Failures come back as a tuple with a null
        /// confirmation and the exception message.
        /// </summary>
        public Task<Tuple<P2PTransferConfirmation, string>> Send_P2P_Text(P2PTransferRequest transfer, CancellationToken cancellationToken = default)
            => P2PTransferInitiate(transfer, cancellationToken);

        /// <summary>
        /// A one-time loan payment: the loan payment service takes it.
        /// </summary>
        public Task<TransferResponse> PostInternalTransfer(TransferRequestBorrow transfer, CancellationToken cancellationToken = default)
            => MakeTransferToBorrow(transfer, cancellationToken);

        /// <summary>
        /// A payment repeated until its end date: the same service takes it (the request says it is
        /// not one-time).
        /// </summary>
        public Task<TransferResponse> CreateRecurringPayment(TransferRequestBorrow transfer, CancellationToken cancellationToken = default)
            => MakeTransferToBorrow(transfer, cancellationToken);

        public async Task<HolidayDates> GetHolidayDates(CancellationToken cancellationToken = default)
        {
            try
            {
                // A failure yields null, so callers get no holiday list rather than an empty one.
                return await _udbTransferService.GetHolidayDates(cancellationToken);
            }
            catch (Exception e)
            {
                await HandleException(e);
            }

            return null;
        }

        public async Task<ScheduledDetailsResponse> GetScheduledDetails(ScheduledDetailsRequest scheduledDetailsRequest, CancellationToken cancellationToken = default)
        {
            try
            {
                // The whole request object goes to the V2 details endpoint.
                return await _udbTransferService.GetScheduledTransferDetailsV2(scheduledDetailsRequest, cancellationToken);
            }
            catch (Exception e)
            {
                await HandleException(e);
                return null;
            }
        }

        public async Task<UdbEditScheduledTransferResponse> EditScheduledTransferBank(UdbEditScheduledTransferBank editScheduleTransferRequest, CancellationToken cancellationToken = default)
        {
            try
            {

                // Edits a bank-to-bank schedule. Loan schedules go through
                // EditScheduledTransferBorrow.
                return await _udbTransferService.UpdateScheduledTransfers(editScheduleTransferRequest, cancellationToken);
            }
            catch (Exception e)
            {
                await HandleException(e);
                return null;
            }
        }

        /// <summary>
        /// Has no try/catch, so service and mapping exceptions reach the caller. Bank and
        /// bank.Payment must be non-null. Borrow is read only when bank.ReceivingAccountId is 0.
        /// For example, bank 0 and borrow 4521 gives 4521, while bank 300 uses 300 and never
        /// touches borrow.
        /// </summary>
        public async Task<UdbEditScheduledTransferResponse> UpdateScheduledTransferVm(UdbEditScheduledTransferBank bank, UdbEditScheduledTransferBorrow borrow, UdbRecurrentPaymentRequest payment, CancellationToken cancellationToken = default)
        {
            // The sending account is the bank request's AccountId. A null TransferDate becomes
            // default(DateTime), that is DateTime.MinValue.
            var request = new UdbEditScheduledTransferRequest
            {
                AccountId = bank.AccountId,
                OccurrenceId = bank.OccurrenceId,
                ReceivingAccountId = bank.ReceivingAccountId == 0 ? borrow.RecievingAccountId : bank.ReceivingAccountId,
                ScheduleTransferId = bank.ScheduledTransferId,
                SendingAccountId = bank.AccountId,
                TransferDate = bank.TransferDate ?? new DateTime(),
                TransferType = bank.TransferType,
                Payment = new RecurrentPaymentRequest
                {
                    AccountId = bank.AccountId,
                    Amount = bank.Payment.Amount,
                    AmountType = bank.Payment.AmountType
                }
            };

            // Sends the merged request to the edit endpoint instead of the bank or loan update
            // calls used by the other edit methods.
            return await _udbTransferService.EditScheduledTransferAsync(request, cancellationToken);
        }

        public async Task<UdbEditScheduledTransferResponse> EditScheduledTransferBorrow(UdbEditScheduledTransferBorrow editScheduledTransferBorrow, CancellationToken cancellationToken = default)
        {
            try
            {
                // The loan variant of the schedule edit. Failures return null like the bank
                // variant.
                return await _udbTransferService.UpdateScheduledTransfersForLoan(editScheduledTransferBorrow, cancellationToken);
            }
            catch (Exception e)
            {
                await HandleException(e);

                return null;
            }
        }

        /// <summary>
        /// Adds nothing to GetP2PTransferInitiate. Both e-mail and text sends end up here.
        /// </summary>
        public async Task<Tuple<P2PTransferConfirmation, string>> P2PTransferInitiate(P2PTransferRequest p2pTransferInfo, CancellationToken cancellationToken = default)
        {
            return await GetP2PTransferInitiate(p2pTransferInfo, cancellationToken);
        }

        public async Task<Tuple<P2PTransferConfirmation, string>> GetP2PTransferInitiate(P2PTransferRequest p2pTransferInfo, CancellationToken cancellationToken = default)
        {
            try
            {
                // On success the tuple's second item is an empty string. On failure the
                // confirmation is null and the second item holds the exception message.
                var response = await _udbTransferService.TransferP2P(p2pTransferInfo, cancellationToken);

                return new Tuple<P2PTransferConfirmation, string>(response, "");
            }
            catch (Exception e)
            {
                await HandleException(e);

                return new Tuple<P2PTransferConfirmation, string>(null, e.Message);
            }
        }

        public async Task<string> DeleteP2PTransfer(long transferId, CancellationToken cancellationToken = default)
        {
            try
            {
                // The service's string result is passed through unchanged.
                return await _udbTransferService.DeleteP2PTransfer(transferId, cancellationToken);
            }
            catch (Exception e)
            {
                await HandleException(e);
            }

            // Failures return this fixed text in place of the service result. The interpolation
            // has no holes, so the text never varies.
            return $"N_Error deleting P2P Transfer";
        }

        public async Task<string> ValidateAccount(TransferTransactionRequest scheduleTransfer,
            CancellationToken cancellationToken = default)
        {
            try
            {
                // Returns the service's validation string, or null after a failure.
                return await _udbTransferService.GetValidateTransferAccount(scheduleTransfer, cancellationToken);
            }
            catch (Exception e)
            {
                await HandleException(e);

                return null;
            }
        }

        public async Task<Jalvitor.Udb.Models.Transfers.ScheduledTransferResponse> ScheduleNewTransfer(Jalvitor.Udb.Models.Transfers.ScheduledTransferRequest transferTransaction,
            bool isExternal, CancellationToken cancellationToken = default)
        {
            try
            {
                // Calls the same service method as ScheduleTransferAsync. The difference is only
                // the failure shape: null here, a tuple with the message there.
                return await _udbTransferService.CreateInvestScheduledTransfer(transferTransaction, isExternal, cancellationToken);
            }
            catch (Exception e)
            {
                await HandleException(e);

                return null;
            }
        }

        public async Task<IEnumerable<Jalvitor.Udb.Models.Transfers.ScheduledTransferResponse>> GetScheduledTransfersAsync(string accountNumber)
        {
            try
            {
                // Takes no token from the caller, so this request cannot be cancelled.
                var response = await _udbTransferService.GetTradingTransferSchedule(CancellationToken.None);
                // Keeps only schedules whose AccountNumber equals the given string exactly. No
                // match gives an empty list, and a null service result gives null.
                return response?.Where(transfer => transfer.AccountNumber == accountNumber).ToList();
            }
            catch (Exception e)
            {
                await HandleException(e);
            }

            return null;
        }

        public async Task<IEnumerable<Jalvitor.Udb.Models.Transfers.ScheduledTransferResponse>> GetJalvitorInvestMultipleSchedule(CancellationToken cancellationToken = default)
        {
            try
            {
                // GetSchedulesForMultipleJalvitorInvest makes the same call and returns the same
                // result.
                return await _udbTransferService.GetJalvitorInvestScheduledTransfers(cancellationToken);
            }
            catch (Exception e)
            {
                await HandleException(e);
            }

            return null;
        }

        public async Task<Tuple<Jalvitor.Udb.Models.Transfers.ScheduledTransferResponse, string>> ScheduleTransferAsync(Jalvitor.Udb.Models.Transfers.ScheduledTransferRequest requestVm, bool isExternalTransfer, CancellationToken cancellationToken = default)
        {
            try
            {
                // Success pairs the response with an empty string, and failure pairs null with the
                // exception message.
                var response = await _udbTransferService.CreateInvestScheduledTransfer(requestVm, isExternalTransfer, cancellationToken);

                return new Tuple<Jalvitor.Udb.Models.Transfers.ScheduledTransferResponse, string>(response, "");

            }
            catch (Exception e)
            {
                await HandleException(e);
                return new Tuple<Jalvitor.Udb.Models.Transfers.ScheduledTransferResponse, string>(null, e.Message);
            }
        }

        /// <summary>
        /// The mapping runs before the try, so a null requestVm throws to the caller instead of
        /// reaching HandleException.
        /// </summary>
        public async Task<TransactionResponseVm> MakeP2PTransfer(TransactionRequestVm requestVm,
            bool isExternalAccount, CancellationToken cancellationToken = default)
        {
            // The view model's account numbers fill the request's account id fields.
            var mapped = new P2PTransferRequest
            {
                ReceivingAccountId = requestVm.ReceivingAccountNo,
                SendingAccountId = requestVm.SendingAccountNo,
                ReferenceNumber = requestVm.ReferenceNumber,
                Payment = new NormalPaymentRequest
                {
                    PaymentDate = requestVm.PaymentDate,
                    Amount = requestVm.Amount,
                    AmountType = requestVm.AmountType
                }
            };

            try
            {
                // A null response throws when its TransferType is read below, which the catch
                // turns into null.
                var response = await _udbTransferService.TransferP2P(mapped, cancellationToken);

                return new TransactionResponseVm
                {
                    P2PTransferConfirmation = response,
                    TransferType = response.TransferType.GetDescription(),
                    TransferId = response.TransferId
                };
            }
            catch (Exception e)
            {
                await HandleException(e);
                return null;
            }
        }

        /// <summary>
        /// Every milestone transfer is sent with TransferType.Payment, whatever the view model
        /// holds.
        /// </summary>
        public async Task<Tuple<MilestoneTransactionResponseVm, string>> MakeMilestoneTransfer(MilestoneTransactionRequestVm requestVm, CancellationToken cancellationToken = default)
        {
            try
            {
                var request = new TransferTransactionRequest()
                {
                    SendingAccountId = requestVm.SendingAccountNo,
                    TransferType = TransferType.Payment,
                    ReceivingAccountId = requestVm.ReceivingAccountNo,
                    ReferenceNumber = requestVm.ReferenceNumber,
                    Payment = new NormalPaymentRequest
                    {
                        Amount = requestVm.Amount,
                        AmountType = requestVm.AmountType,
                        PaymentDate = requestVm.PaymentDate
                    }
                };

                // The response mapping reads CreateNormalTransferStatus.GenericResponse. A null
                // anywhere along that path throws, and the catch returns a null tuple, not one
                // carrying the message.
                var response = await _udbTransferService.PostMilestoneTransfer(request, cancellationToken);

                // ApiResponse takes only the first message's text. An empty Messages list leaves
                // it null.
                var mapped = new MilestoneTransactionResponseVm
                {
                    TransferId = response.CreateNormalTransferStatus.GenericResponse.Id,
                    ApiResponse = response.CreateNormalTransferStatus.GenericResponse.Messages.FirstOrDefault()?.Text,
                    ResponseType = response.CreateNormalTransferStatus.GenericResponse.Code,
                    ReferenceNumber = response.ReferenceNumber,
                    Amount = response.Payment.Amount,
                    SendingAccountNo = response.SendingAccountId,
                    SendingAccountName = response.SendingAccountNickName,
                    ReceivingAccountNo = response.ReceivingAccountId,
                    ReceivingAccountName = response.ReceivingAccountNickName,
                    TransferType = response.TransferType.GetDescription()
                };

                // Success pairs the mapped result with an empty string.
                return new Tuple<MilestoneTransactionResponseVm, string>(mapped, "");
            }
            catch (Exception e)
            {
                await HandleException(e);

                return null;
            }
        }

        /// <summary>
        /// Files the dispute for the account its key names, through the dispute submission; the session's
        /// client carries the user.
        /// </summary>
        public Task<Tuple<DisputeTransactionResponse, string>> DisputeTransaction(string userToken, string accountKey, DisputeTransactionsRequest dispute, bool isPermanentDispute, string attachment)
        {
            // Parsing happens outside any try, so an accountKey that is not a whole number within
            // long's range throws FormatException or OverflowException to the caller. The caller's
            // dispute object is also changed in place.
            dispute.AccountId = long.Parse(accountKey);
            dispute.IsPermanentDispute = isPermanentDispute;
            // Submits with no files and the default cancellation token.
            return SubmitDisputesForTransactions(dispute, new List<IFormFile>());
        }

        public async Task<Tuple<DisputeTransactionResponse, string>> SubmitDisputesForTransactions(DisputeTransactionsRequest disputeRequest, List<IFormFile> files, CancellationToken cancellationToken = default)
        {
            try
            {
                // The request and the file list are passed through as given.
                var response = await _udbTransferService.DisputeTransactions(disputeRequest, files, cancellationToken);

                var validationResults = new ValidationResponse<DisputeTransactionResponse>(response);

                // Item2 is the first entry of the validation results, null when there are none.
                return new Tuple<DisputeTransactionResponse, string>(response, validationResults.FirstOrDefault());
            }
            catch (Exception e)
            {
                await HandleException(e);

                // Failures return a null tuple, so callers must check the tuple itself before
                // reading either item.
                return null;
            }
        }

        public async Task<TradingTransferResponse> MakeTradingTransferAsync(TransferTransactionRequest transferTransaction, bool isFunding, CancellationToken cancellationToken = default)
        {
            try
            {
                // The isFunding flag is passed to the service untouched and chooses nothing here.
                return await _udbTransferService.TradingTransferFunds(transferTransaction, isFunding, cancellationToken);

            }
            catch (Exception e)
            {
                await HandleException(e);

                return null;
            }
        }

        public async Task<List<TotalContributions>> GetTotalContributions(CancellationToken cancellationToken = default)
        {
            // Starting from an empty list means a failure returns an empty list, not null. A null
            // result from the service is still returned as null.
            var totalContributions = new List<TotalContributions>();
            try
            {
                totalContributions = await _accountService.GetTotalContributions(cancellationToken);

                return totalContributions;
            }
            catch (Exception e)
            {
                await HandleException(e);

                return totalContributions;
            }
        }

        public async Task<IEnumerable<ContributionYear>> GetAvailableYearlyContributions(CancellationToken cancellationToken = default)
        {
            try
            {
                // Failures fall through to the null return below.
                return await _udbTransferService.GetContributionYears(cancellationToken);
            }
            catch (Exception e)
            {
                await HandleException(e);
            }

            return null;
        }

        public async Task<string> DeleteBrokerageTransfer(long transferId, CancellationToken cancellationToken = default)
        {
            // Has no try/catch, so any failure of the cancel call reaches the caller instead of
            // HandleException.
            return await _udbTransferService.CancelTransfer(transferId, cancellationToken);
        }

        /// <summary>
        /// This calls the same service method as GetJalvitorInvestMultipleSchedule but is typed as
        /// the JalvitorInvest response model. Null is returned on failure.
        /// </summary>
        public async Task<IEnumerable<Jalvitor.Udb.Models.Transfers.ScheduledTransferResponse>> GetSchedulesForMultipleJalvitorInvest(CancellationToken cancellationToken = default)
        {
            try
            {
                // Failures are passed to HandleException and fall through to null like the other
                // schedule lookups.
                return await _udbTransferService.GetJalvitorInvestScheduledTransfers(cancellationToken);
            }
            catch (Exception e)
            {
                await HandleException(e);
            }

            return null;
        }
    }
}
