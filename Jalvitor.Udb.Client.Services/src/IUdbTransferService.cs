using Jalvitor.Udb.Models.Transfers;
using Jalvitor.Udb.Models.Transactions;
using Microsoft.AspNetCore.Http;
using System.Threading.Tasks;
using System.Threading;
using System.Collections.Generic;
using System;
using System.Net.Http;
using System.Runtime.CompilerServices;
using Jalvitor.Financial.Portal.Api.Core.Domain;
using Jalvitor.Udb.Models.Enums;

namespace Jalvitor.Udb.Client.Services
{
    public interface IUdbTransferService
    {
        /// <summary>
        /// Performs Transfer
        /// </summary>
        /// <param name="transferRequest">transferRequest</param>
        /// <param name="cancellationToken">cancellationToken</param>
        /// <returns>TransferResponse</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<TransferResponse> Transfer(TransferRequestBank transferRequest, CancellationToken cancellationToken);

        /// <summary>
        /// Make a loan payment
        /// </summary>
        /// <param name="transferRequest">Request parameters</param>
        /// <param name="cancellationToken">Token to cancel the async operation</param>
        /// <returns>A transferResponse</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<TransferResponse> MakeLoanPayment(TransferRequestBorrow transferRequest, CancellationToken cancellationToken);

        /// <summary>
        /// Gets scheduled transfers from a date for a number of days in the timeframe, for a given account
        /// </summary>
        /// <param name="accountId">UDB Id of the account</param>
        /// <param name="accountNumber">Account number</param>
        /// <param name="timeFrameDays">The number of days to retrieve the scheduled transfers, defaults to 7</param>
        /// <param name="cancellationToken">Token to cancel the async operation</param>
        /// <returns>A scheduledTransfersResponse</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<ScheduledTransfersResponse> GetScheduledTransfers(int accountId, string accountNumber, CancellationToken cancellationToken, int timeFrameDays = 7);

        /// <summary>
        /// Gets scheduled transfers From a date for a number of days in the timeframe for a given account for borrow
        /// </summary>
        /// <param name="accountId">UDB Id of the account</param>
        /// <param name="timeFrameDays">The number of days to retrieve the scheduled transfers, defaults to 0</param>
        /// <param name="cancellationToken">Token to cancel the async operation</param>
        /// <returns>A scheduledTransfersResponse</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<ScheduledTransfersResponse> GetScheduledTransfersForBorrow(int accountId, CancellationToken cancellationToken, int timeFrameDays = 0);


        /// <summary>
        /// Returns the scheduled transfers
        /// </summary>
        /// <param name="request">UdbScheduledTransfersRequest</param>
        /// <param name="cancellationToken">Token to cancel the async operation</param>
        /// <returns>A scheduledTransfersResponse</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<Udb.Models.Transfers.Responses.UdbScheduledTransfersResponse> GetScheduledTransfersV2(UdbScheduledTransfersRequest request, CancellationToken cancellationToken);

        /// <summary>
        /// Delete Scheduled Transfer
        /// </summary>
        /// <param name="transfer">The cancellations parameters</param>
        ///  <param name="deletionType">The cancellations parameters</param>
        /// <param name="cancellationToken">Token to cancel the async operation</param>
        /// <returns>If the operation succeeded</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]

        Task<DeleteScheduleTransferResponse> DeleteScheduledTransfer(ScheduledTransfer transfer, DeletionType deletionType, CancellationToken cancellationToken);

        /// <summary>
        /// Deletes a scheduled transfer
        /// </summary>
        /// <param name="scheduledTransferRequest">scheduledTransferRequest</param>
        /// <param name="cancellationToken">Token to cancel the async operation</param>
        /// <returns>DeleteScheduleTransferResponse</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<DeleteScheduleTransferResponse> DeleteScheduledTransferV2(DeleteScheduleTransferRequest scheduledTransferRequest, CancellationToken cancellationToken);

        /// <summary>
        /// Resets a series after one of its occurrences was deleted: the parts the request flags (its from and to
        /// accounts) take the request's values.
        /// </summary>
        Task ResetRecurrence(ResetRecurrenceRequest request, CancellationToken cancellationToken);

        /// <summary>
        /// Returns the scheduled transfer details
        /// </summary>
        /// <param name="scheduledTransfer">The calcellations parameters</param>
        /// <param name="accountId">The account Id of the token in use</param>
        /// <param name="cancellationToken">Token to cancel the async operation</param>
        /// <returns>ScheduledDetailsResponse</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<ScheduledDetailsResponse> GetScheduledTransferDetails(ScheduledTransfer scheduledTransfer, int accountId, CancellationToken cancellationToken);

        /// <summary>
        /// Returns all the holidays that are not weekend
        /// </summary>
        /// <param name="cancellationToken">Token to cancel the async operation</param>
        /// <returns>HolidayDates</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<HolidayDates> GetHolidayDates(CancellationToken cancellationToken);

        /// <summary>
        /// Performs a P2P transaction
        /// </summary>
        /// <param name="p2pTransferInfo">p2pTransferInfo</param>
        /// <param name="cancellationToken">cancellationToken</param>
        /// <returns>P2PTransferConfirmation</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<P2PTransferConfirmation> TransferP2P(P2PTransferRequest p2pTransferInfo, CancellationToken cancellationToken);

        /// <summary>
        /// Gets all the fund recipients
        /// </summary>
        /// <param name="cancellationToken">cancellationToken</param>
        /// <returns>A list of recipients</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<IEnumerable<Recipient>> GetRecipients(CancellationToken cancellationToken);

        /// <summary>
        /// Gets the fees
        /// </summary>
        /// <param name="cif">cif of the transfer</param>
        /// <param name="cancellationToken">Token to cancel the async operation</param>
        /// <returns>List of fees available to perform an wire for the current user</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<WireTransferFeesResponse> GetWireTransferFees(string cif, CancellationToken cancellationToken);

        /// <summary>
        /// Performs Transfer
        /// </summary>
        /// <param name="transfer">transfer</param>
        /// <param name="cancellationToken">cancellationToken</param>
        /// <param name="isFunding">Whether or not tradingTransfer is funding.</param>
        /// <param name="confirmation"> if you set to true will save the scheduled transaction at the end of transaction.</param>
        /// <returns>TradingTransferResponse</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<TradingTransferResponse> TradingTransferFunds(TransferTransactionRequest transfer, bool isFunding, CancellationToken cancellationToken, bool confirmation = false);

        /// <summary>
        /// Create a trading transfer schedule
        /// </summary>
        /// <param name="transfer">Request parameters</param>
        /// <param name="isExternal">true if Trading trasfer is External or Loan Payment transfer is External</param>
        /// <param name="cancellationToken">Token to cancel the async operation</param>
        /// <returns>A ScheduledTransferResponse</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<ScheduledTransferResponse> CreateTradingTransferSchedule(ScheduledTransferRequest transfer, bool isExternal, CancellationToken cancellationToken);

        /// <summary>
        /// Trading Transfer get
        /// </summary>
        /// <param name="cancellationToken">Token to cancel the async operation</param>
        /// <returns>A IEnumerable<ScheduledTransferResponse></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<IEnumerable<ScheduledTransferResponse>> GetTradingTransferSchedule(CancellationToken cancellationToken);

        /// <summary>
        /// Cancels a Fund Transfer scheduled or executed.
        /// </summary>
        /// <param name="transferId">Transfer Id</param>
        /// <param name="cancellationToken">Token to cancel the async operation</param>
        /// <returns>Empty string on success</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<string> CancelTransfer(long transferId, CancellationToken cancellationToken);
       

        /// <summary>
        /// Gets posted transfers for user as Sender or Receiver
        /// </summary>
        /// <param name="cancellationToken">Token to cancel the async operation</param>
        /// <returns>A IEnumerable<P2PPostedTransferResponse></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<IEnumerable<P2PPostedTransferResponse>> GetTransfers(CancellationToken cancellationToken);

        /// <summary>
        /// Create an Jalvitor Invest scheduled transfer
        /// </summary>
        /// <param name="scheduledTransferRequest">Request parameters</param>
        /// <param name="isExternal">true if this is an external transfer</param>
        /// <param name="cancellationToken">Token to cancel the async operation</param>
        /// <returns>A ScheduledTransferResponse if succesful</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<Udb.Models.Transfers.ScheduledTransferResponse> CreateInvestScheduledTransfer(Udb.Models.Transfers.ScheduledTransferRequest scheduledTransferRequest, bool isExternal, CancellationToken cancellationToken);

        /// <summary>
        /// Get a list of all investment scheduled transfers.
        /// </summary>
        /// <param name="cancellationToken">Token to cancel the async operation</param>
        /// <returns>A list of all investment scheduled transfers</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]

        Task<IEnumerable<Udb.Models.Transfers.ScheduledTransferResponse>> GetJalvitorInvestScheduledTransfers(CancellationToken cancellationToken);

        /// <summary>
        /// Get a list of investment scheduled transfers of a series.
        /// </summary>
        /// <param name="transferSeriesId">Id series of the scheduled transfer.</param>
        /// <param name="cancellationToken">Token to cancel the async operation</param>
        /// <returns>A list of investment scheduled transfers</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]

        Task<IEnumerable<Udb.Models.Transfers.ScheduledTransferResponse>> GetJalvitorInvestScheduledTransfers(Guid transferSeriesId, CancellationToken cancellationToken);

        /// <summary>
        /// Performs Jalvitor Invest Transfer
        /// </summary>
        /// <param name="transactionRequest">Transaction request of the transfer</param>
        /// <param name="cancellationToken">Token to cancel the async operation</param>
        /// <param name="isExternal">Is external transfer (default: false)</param>
        /// <returns>TransactionResponseVm</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<TransactionResponseVm> InvestTransferFunds(TransactionRequestVm transactionRequest, CancellationToken cancellationToken, bool isExternal = false);

        /// <summary>
        /// Create an investment milestone transfer
        /// </summary>
        /// <param name="transferRequest">Request parameters</param>
        /// <param name="cancellationToken">Token to cancel the async operation</param>
        /// <returns>A MilestoneTransactionResponseVm</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<MilestoneTransactionResponseVm> CreateInvestMilestoneTransfer(MilestoneTransactionRequestVm transferRequest, CancellationToken cancellationToken);

        /// <summary>
        /// Request the dispute of a group of transactions
        /// </summary>
        /// <param name="accountId">The account ID to apply the dispute changes to</param>
        /// <param name="request">The details of the dispute request</param>
        /// <param name="files">Files to attach to the dispute</param>
        /// <param name="cancellationToken">Token to cancel the async operation</param>
        /// <returns>A albeit minimal response containing details of the request type and info</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<DisputeTransactionResponse> DisputeTransacions(long accountId, DisputeTransactionRequest request, List<IFormFile> files, CancellationToken cancellationToken);

        /// <summary>
        /// Create a schedule transfer
        /// </summary>
        /// <param name="scheduleTransfer">Request parameters</param>
        /// <param name="acceptWarning">Whether accepting the warning or not</param>
        /// <param name="cancellationToken">Token to cancel the async operation</param>
        /// <returns>A internal response of the new scheduled transfer</returns>
        /// <param name="validateDuplicate">Whether validate or not</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<string> CreateScheduleTransfer(TransferTransactionRequest scheduleTransfer, bool validateDuplicate, bool acceptWarning, CancellationToken cancellationToken);
                                             

        /// <summary>
        /// Updates the given transfer
        /// </summary>
        /// <param name="editScheduleTransferRequest">The transfer</param>
        /// <param name="cancellationToken">Token to cancel the async operation</param>
        /// <returns>The transfer and the response message</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<EditScheduleTransferResponse> EditScheduledTransfer(EditScheduledTransferRequestBank editScheduleTransferRequest, CancellationToken cancellationToken);

        /// <summary>
        /// Updates the given transfer series
        /// </summary>
        /// <param name="editScheduleTransferRequest">The transfer</param>
        /// <param name="cancellationToken">Token to cancel the async operation</param>
        /// <returns>The transfer and the response message</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<EditScheduleTransferResponse> EditScheduledTransferSeries(EditScheduledTransferRequestBank editScheduleTransferRequest, CancellationToken cancellationToken);

        /// <summary>
        /// Post Wire transfer
        /// </summary>
        /// <param name="transfer">Transfer to be made</param>
        /// <param name="files">Files to attach to the form</param>
        /// <param name="cancellationToken">Token to cancel the async operation</param>
        /// <returns>The transfer and the response message</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<WireTransferResponse> PostWireTransfer(WireTransfer transfer, List<IFormFile> files, CancellationToken cancellationToken);
        

        /// <summary>
        /// Returns the scheduled p2p transfer details 
        /// </summary>
        /// <param name="transferId">Id Transfer</param>
        /// <param name="cancellationToken">Token to cancel the async operation</param>
        /// <returns>ScheduledDetailsResponse</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<ScheduledDetailsResponse> GetP2PTransferDetail(int transferId, CancellationToken cancellationToken);

        /// <summary>
        /// Returns the scheduled transfer details
        /// </summary>
        /// <param name="request">ScheduledDetailsRequest</param>
        /// <param name="cancellationToken">Token to cancel the async operation</param>
        /// <returns>ScheduledDetailsResponse</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<ScheduledDetailsResponse> GetScheduledTransferDetailsV2(ScheduledDetailsRequest request, CancellationToken cancellationToken);

        /// <summary>
        /// Returns all the working contribution years that the user can make contributions to
        /// </summary>
        /// <param name="cancellationToken">Token to cancel the async operation</param>
        /// <returns>An IEnumerable of ContributionYears</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<IEnumerable<ContributionYear>> GetContributionYears(CancellationToken cancellationToken);

        /// <summary>
        /// Funding a SDT account
        /// </summary>
        /// <param name="brokerageTransaction">The transfer</param>
        /// <param name="files">Files to attach to the form</param>
        /// <param name="cancellationToken">cancellationToken</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<string> FundingSdtTransfer(BrokerageTransaction brokerageTransaction, List<IFormFile> files, CancellationToken cancellationToken);

        /// <summary>
        /// Request the dispute of a group of transactions generated by trading (RIA)
        /// </summary>
        /// <param name="request">The details of the dispute request</param>
        /// <param name="files">Files to attach to the dispute</param>
        /// <param name="cancellationToken">Token to cancel the async operation</param>
        /// <returns>A response containing details of the request type and info</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<DisputeTransactionResponse> DisputeTransactions(DisputeTransactionsRequest request, List<IFormFile> files, CancellationToken cancellationToken);

        /// <summary>
        /// Create a schedule transfer
        /// </summary>
        /// <param name="scheduleTransfer">The schedule</param>
        /// <param name="cancellationToken">Token to cancel the async operation</param>
        /// <returns>A internal response of the new scheduled transfer</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<string> CreateACHScheduledTransfer(TransferTransactionRequest scheduleTransfer, CancellationToken cancellationToken);

        /// <summary>
        /// Updates the given transfer
        /// </summary>
        /// <param name="editScheduleTransferRequest">The transfer</param>
        /// <param name="cancellationToken">Token to cancel the async operation</param>
        /// <returns>The transfer and the response message</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<EditScheduleTransferResponse> EditScheduledTransfer(EditScheduledTransferRequestBorrow editScheduleTransferRequest, CancellationToken cancellationToken);

        /// <summary>
        /// The new unified endpoint to update a Transfer regardless the facingBrand the user is using. When the facingBrand is Ria it will force the auditing to NOT be saved in AuditService.
        /// </summary>
        /// <param name="cancellationToken">Token to cancel the async operation</param>
        /// <param name="auditChanges">Validate if the audit has been done before, this allow Ria to call the EditScheduleTransfer from other verticals and no need to call this to make audits. If you ned to save the audit use this flag with true </param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<UdbEditScheduledTransferResponse> EditScheduledTransferAnyVertical(UdbEditScheduledTransferRequest request, int userId, int payverisUserId, int userBrand, string userName, string cif, CancellationToken cancellationToken, bool auditChanges = true, FacingBrand facingBrand = FacingBrand.Directrade);

        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<UdbEditScheduledTransferResponse> EditScheduledTransferAsync(UdbEditScheduledTransferRequest request, CancellationToken cancellationToken = default);

        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<UdbEditScheduledTransferResponse> UpdateScheduledTransfers(UdbEditScheduledTransferBank request, CancellationToken cancellationToken);

        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<UdbEditScheduledTransferResponse> UpdateScheduledTransfersForLoan(UdbEditScheduledTransferBorrow request, CancellationToken cancellationToken);

        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<string> DeleteP2PTransfer(long transferId, CancellationToken cancellationToken);

        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<string> GetValidateTransferAccount(TransferTransactionRequest transfer, CancellationToken cancellationToken);

        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<TransferTransactionResponse> PostMilestoneTransfer(TransferTransactionRequest transfer, CancellationToken cancellationToken);
    }
}
