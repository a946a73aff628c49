using Jalvitor.Udb.Mobile.Core.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Models.Response;
using Jalvitor.Udb.Models.IXDEZO;
using Jalvitor.Udb.Models.JalvitorInvest;
using Jalvitor.Udb.Models.Transactions;
using Jalvitor.Udb.Models.Transfers;
using Jalvitor.Udb.Models.Transfers.Responses;
using Microsoft.AspNetCore.Http;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api
{
    public interface ITransferApiHandler
    {
        Task<ScheduledTransfersResponse> GetScheduledTransfers(int accountId, CancellationToken cancellationToken = default, int timeFrameDays = 15);
        Task<HolidayDates> GetHolidayDates(CancellationToken cancellationToken = default);
    }
}
