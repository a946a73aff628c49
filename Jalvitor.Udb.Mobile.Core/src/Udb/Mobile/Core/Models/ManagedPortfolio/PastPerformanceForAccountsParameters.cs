/*
 * Bundles the inputs for fetching past performance across several accounts: the per-account
 * requests, a time range, a cancellation token, and two error-handling hooks passed along with the
 * call.
 */
using System.Collections.Generic;
using System.Threading;
using Jalvitor.Udb.Models.JalvitorInvest;
using Jalvitor.Udb.Models.JalvitorInvest.Enums;
using Jalvitor.Udb.Mobile.Core.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;

namespace Jalvitor.Udb.Mobile.Core.Models.ManagedPortfolio
{
    public sealed partial class PastPerformanceForAccountsParameters
    {
        public IEnumerable<Jalvitor.Udb.Models.JalvitorInvest.PerformanceAccountRequest> AccountRequestList { get; set; }
        public Jalvitor.Udb.Models.JalvitorInvest.Enums.TimeRangeFilters TimeRangeFilters { get; set; }
        /// <summary>
        /// Left unset, this is default(CancellationToken), which equals CancellationToken.None and
        /// never cancels.
        /// </summary>
        public System.Threading.CancellationToken CancellationToken { get; set; }
        public Jalvitor.Udb.Mobile.Core.Helpers.ErrorHandlerDelegate ErrorHandlerDelegate { get; set; }
        public Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.IErrorNotificationManager OnErrorNotificationManager { get; set; }
    }
}
