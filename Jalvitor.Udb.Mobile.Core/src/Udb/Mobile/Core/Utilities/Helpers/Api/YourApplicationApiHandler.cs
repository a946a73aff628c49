/*
 * Wraps the enrollment IEnrollYourApplicationsService. Three methods forward a cancel, a remove or
 * a state-log update and return the raw HttpResponseMessage. GetAllApplicationsByUserId loads a
 * user's applications, sets product type and action flags on items with two exact SKU values, and
 * returns them sorted newest first. Every call passes default as the service's cancellation token,
 * so callers cannot cancel these requests. The resource manager and the analytic service are only
 * stored.
 */
using Jalvitor.Udb.Mobile.Core.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Utilities.Helpers;
using Jalvitor.Udb.Models;
using Jalvitor.Udb.Models.Enrollment.YourApplications;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Client.Services;
using Jalvitor.Udb.Models.Enrollment;
using System.Linq;

namespace Jalvitor.Udb.Mobile.Core.Utilities.Helpers.Api
{
    public sealed class YourApplicationApiHandler : BaseHelper, IYourApplicationApiHandler
    {
        readonly IAnalyticService _analyticService;
        readonly IEnrollYourApplicationsService _enrollYourApplicationsService;
        readonly IResourceManager _resourceManager;

        public YourApplicationApiHandler(IErrorService errorService, IAnalyticService analyticService, IEnrollYourApplicationsService enrollYourApplicationsService, IResourceManager resourceManager)
            : base(errorService)
        {
            _analyticService = analyticService;
            _enrollYourApplicationsService = enrollYourApplicationsService;
            _resourceManager = resourceManager;
        }

        /// <summary>
        /// Sends the application ids and the reason code to CancelApplication. The response is
        /// returned without a status check, so callers must read its status code themselves.
        /// </summary>
        public async Task<HttpResponseMessage> InviteMoreGuestFriends(IEnumerable<Guid> applicationsId, int cancelReason)
        {
            HttpResponseMessage result;
            result = await _enrollYourApplicationsService.CancelApplication(applicationsId, cancelReason, default);
            return result;
        }

        /// <summary>
        /// Forwards a single application id to RemoveApplication and returns the response without
        /// checking its status.
        /// </summary>
        public async Task<HttpResponseMessage> RemindGuestFriends(Guid applicationId)
        {
            HttpResponseMessage result;
            result = await _enrollYourApplicationsService.RemoveApplication(applicationId, default);
            return result;
        }

        /// <summary>
        /// Passes the application id, the log entry id and the viewed flag to
        /// UpdateApplicationStateLog, and returns the response unchecked.
        /// </summary>
        public async Task<HttpResponseMessage> UpdateApplicationLogView(Guid applicationId, int applicationLogId, bool viewed)
        {
            HttpResponseMessage result;
            result = await _enrollYourApplicationsService.UpdateApplicationStateLog(applicationId, applicationLogId, viewed, default);
            return result;
        }

        public async Task<List<AllApplicationsResponse>> GetAllApplicationsByUserId(int userId)
        {
            var result = await _enrollYourApplicationsService.GetAllApplications(userId, default);
            // Only items whose ProductApplicationSkuNumber matches this string exactly are
            // changed, using ordinal and case-sensitive equality. Other items keep whatever flags
            // the service set. The flags are updated on the items in place. For example, an item
            // in PendingActivation ends with CanWithdraw true, CanContinue false and
            // IsPendingFunding false.
            foreach (var item in result.Where(x => x.ProductApplicationSkuNumber == "000xfTfABCD")) // CD Specials
            {
                item.ProductType = ProductSubApplicationTypes.SpecialPromoCd;
                item.CanWithdraw = item.ApplicationStatus == ApplicationStatus.PendingFunding || item.ApplicationStatus == ApplicationStatus.PendingActivation;
                item.CanContinue = item.ApplicationStatus == ApplicationStatus.Pending;
                item.IsPendingFunding = item.ApplicationStatus == ApplicationStatus.PendingFunding;
            }
            // This SKU gets the same three status rules as the loop above, and only ProductType
            // differs, so a change to the rules must be made in both loops.
            foreach (var item in result.Where(x => x.ProductApplicationSkuNumber == "000xfTfxIDI")) // Traditional
            {
                item.ProductType = ProductSubApplicationTypes.TraditionalCd;
                item.CanWithdraw = item.ApplicationStatus == ApplicationStatus.PendingFunding || item.ApplicationStatus == ApplicationStatus.PendingActivation;
                item.CanContinue = item.ApplicationStatus == ApplicationStatus.Pending;
                item.IsPendingFunding = item.ApplicationStatus == ApplicationStatus.PendingFunding;
            }

            // Sorting runs after both loops, so the returned items carry the updated flags.
            // OrderByDescending is stable, so items with equal ApplicationStatusTime keep the
            // service's order. An empty result gives an empty list.
            return result.OrderByDescending(x => x.ApplicationStatusTime).ToList();
        }
    }
}
