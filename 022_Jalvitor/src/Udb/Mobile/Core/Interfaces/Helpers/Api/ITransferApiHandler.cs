using Jalvitor.Udb.Mobile.Core.Helpers;
using Jalvitor.Udb.Models.Transfers;
using System.Threading;
using System.Threading.Tasks;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api
{
    public interface ITransferApiHandler
    {
        Task<ScheduledTransfersResponse> GetScheduledTransfers(int accountId, CancellationToken cancellationToken = default, int timeFrameDays = 15);
        Task<HolidayDates> GetHolidayDates(CancellationToken cancellationToken = default);
        /// <summary>Every scheduled transfer of the customer, and the details of one of them.</summary>
        Task<Jalvitor.Udb.Models.Transfers.Responses.UdbScheduledTransfersResponse> GetAllScheduledTransfers(CancellationToken cancellationToken = default);
        Task<ScheduledDetailsResponse> GetScheduledTransferDetails(ScheduledDetailsRequest request, Jalvitor.Udb.Models.Enums.TransferType transferType, CancellationToken cancellationToken = default);
        Task<System.Tuple<P2PTransferConfirmation, string>> Send_P2P_Eemail(P2PTransferRequest transfer, CancellationToken cancellationToken = default);
        Task<System.Tuple<P2PTransferConfirmation, string>> Send_P2P_Text(P2PTransferRequest transfer, CancellationToken cancellationToken = default);
        Task<TransferResponse> PostInternalTransfer(TransferRequestBorrow transfer, CancellationToken cancellationToken = default);
        Task<TransferResponse> CreateRecurringPayment(TransferRequestBorrow transfer, CancellationToken cancellationToken = default);
    }
}
