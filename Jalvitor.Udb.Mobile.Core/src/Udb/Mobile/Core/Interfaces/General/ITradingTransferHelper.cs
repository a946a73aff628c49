using Jalvitor.Udb.Mobile.Core.Models.Enrollment.Enumerations;
using Jalvitor.Udb.Mobile.Core.Models.MoveMoney;
using Jalvitor.Udb.Mobile.Core.Resources;
using Jalvitor.Udb.Models.Accounts;
using Jalvitor.Udb.Models.JalvitorInvest;
using Jalvitor.Udb.Models.Common;
using Jalvitor.Udb.Models.Transfers;
using Newtonsoft.Json;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.General
{
    /// <summary>
    /// Builds transfer request models from one InvestTransferModel; each method targets a different
    /// request type, so callers pick by destination and schedule.
    /// </summary>
    public interface ITradingTransferHelper
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        TransferTransactionRequest JalvitorTradingWithdrawalTransfer(InvestTransferModel investTransferModel);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        TransferTransactionRequest JalvitorTradingTransfer(InvestTransferModel investTransferModel);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        TransactionRequestVm JalvitorInvestTransfer(InvestTransferModel investTransferModel);

        /// <summary>
        /// Returns the Models.Transfers ScheduledTransferRequest, the one request the invest
        /// scheduled transfers are created with; the full qualification is kept here and below.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        Jalvitor.Udb.Models.Transfers.ScheduledTransferRequest JalvitorInvestScheduledTransfer(InvestTransferModel investTransferModel);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        MilestoneTransactionRequestVm MilestoneTransactionTransfer(InvestTransferModel investTransferModel);

        /// <summary>
        /// The same request type as the method above, built for a self-directed trading account.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        Jalvitor.Udb.Models.Transfers.ScheduledTransferRequest JalvitorInvestSDTScheduledTransfer(InvestTransferModel investTransferModel);
    }
}
